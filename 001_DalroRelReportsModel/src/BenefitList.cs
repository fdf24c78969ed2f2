/*
 * Adds read-only lookups to BenefitCollection. It checks whether any benefit carries one of a
 * fixed set of codes, finds the first benefit flagged as basic, and finds the first benefit with
 * each of several specific codes. Each lookup scans the list from the start on every read and
 * returns false or null when nothing matches.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [Guid("D8432DBA-728F-43ed-B6A3-080EDDECBAEA")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BenefitList : BenefitCollection
    {
        /// <summary>
        /// Returns true at the first benefit whose code matches one of the fourteen listed values,
        /// using an exact, case-sensitive comparison; an empty list gives false. For example, codes
        /// RB then HC return true on reaching HC, while hc matches nothing.
        /// </summary>
        public bool IsRiskBenefits
        {
            get
            {
                foreach (Benefit benefit in this)
                {
                    // Reading BenefitCode stores an empty CodeItem on any benefit that lacked one,
                    // so this check can change the benefits it scans.
                    switch (benefit.BenefitCode.Code)
                    {
                        case "FB":
                        case "KV":
                        case "PV":
                        case "DEL":
                        case "PET":
                        case "DDD":
                        case "FP":
                        case "DO":
                        case "HC":
                        case "CB":
                        case "MM":
                        case "OL":
                        case "OA":
                        case "OB":
                            {
                                return true;
                            }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// If several benefits are flagged basic, the earliest in list order wins.
        /// </summary>
        public Benefit BasicBenefit
        {
            get
            {
                foreach (Benefit benefit in this)
                {
                    if (benefit.IsBasicBenefit)
                        return benefit;
                }
                return null;
            }
        }

        /// <summary>
        /// Each of these code accessors returns only the first matching benefit. Later benefits
        /// with the same code can't be reached through them.
        /// </summary>
        public Benefit HC
        {
            get { foreach (Benefit benefit in this) { if (benefit.BenefitCode.Code == "HC") return benefit; } return null; }
        }

        public Benefit MM
        {
            get { foreach (Benefit benefit in this) { if (benefit.BenefitCode.Code == "MM") return benefit; } return null; }
        }

        public Benefit KV
        {
            get { foreach (Benefit benefit in this) { if (benefit.BenefitCode.Code == "KV") return benefit; } return null; }
        }

        public Benefit PV
        {
            get { foreach (Benefit benefit in this) { if (benefit.BenefitCode.Code == "PV") return benefit; } return null; }
        }

        public Benefit FA
        {
            get { foreach (Benefit benefit in this) { if (benefit.BenefitCode.Code == "FA") return benefit; } return null; }
        }

        public Benefit HD
        {
            get { foreach (Benefit benefit in this) { if (benefit.BenefitCode.Code == "HD") return benefit; } return null; }
        }

        public Benefit RB
        {
            get { foreach (Benefit benefit in this) { if (benefit.BenefitCode.Code == "RB") return benefit; } return null; }
        }
    }
}
