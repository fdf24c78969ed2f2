/*
 * Shared base for the three policy-details variants. It fixes their work-item ID "PolicyDetails",
 * which the process uses to register and swap them. Its TEXT, HINT and IMAGEINDEX feed the
 * process's navigation attribute. Each subclass supplies its own screen id.
 */
using DalroRel.GUI.Process.Interfaces;

namespace DalroRel.GUI.Process.CaptureConventionalAnnuity
{
    public class ConventionalAnnuityPolicyDetailsWorkItem : AbstractQuoteWorkItem
    {
        public const string ID = "PolicyDetails";
        public const string TEXT = "Policy details";
        public const string HINT = "Policy details";
        public const int IMAGEINDEX = 6;

        public ConventionalAnnuityPolicyDetailsWorkItem(string screenId, IProcess process)
            : base(ID, screenId, process)
        {
        }


    }
}
