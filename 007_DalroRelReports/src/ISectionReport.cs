/*
 * Internal contract for report sections that load their own data without taking arguments.
 */
namespace DalroRel.Reports
{
    interface ISectionReport
    {
        void PopulateData();
    }
}
