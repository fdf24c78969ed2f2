/*
 * Runs a Query17 rule on a new thread and blocks the caller until it finishes. The thread's stack
 * size comes from the "stack" app setting, read as kilobytes, and the default stack is used when
 * that setting is missing or empty. The worker stores the error structure and any exception in
 * fields. RunRule then rethrows that exception on the caller's thread or returns the error
 * structure. Nothing is reset between calls.
 */
using System;
using System.Configuration;
using System.Reflection;
using log4net;
using System.Threading;
using Product.Rules;
using Product.Values;

namespace DalroRel.IO
{
	/// <summary>
	/// Summary description for Q17Executor.
	/// </summary>
	internal class Q17Executor
	{
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private Query17 m_qry;
        private ErrorStructure m_error = new ErrorStructure();

        private Exception m_exception;

		public Q17Executor(Query17 qry)
		{
			m_qry = qry;
		}

		public ErrorStructure RunRule()
		{
            string stackSize = ConfigurationManager.AppSettings["stack"];
            Thread newThread = null;
            if (stackSize != null && stackSize.Length > 0)
            {
                // For example, a setting of 512 gives 524288 bytes. A value that is not a number
                // makes Convert.ToInt32 throw before any thread starts.
                int iStack = Convert.ToInt32(stackSize) * 1024;
                if (LOG.IsDebugEnabled) LOG.DebugFormat("Executing query 17 with {0} Kb of stack space", (iStack / 1024));
                
                newThread = new Thread(Run, iStack);
            }
            else
            {
                newThread = new Thread(Run);
            }
			newThread.Start();
			newThread.Join();

            if (m_exception != null)
            {
                // Rethrowing with throw m_exception makes the stack trace start from this point
                // rather than from inside the worker thread.
                throw m_exception;
            }
			return m_error;
		}

        private void Run()
		{
            try
            {
                m_qry.Execute(ref m_error);
            }
            catch (Exception ex)
            {
                m_exception = ex;
                if (LOG.IsDebugEnabled) LOG.Debug("Error executing Q17", ex);
            }
		}
	}
}
