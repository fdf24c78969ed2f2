using IBatisNet.DataMapper.TypeHandlers;

namespace DalroRel.IO
{
    /// <summary>
    /// Converts a model value into the value a statement parameter takes.
    /// </summary>
    public interface IToDb
    {
        void Convert(object objSrc, IParameterSetter target);
    }
}
