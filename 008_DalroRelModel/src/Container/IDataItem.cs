/*
 * Contract for a wrapped value's set, read-only and error flags plus result.
 */
using DalroRel.Model.Interfaces;

namespace DalroRel.Model.Container
{
    public interface IDataItem
    {
        bool HasValue { get; }

        bool ReadOnly { get; set; }
        bool HasError { get; set; }
        Errors.DalroRelResult Result { get; set; }
    }
}
