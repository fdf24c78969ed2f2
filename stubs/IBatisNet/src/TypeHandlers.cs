// Stand-in for IBatisNet.DataMapper.TypeHandlers of the iBATIS.NET DataMapper: custom column conversions named in the sqlmaps.
namespace IBatisNet.DataMapper.TypeHandlers
{
    /// <summary>
    /// Gives the raw column value (DBNull.Value for a database null) to a type handler.
    /// </summary>
    public interface IResultGetter
    {
        object Value { get; }
    }

    /// <summary>
    /// Takes the value a type handler writes into a command parameter.
    /// </summary>
    public interface IParameterSetter
    {
        object Value { set; }
    }

    /// <summary>
    /// A conversion between a property and a column, named in a sqlmap by its type or alias.
    /// </summary>
    public interface ITypeHandlerCallback
    {
        object ValueOf(string nullValue);
        object GetResult(IResultGetter getter);
        void SetParameter(IParameterSetter setter, object parameter);
        object NullValue { get; }
    }
}
