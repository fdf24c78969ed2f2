namespace DalroRel.IO
{
    /// <summary>
    /// Converts a column value read from the database into the model's value.
    /// </summary>
    public interface IFromDb
    {
        object Convert(object objSrc);
    }
}
