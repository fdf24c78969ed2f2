// Stand-in for IBatisNet.Common.IDalSession of the iBATIS.NET DataMapper: the thread-bound transaction.
using System;

namespace IBatisNet.Common
{
    /// <summary>
    /// A transaction bound to the thread that began it; disposing it rolls back unless Complete was called.
    /// </summary>
    public interface IDalSession : IDisposable
    {
        void Complete();
    }
}
