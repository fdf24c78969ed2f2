// Stands in for the report engine's document model (DataDynamics.ActiveReports.Document): the pages a report
// run produced, each keeping the text of its visible text boxes and labels in print order.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports.Document
{
    public class Page
    {
        private readonly List<string> strings = new List<string>();
        public List<string> Strings { get { return strings; } }
    }

    public class Document
    {
        private readonly List<Page> pages = new List<Page>();
        public List<Page> Pages { get { return pages; } }
    }
}
