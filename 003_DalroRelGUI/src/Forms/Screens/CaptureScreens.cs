using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DalroRel.GUI.Process.CaptureAnnuityProcess;
using DalroRel.GUI.Process.CaptureConventionalAnnuity;
using DalroRel.GUI.Process.CaptureDynamicLife;
using DalroRel.GUI.Process.CaptureFLIP;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.CaptureFutureChoice;
using DalroRel.GUI.Process.CapturePersonDetail;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.GUI.Process.NewQuotes;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.LookupData;
using DalroRel.Model.View;
using DalroRel.Util.Containers;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// The base of the capture screens that show the quote's fields and write them back.
    /// </summary>
    public class QuoteScreen : BaseScreen
    {
        public void UpdateScreen(Quote quote)
        {
            Show(quote);
        }

        public void UpdateData(Quote quote)
        {
            Save(quote);
        }
    }

    /// <summary>
    /// The quote's fields; the package code a drop-down of the packages the work item looks up.
    /// </summary>
    public class QuoteDetailsScreen : QuoteScreen, IDynamicLifeQuoteDetails
    {
        public override void LoadScreenStatic()
        {
            DynamicLifeQuoteDetailsLookupData lookups = ((QuoteDetailsWorkItem)WorkItem).GetLookupData();
            if (lookups != null) Lookup("PackageCode", lookups.PackageCodeList);
        }
    }

    public class SpecialQuoteDetailsScreen : QuoteScreen, ISpecialQuoteDetails { }

    /// <summary>
    /// The policy's fields and its basic benefit's (the cover the policy is quoted for; the benefit
    /// list does not edit the basic benefit). A change of policy options, package units, term or
    /// sum insured is handed to the work item, which recalculates the quote: the Dynamic Life, Term
    /// Assurance, Future Choice and FCIP policy details work items have these members alike, with
    /// no type in common, hence dynamic.
    /// </summary>
    public class DynamicLifePolicyDetailsScreen : BaseScreen, IDynamicLifePolicyDetails
    {
        public DynamicLifePolicyDetailsScreen()
        {
            Button("Policy options", delegate { ((dynamic)WorkItem).PolicyOptionsChanged(); });
            Button("Package units", delegate { ((dynamic)WorkItem).PackageUnitsChanged(); });
            Button("Term", delegate { ((dynamic)WorkItem).BasicTermChanged(); });
            Button("Sum insured", delegate { ((dynamic)WorkItem).SumInsuredChanged(); });
        }

        public void UpdateScreen(Quote quote)
        {
            Show(quote, quote.Benefits.BasicBenefit);
        }

        public void UpdateData(Quote quote)
        {
            Save(quote, quote.Benefits.BasicBenefit);
            // the sum insured typed is the captured one, which the policy details check and keep
            quote.Benefits.BasicBenefit.CapturedValues.BenefitSumInsured.Val = quote.Benefits.BasicBenefit.SumInsured.Val;
        }
    }

    /// <summary>
    /// The payment fields; each change that sets others up is handed to the work item.
    /// </summary>
    public class DynamicLifePaymentDetailsScreen : QuoteScreen, IDynamicLifePaymentDetails
    {
        public DynamicLifePaymentDetailsScreen()
        {
            Button("AIM type", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).AimTypeChanged(); });
            Button("Level of life cover", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).LevelOfLifeCoverChanged(); });
            Button("Mode of payment", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).ModeOfPaymentTypeChanged(); });
            Button("Bank account type", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).BankAccTypeChanged(); });
            Button("Payment frequency", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).PaymentFrequencyChanged(); });
            Button("Policy type", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).PolicyTypeChanged(); });
            Button("Employer", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).EmployerCodeChanged(); });
            Button("Stop order agency", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).StopOrderAgencyChanged(); });
            Button("Premium entry date", delegate { ((DynamicLifePaymentDetailsWorkItem)WorkItem).PremiumEntryDateChanged(); });
        }
    }

    /// <summary>
    /// The FCIP's (and Preservation Plan's) policy fields and basic benefit, as Dynamic Life's.
    /// </summary>
    public class FCIPPolicyDetailsScreen : DynamicLifePolicyDetailsScreen, IFCIPPolicyDetails { }

    public class TermAssurancePolicyDetailsScreen : DynamicLifePolicyDetailsScreen, ITermAssurancePolicyDetailsScreen { }

    public class TermAssuranceBenefitDetailsScreen : QuoteScreen, ITermAssuranceBenefitDetails { }

    /// <summary>
    /// The annuity's policy fields and its basic benefit's annuity payment (its recurring claim:
    /// the instalment, and the variable annuity's income); a change of instalment is handed to the
    /// work item, which recalculates the annuity: the single life, certain, joint life and
    /// variable annuity work items have it alike, with no type in common, hence dynamic.
    /// </summary>
    public class ConventionalAnnuityPolicyScreen : BaseScreen, IConventionalAnnuityPolicyScreen
    {
        public ConventionalAnnuityPolicyScreen()
        {
            Button("Instalment", delegate { ((dynamic)WorkItem).OnChangeInstallmentAmount(); });
        }

        public void UpdateScreen(Quote quote)
        {
            Show(quote, quote.Benefits.BasicBenefit.RecurringClaim);
        }

        public void UpdateData(Quote quote)
        {
            Save(quote, quote.Benefits.BasicBenefit.RecurringClaim);
        }
    }

    /// <summary>
    /// The single-life annuity also takes a change of term and of its life annuity indicator.
    /// </summary>
    public class ConventionalAnnuitySinglePolicyScreen : ConventionalAnnuityPolicyScreen
    {
        public ConventionalAnnuitySinglePolicyScreen()
        {
            Button("Term", delegate { ((ConventionalAnnuitySinglePolicyDetailsWorkItem)WorkItem).OnChangeBasicTerm(); });
            Button("Life annuity", delegate { ((ConventionalAnnuitySinglePolicyDetailsWorkItem)WorkItem).OnChangeLifeAnnuityIndicator(); });
        }
    }

    /// <summary>
    /// The joint-life annuity's: the reduction on a death is a drop-down of the types the rules
    /// allow for the two lives.
    /// </summary>
    public class ConventionalAnnuityJointPolicyScreen : ConventionalAnnuityPolicyScreen
    {
        public ConventionalAnnuityJointPolicyScreen()
        {
            Button("Reduction type", delegate { ((ConventionalAnnuityJointPolicyDetailsWorkItem)WorkItem).OnChangeReductionType(); });
        }

        public override void LoadScreenStatic()
        {
            AnnuityJointLifePolicyDetailLookupData lookups = ((ConventionalAnnuityJointPolicyDetailsWorkItem)WorkItem).GetLookupData();
            if (lookups != null) Lookup("AnnuityReductionTypeCode", lookups.ReductionTypeList);
        }
    }

    /// <summary>
    /// The annuity's payment fields; each change that recalculates the annuity is handed to the
    /// work item.
    /// </summary>
    public class AnnuityPaymentScreen : QuoteScreen, IAnnuityPaymentScreen
    {
        public AnnuityPaymentScreen()
        {
            Button("Claim frequency", delegate { ((AnnuityPaymentDetailsWorkItem)WorkItem).OnChangeClaimFrequencyCode(); });
            Button("Increase percentage", delegate { ((AnnuityPaymentDetailsWorkItem)WorkItem).OnChangeIncreasePaymentPercentage(); });
            Button("Tax tables", delegate { ((AnnuityPaymentDetailsWorkItem)WorkItem).OnChangeTaxTablesCheckBox(); });
            Button("Total premium", delegate { ((AnnuityPaymentDetailsWorkItem)WorkItem).OnChangeTotalPremium(); });
            Button("Payment method", delegate { ((AnnuityPaymentDetailsWorkItem)WorkItem).OnChangePaymentMethod(); });
            Button("Premium entry date", delegate { ((AnnuityPaymentDetailsWorkItem)WorkItem).OnChangePremiumEntryDate(); });
            Button("Capital preservation", delegate { ((AnnuityPaymentDetailsWorkItem)WorkItem).OnChangeCapitalPreservationPercentage(); });
        }
    }

    /// <summary>
    /// The variable annuity's: a change of income is handed to the work item too.
    /// </summary>
    public class VariableAnnuityPolicyScreen : ConventionalAnnuityPolicyScreen, IVariableAnnuityPolicyScreen
    {
        public VariableAnnuityPolicyScreen()
        {
            Button("Income level", delegate { ((DalroRel.GUI.Process.CaptureVariableAnnuity.VariableAnnuityPolicyDetailsWorkItem)WorkItem).OnChangeAnnuityIncomeLevelCode(); });
            Button("Income percentage", delegate { ((DalroRel.GUI.Process.CaptureVariableAnnuity.VariableAnnuityPolicyDetailsWorkItem)WorkItem).OnChangeAnnuityIncomePercentage(); });
        }
    }

    public class FutureChoicePolicyDetailsScreen : DynamicLifePolicyDetailsScreen, IFutureChoicePolicyDetails { }

    /// <summary>
    /// The payment fields; each change that sets others up is handed to the work item.
    /// </summary>
    public class FutureChoicePaymentDetailsScreen : QuoteScreen, IFutureChoicePaymentDetails
    {
        public FutureChoicePaymentDetailsScreen()
        {
            Button("AIM type", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).AimTypeChanged(); });
            Button("Level of life cover", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).LevelOfLifeCoverChanged(); });
            Button("Mode of payment", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).ModeOfPaymentTypeChanged(); });
            Button("Bank account type", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).BankAccountTypeChanged(); });
            Button("Payment frequency", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).PaymentFrequencyChanged(); });
            Button("Joint lives", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).IsJointLivesChanged(); });
            Button("Policy type", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).PolicyTypeChanged(); });
            Button("Employer", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).EmployerCodeChanged(); });
            Button("Stop order agency", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).StopOrderAgencyChanged(); });
            Button("Premium entry date", delegate { ((FutureChoicePaymentDetailsWorkItem)WorkItem).PremiumEntryDateChanged(); });
        }
    }

    /// <summary>
    /// The FLIP's policy fields and its existing policy's (FLIPPolicyInfo: the existing premium and
    /// the increase on it); a new total premium, a premium increase or an investment amount is
    /// handed to the work item, which derives the others from it.
    /// </summary>
    public class FLIPPolicyDetailsScreen : BaseScreen, IFLIPPolicyDetails
    {
        public FLIPPolicyDetailsScreen()
        {
            Button("New total premium", delegate { ((FLIPPolicyDetailsWorkItem)WorkItem).FLIPNewTotalPremiumChanged(); });
            Button("Premium increase", delegate { ((FLIPPolicyDetailsWorkItem)WorkItem).FLIPPremiumIncreaseChanged(); });
            Button("Investment amount", delegate { ((FLIPPolicyDetailsWorkItem)WorkItem).FLIPInvestmentAmountChanged(); });
        }

        public void UpdateScreen(Quote quote)
        {
            Show(quote, quote.FLIPPolicyInfo);
        }

        public void UpdateData(Quote quote)
        {
            Save(quote, quote.FLIPPolicyInfo);
        }
    }

    /// <summary>
    /// The FLIP's payment fields; each change that sets others up is handed to the work item.
    /// </summary>
    public class FLIPPaymentDetailsScreen : QuoteScreen, IFLIPPaymentDetails
    {
        public FLIPPaymentDetailsScreen()
        {
            Button("AIM type", delegate { ((FLIPPaymentDetailsWorkItem)WorkItem).AimTypeChanged(); });
            Button("Mode of payment", delegate { ((FLIPPaymentDetailsWorkItem)WorkItem).ModeOfPaymentTypeChanged(); });
            Button("Bank account type", delegate { ((FLIPPaymentDetailsWorkItem)WorkItem).BankAccTypeChanged(); });
            Button("Employer", delegate { ((FLIPPaymentDetailsWorkItem)WorkItem).EmployerCodeChanged(); });
            Button("Stop order agency", delegate { ((FLIPPaymentDetailsWorkItem)WorkItem).StopOrderAgencyCodeChanged(); });
        }
    }

    /// <summary>
    /// The quote's commission: its policy commission detail, the payment basis a drop-down of the
    /// codes the quote allows; then the section 14 and retirement benefit questions and the lump
    /// sum transfer code, a drop-down of the codes the work item gives for their answers.
    /// </summary>
    public class CommissionScreen : BaseScreen, ICommissionScreen
    {
        public CommissionScreen()
        {
            Button("Payment basis", delegate { ((CommissionWorkItem)WorkItem).CommissionPaymentBasisCodeChange(); });
            Button("Section 14", delegate { Relookup("LumpSumTransferCode", ((CommissionWorkItem)WorkItem).Section14Changed()); });
            Button("Retirement benefit", delegate { Relookup("LumpSumTransferCode", ((CommissionWorkItem)WorkItem).RetirementBenefitChanged()); });
        }

        public override void LoadScreenStatic()
        {
            CommissionWorkItem workItem = (CommissionWorkItem)WorkItem;
            Lookup("CommissionPaymentBasisCode", workItem.GetBenefitCommissionLookupData());
            // which questions the quote asks, and its transfer code's default
            workItem.ValidateSection14Change();
        }

        public void UpdateScreen(Quote quote)
        {
            Lookup("LumpSumTransferCode", ((CommissionWorkItem)WorkItem).LumpSumTransCodes());
            Show(quote.PolicyCommissionDetail, new Transfer(quote));
        }

        public void UpdateData(Quote quote)
        {
            Save(quote.PolicyCommissionDetail, new Transfer(quote));
        }

        /// <summary>
        /// The quote's transfer questions and lump sum transfer code.
        /// </summary>
        private class Transfer
        {
            private readonly Quote m_quote;

            public Transfer(Quote quote)
            {
                m_quote = quote;
            }

            public DataItem<bool> IsSection14Transfer { get { return m_quote.IsSection14Transfer; } }
            public DataItem<bool> IsRetirementBenefit { get { return m_quote.IsRetirementBenefit; } }
            public DataItem<char> LumpSumTransferCode { get { return m_quote.LumpSumTransferCode; } }
        }
    }

    /// <summary>
    /// The package class and source of funds of a new quote: the package classes offered are those
    /// of the capital source chosen; a change of package class is handed to the work item, which
    /// sets the quote up for it.
    /// </summary>
    public class PackageClassSelectionScreen : QuoteScreen, IPackageClassSelectionScreen
    {
        public PackageClassSelectionScreen()
        {
            Button("Package class chosen", delegate { ((PackageClassSelectionWorkItem)WorkItem).PackageClassChanged(); });
        }

        public override void LoadScreenStatic()
        {
            PackageClassSelectionWorkItem workItem = (PackageClassSelectionWorkItem)WorkItem;
            // the package classes offered are those of the quote's sources of funds
            IList<DalroRel.Util.Containers.DataPair> sourceOfFunds = workItem.GetSourceOfFunds();
            if (sourceOfFunds != null && workItem.SourceOfFunds.Count == 0)
            {
                foreach (DalroRel.Util.Containers.DataPair source in sourceOfFunds) workItem.SourceOfFunds.Add(Convert.ToString(source.Item1)[0]);
            }
            Lookup("CapitalSourceCode", sourceOfFunds);
        }

        public new void UpdateScreen(Quote quote)
        {
            Lookup("PackageClass", Classes(quote.CapitalSourceCode.HasValue ? quote.CapitalSourceCode.Val.ToString() : ""));
            Show(quote);
            ComboBox source = (ComboBox)Controls.Find("CapitalSourceCode", true)[0];
            source.SelectedIndexChanged += delegate { Relookup("PackageClass", Classes(InputText(source))); };
        }

        private IList<PackageClass> Classes(string capitalSource)
        {
            IList<PackageClass> classes = null;
            if (capitalSource.Length > 0) ((PackageClassSelectionWorkItem)WorkItem).PackageClassList.TryGetValue(capitalSource[0], out classes);
            return classes;
        }
    }

    /// <summary>
    /// The quote's preview, read-only, as its work item prepares it: the benefit rows
    /// (LoadBenefitList) in a list of its own height above the fields; then its figures, the
    /// commission rows (LoadCommissionList) and the quote's fields.
    /// </summary>
    public class PreviewDetailsScreen : BaseScreen, IPreviewDetails
    {
        public PreviewDetailsScreen()
        {
            List.Dock = DockStyle.Top;
            List.Height = 150;
            List.SendToBack();
        }

        public void UpdateScreen(Quote quote)
        {
            AbstractPreviewDetailsWorkItem workItem = (AbstractPreviewDetailsWorkItem)WorkItem;
            List<object> models = new List<object>();
            models.Add(new Figures(workItem));
            models.AddRange(workItem.LoadCommissionList());
            models.Add(quote);
            Editable = false;
            Show(models.ToArray());
            ShowList(workItem.LoadBenefitList());
        }

        /// <summary>
        /// The illustrative values with their labels (where the quote has them), the loadings'
        /// premium and the commission.
        /// </summary>
        public class Figures
        {
            public Figures(AbstractPreviewDetailsWorkItem workItem)
            {
                if (workItem.HasIllustrativeValues)
                {
                    HighValueLabel = workItem.HighValueLabel;
                    HighValue = workItem.HighValue;
                    LowValueLabel = workItem.LowValueLabel;
                    LowValue = workItem.LowValue;
                }
                TotalLoadingPremium = workItem.TotalLoadingPremium();
                Commission = workItem.Commission;
            }

            public string HighValueLabel { get; private set; }
            public decimal? HighValue { get; private set; }
            public string LowValueLabel { get; private set; }
            public decimal? LowValue { get; private set; }
            public decimal TotalLoadingPremium { get; private set; }
            public decimal Commission { get; private set; }
        }
    }

    /// <summary>
    /// The quote's benefits, a row per benefit detail (life).
    /// </summary>
    public class BenefitListScreen : BaseScreen, IBenefitListScreen
    {
        public void GetSelectedBenefit(out Guid benefitIndex, out string benefitDetailIndex)
        {
            BenefitListDisplay row = Selected<BenefitListDisplay>();
            benefitIndex = row == null ? Guid.Empty : row.BenefitIndex;
            benefitDetailIndex = row == null ? string.Empty : (string)row.ProductRelationCode;
        }

        public void UpdateScreen(Quote quote)
        {
            ShowList(Rows(quote));
        }

        internal static IList<BenefitListDisplay> Rows(Quote quote)
        {
            IList<BenefitListDisplay> rows = new List<BenefitListDisplay>();
            if (quote.Benefits == null) return rows;
            foreach (Benefit benefit in quote.Benefits)
            {
                foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                {
                    BenefitListDisplay row = new BenefitListDisplay();
                    row.BenefitIndex = benefit.ObjectId;
                    row.ProductRelationCode.Val = (string)detail.ProductRelationCode;
                    row.BenefitCode.Val = (string)benefit.BenefitCode;
                    row.TakeOnCode.Val = (string)benefit.TakeOnCode;
                    row.SumInsured.Val = benefit.SumInsured.ToString();
                    row.Term.Val = DalroRel.Model.Container.DataItemUtil.SetTerm(benefit.Term.Val);
                    row.Premium.Val = detail.Premium.ToString();
                    rows.Add(row);
                }
            }
            return rows;
        }
    }

    /// <summary>
    /// Future Choice benefits with the payout patterns of the selected one.
    /// </summary>
    public class FutureChoiceBenefitListScreen : BenefitListScreen, IFutureChoiceBenefitListScreen
    {
        private ComboBox m_patterns = new ComboBox();

        public FutureChoiceBenefitListScreen()
        {
            m_patterns.DropDownStyle = ComboBoxStyle.DropDownList;
            m_patterns.Dock = DockStyle.Bottom;
            Controls.Add(m_patterns);
            List.SelectedIndexChanged += delegate
            {
                m_patterns.Items.Clear();
                BenefitListDisplay row = Selected<BenefitListDisplay>();
                if (row == null) return;
                foreach (BenefitPayoutPatternsDisplay pattern in ((FutureChoiceBenefitListWorkItem)WorkItem).LoadBenefitPayoutPatterns(row.BenefitIndex))
                {
                    m_patterns.Items.Add(pattern.TypeCode + " " + pattern.TypeDescription + " " + pattern.Percentage + "%");
                }
            };
        }

        public void GetSelectedPaymentPattern(out string typeCode)
        {
            typeCode = m_patterns.SelectedItem == null ? string.Empty : ((string)m_patterns.SelectedItem).Split(' ')[0];
        }
    }

    /// <summary>
    /// A benefit detail and its benefit; the codes the work item binds are drop-downs (BenefitDetails,
    /// EHPBenefitDetails). The work item loads its lists, and takes a change of life, taken-on
    /// benefit or benefit code, which sets the benefit up for the choice: BenefitDetailsWorkItem and
    /// EHPBenefitDetailsWorkItem have these members alike, with no type in common, hence dynamic.
    /// </summary>
    public class BenefitDetailScreen : BaseScreen, IBenefitDetailScreen
    {
        public BenefitDetailScreen()
        {
            Button("Life chosen", delegate { ((dynamic)WorkItem).ProductRelationCodeChanged(); });
            Button("Taken on chosen", delegate { ((dynamic)WorkItem).BenefitTakenOnCodeChanged(); });
            Button("Benefit chosen", delegate { ((dynamic)WorkItem).BenefitCodeChanged(); });
            Button("Number of children", delegate { ((dynamic)WorkItem).OnNumberOfChildrenChange(); });
            Button("Future children cover", delegate { ((dynamic)WorkItem).OnFutureChildrenCoverFlagChanged(); });
        }

        public override void LoadScreenDynamic()
        {
            ((dynamic)WorkItem).InitialiseAllComboBoxes();
        }

        public void BindBenefitCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail)
        {
            Lookup("BenefitCode", codes);
        }

        public void BindBenefitWaitPeriodCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail)
        {
            Lookup("BenefitWaitingPeriodCode", codes);
        }

        public void BindCoverOptionCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail)
        {
            Lookup("CoverOptionTypeCode", codes);
        }

        public void BindProductRelationCodes(Quote quote, IList<DataPair> codes, ClientBenefitDetail benefitDetail)
        {
            Lookup("ProductRelationCode", codes);
        }

        public void BindTakenOnCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail)
        {
            Lookup("TakeOnCode", codes);
        }

        public void UpdateData(Quote quote, ClientBenefitDetail benefitDetail)
        {
            Save(benefitDetail.OwningBenefit, benefitDetail);
        }

        public void UpdateScreen(Quote quote, ClientBenefitDetail benefitDetail)
        {
            Show(benefitDetail.OwningBenefit, benefitDetail);
        }

        public void UpdateTerm(ClientBenefitDetail benefitDetail)
        {
            Show(benefitDetail.OwningBenefit, benefitDetail);
        }
    }

    public class ClaimPayoutScreen : BaseScreen, IClaimPayoutScreen
    {
        public ClaimPayoutScreen()
        {
            Button("Split percentage", delegate { ((DalroRel.GUI.Process.PayoutPatternMaintenance.ClaimPayoutWorkItem)WorkItem).OnSplitPercentageChange(); });
        }

        public override void LoadScreenDynamic()
        {
            ((DalroRel.GUI.Process.PayoutPatternMaintenance.ClaimPayoutWorkItem)WorkItem).LoadTypeCodes();
        }

        public void BindTypeCodes(IList<DataPair> typeCodes)
        {
            Lookup("TypeCode", typeCodes);
        }

        public void UpdateData(ClaimPayoutPattern pattern)
        {
            Save(pattern);
        }

        public void UpdateScreen(ClientBenefitDetail benefitDetail, ClaimPayoutPattern pattern)
        {
            Show(pattern);
        }
    }

    /// <summary>
    /// The insured lives of the quote: the life chosen at the top, its details below.
    /// </summary>
    public class InsuredLivesListScreen : BaseScreen, IInsuredLivesListScreen
    {
        private ComboBox m_lives = new ComboBox();
        private InsuredLife m_currLife;

        public InsuredLivesListScreen()
        {
            m_lives.DropDownStyle = ComboBoxStyle.DropDownList;
            m_lives.Dock = DockStyle.Top;
            Controls.Add(m_lives);
            m_lives.SelectionChangeCommitted += delegate
            {
                ((InsuredLivesListWorkItem)WorkItem).SelectedLifeChanged((int)((DataPair)m_lives.SelectedItem).Item1);
                Changed();
            };
            Button("Roles changed", delegate { ((InsuredLivesListWorkItem)WorkItem).LifeRolesChanged(); });
        }

        public InsuredLife CurrLife
        {
            get { return m_currLife; }
            set { m_currLife = value; }
        }

        public void DisplayUserMessage(string screenId)
        {
            Changed();
        }

        public override void LoadScreenDynamic()
        {
            InsuredLivesListWorkItem workItem = (InsuredLivesListWorkItem)WorkItem;
            m_lives.Items.Clear();
            foreach (int key in workItem.LoadLivesAbsKeys())
            {
                InsuredLife life = workItem.GetInsureLifeDetails(key);
                if (m_currLife == null) m_currLife = life;
                m_lives.Items.Add(new LifeItem(key, (string)life.InsuredClient.DisplayName));
            }
        }

        public void UpdateData()
        {
            if (m_currLife != null) Save(m_currLife, m_currLife.InsuredClient);
        }

        public void UpdateScreen()
        {
            if (m_currLife != null) Show(m_currLife, m_currLife.InsuredClient);
        }

        private class LifeItem : DataPair
        {
            public LifeItem(int key, string name) : base(key, name) { }

            public override string ToString()
            {
                return Convert.ToString(Item2);
            }
        }
    }

    public class ChildDetailsScreen : BaseScreen, IChildDetailsScreen
    {
        public ChildDetailsScreen()
        {
            Button("Insured life", delegate { ((ChildDetailWorkItem)WorkItem).InsuredLifeChanged(); });
        }

        public override void LoadScreenStatic()
        {
            Lookups(((AbstractClientDetailWorkItem)WorkItem).GetPersonDetailLookupData(true));
        }

        public void UpdateData(Client client, InsuredLife insuredLife)
        {
            Save(client, insuredLife);
        }

        public void UpdateScreen(Client client, InsuredLife insuredLife)
        {
            Show(client, insuredLife);
        }
    }

    public class ParentDetailScreen : BaseScreen, IParentDetailScreen
    {
        public ParentDetailScreen()
        {
            Button("Insured life", delegate { ((ParentDetailWorkItem)WorkItem).InsuredLifeChanged(); });
        }

        /// <summary>
        /// The parent relation a drop-down of the relations not yet on the quote (for a new parent).
        /// </summary>
        public override void LoadScreenStatic()
        {
            PersonDetailLookupData lookupData = ((ParentDetailWorkItem)WorkItem).GetParentDetailLookupData();
            Lookups(lookupData);
            Lookup("ParentRelation", lookupData.ParentRelationList);
        }

        public void UpdateData(Client client, InsuredLife insuredLife)
        {
            Save(client, insuredLife);
        }

        public void UpdateScreen(Client client, InsuredLife insuredLife)
        {
            Show(client, insuredLife);
        }
    }

    public class ExtendedFamilyDetailScreen : BaseScreen, IExtendedFamilyDetailScreen
    {
        public ExtendedFamilyDetailScreen()
        {
            Button("Insured life", delegate { ((ExtendedFamilyDetailWorkItem)WorkItem).InsuredLifeChanged(); });
        }

        /// <summary>
        /// Title and marital status with their "Not Applicable" entry.
        /// </summary>
        public override void LoadScreenStatic()
        {
            ExtendedFamilyDetailWorkItem workItem = (ExtendedFamilyDetailWorkItem)WorkItem;
            Lookups(workItem.GetTitleDetailLookupData());
            Lookup("MaritalStatusCode", workItem.GetMaritalStatusDetailLookupData().MaritalStatusList);
        }

        public void UpdateData(Client client, InsuredLife insuredLife)
        {
            Save(client, insuredLife);
        }

        public void UpdateScreen(Client client, InsuredLife insuredLife)
        {
            Show(client, insuredLife);
        }
    }

    /// <summary>
    /// The policies converted into the quote, with the premium totals.
    /// </summary>
    public class ConversionDetailsScreen : BaseScreen, IConversionDetails
    {
        public string GetSelectedPolicyNumber()
        {
            ConvertedPolicy policy = Selected<ConvertedPolicy>();
            return policy == null ? null : (string)policy.PolicyNb;
        }

        public void UpdateScreen(Quote quote, decimal totalApprovedPremium, decimal totalOtherPremium)
        {
            Editable = false;
            Show(new Totals(totalApprovedPremium, totalOtherPremium));
            ShowList(quote.ConvertedPolicyList);
        }

        public class Totals
        {
            private decimal m_approved, m_other;

            public Totals(decimal approved, decimal other)
            {
                m_approved = approved;
                m_other = other;
            }

            public decimal TotalApprovedPremium { get { return m_approved; } }
            public decimal TotalOtherPremium { get { return m_other; } }
        }
    }

    public class ConversionPolicyListScreen : BaseScreen, IConversionPolicyList
    {
        public void DeleteFromList()
        {
            RemoveSelected();
        }

        public IList<ConversionPolicyListView> GetSelectedConversions()
        {
            return SelectedAll<ConversionPolicyListView>();
        }

        public void UpdateScreen(IList<ConversionPolicyListView> conversions)
        {
            ShowList(conversions, "Selected");
        }
    }

    /// <summary>
    /// The policy number (with sequence number) of a policy to convert.
    /// </summary>
    public class ConversionPolicySeqNoScreen : BaseScreen, IConversionPolicySeqNoScreen
    {
        private PrintHOScreen.Offer m_policy = new PrintHOScreen.Offer();

        public void UpdateData(ref string policyNo)
        {
            Save(m_policy);
            // the text as typed: an empty field is an empty number
            policyNo = m_policy.PolicyNumber ?? "";
        }

        public void UpdateScreen()
        {
            Show(m_policy);
        }
    }

    public class FutureChoiceQuoteListScreen : BaseScreen, IFutureChoiceQuoteListScreen
    {
        public PortfolioQuoteKey GetSelected()
        {
            QuoteView view = Selected<QuoteView>();
            return view == null ? null : new PortfolioQuoteKey((string)view.PortfolioNb, (string)view.PolicyNb, (string)view.QuoteNb);
        }

        public void UpdateScreen(IList<QuoteView> quotes)
        {
            ShowList(quotes);
        }
    }

    /// <summary>
    /// The portfolio's figures as the service gives them, table by table.
    /// </summary>
    public class FutureChoicePortfolioPreviewScreen : BaseScreen, IFutureChoicePortfolioPreview
    {
        private DataGridView m_grid = new DataGridView();

        public FutureChoicePortfolioPreviewScreen()
        {
            m_grid.Dock = DockStyle.Fill;
            m_grid.ReadOnly = true;
            Controls.Add(m_grid);
            m_grid.BringToFront();
        }

        public void UpdateScreen(DataSet portfolioView)
        {
            m_grid.DataSource = portfolioView != null && portfolioView.Tables.Count > 0 ? portfolioView.Tables[0] : null;
        }
    }

    /// <summary>
    /// The letter to print for the quote.
    /// </summary>
    public class PrintLettersScreen : BaseScreen, IPrintLettersScreen
    {
        public class Letter
        {
            private int m_letterType;

            public int LetterType { get { return m_letterType; } set { m_letterType = value; } }
        }

        private Letter m_letter = new Letter();

        public override void LoadScreenStatic()
        {
            ((DalroRel.GUI.Process.PrintLetters.PrintLettersWorkItem)WorkItem).LoadDocumentTypeCodes();
        }

        public void BindDocumentTypeCodes(IList<DataPair> documentTypes)
        {
            Lookup("LetterType", documentTypes);
            Show(m_letter);
        }

        public int GetLetterType()
        {
            Save(m_letter);
            return m_letter.LetterType;
        }

        public void UpdateScreen(Quote quote)
        {
            Show(m_letter);
        }
    }
}
