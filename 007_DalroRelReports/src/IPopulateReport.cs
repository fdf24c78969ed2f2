/*
 * Contract for filling a report from either a Quote or a Portfolio.
 */
using DalroRel.Reports.Model;

namespace DalroRel.Reports
{
    public interface IPopulateReport
    {
        void PopulateReport(Quote quote);
        void PopulateReport(Portfolio portfolio);
    }
}
