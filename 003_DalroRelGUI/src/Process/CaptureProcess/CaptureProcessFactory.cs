using DalroRel.GUI.Process.CaptureConventionalAnnuity;
using DalroRel.GUI.Process.CaptureDynamicLife;
using DalroRel.GUI.Process.CaptureFCIP;
using DalroRel.GUI.Process.CaptureFLIP;
using DalroRel.GUI.Process.CapturePreservationPlan;
using DalroRel.GUI.Process.CaptureTermAssurance;
using DalroRel.GUI.Process.CaptureVariableAnnuity;
using DalroRel.GUI.Process.FutureChoiceMaintenance;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;

namespace DalroRel.GUI.Process.CaptureProcess
{
    /// <summary>
    /// Single shared instance; the internal constructor allows instances only within this assembly.
    /// </summary>
    class CaptureProcessFactory
    {
        static CaptureProcessFactory s_instance = new CaptureProcessFactory();
        public static CaptureProcessFactory Instance
        {
            get
            {
                return s_instance;
            }
        }
        
        internal CaptureProcessFactory()
        { 
        }

        /// <summary>
        /// The capture process of a quote, working on the temporary quote under quoteKey: a FLIP
        /// quote (proposal type 'F', whatever its package class) goes to FLIP capture, any other
        /// by its package class. Null when no process is defined for the package class.
        /// </summary>
        internal AbstractQuoteProcess GetQuoteProcess(IProcessController controller, Quote quote, QuoteKey quoteKey)
        {
            AbstractQuoteProcess process;
            if (quote.ProposalTypeCode.Val == Constants.PROPOSAL_FLIP)
            {
                process = new CaptureFLIPProcess(controller);
            }
            else
            {
                switch ((string)quote.PackageClass)
                {
                    case Constants.PACKAGE_CLASS_DYNAMIC_LIFE:
                        process = new CaptureDynamicLifeProcess(controller);
                        break;
                    case Constants.PACKAGE_CLASS_FCIP:
                        process = new CaptureFCIPProcess(controller);
                        break;
                    case Constants.PACKAGE_CLASS_TERM_ASSURANCE:
                        process = new CaptureTermAssuranceProcess(controller);
                        break;
                    // both take an annuity option (single, joint or certain)
                    case Constants.PACKAGE_CLASS_CONVENTIONAL_ANNUITY:
                    case Constants.PACKAGE_CLASS_CPO:
                        process = new CaptureConventionalAnnuityProcess(controller);
                        break;
                    case Constants.PACKAGE_CLASS_VARIABLE_ANNUITY:
                        process = new CaptureVariableAnnuityProcess(controller);
                        break;
                    case Constants.PACKAGE_CLASS_PRESERVATION_PLAN:
                        process = new CapturePreservationPlanProcess(controller);
                        break;
                    // the portfolio view, which runs the future choice capture first
                    case Constants.PACKAGE_CLASS_FUTURE_CHOICE:
                        process = new FutureChoiceMaintenanceProcess(controller);
                        break;
                    default:
                        return null;
                }
            }
            process.CurrentQuoteKey = quoteKey;
            return process;
        }
    }
}
