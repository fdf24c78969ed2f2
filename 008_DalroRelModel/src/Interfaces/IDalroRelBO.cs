/*
 * Declares one equality check that takes an object and an integer depth.
 */
namespace DalroRel.Model.Interfaces
{
    public interface IDalroRelBO
    {
        bool DeepEquals(object obj, int depth);
    }
}
