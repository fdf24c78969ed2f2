/*
 * Declares a single read-write IsNew flag for implementing types.
 */
namespace DalroRel.Model.Interfaces
{
    public interface IIsLoadable
    {
        bool IsNew
        {
            get;
            set;
        }
    }
}
