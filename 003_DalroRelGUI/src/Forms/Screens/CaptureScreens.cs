using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DalroRel.GUI.Process.CaptureConventionalAnnuity;
using DalroRel.GUI.Process.CaptureFLIP;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.CaptureFutureChoice;
using DalroRel.GUI.Process.CapturePersonDetail;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.GUI.Process.NewQuotes;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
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

    public class QuoteDetailsScreen : QuoteScreen, IDynamicLifeQuoteDetails { }

    public class SpecialQuoteDetailsScreen : QuoteScreen, ISpecialQuoteDetails { }

    /// <summary>
    /// The policy's fields and its basic benefit's (the cover the policy is quoted for; the benefit
    /// list does not edit the basic benefit).
    /// </summary>
    public class DynamicLifePolicyDetailsScreen : BaseScreen, IDynamicLifePolicyDetails
    {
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

    public class DynamicLifePaymentDetailsScreen : QuoteScreen, IDynamicLifePaymentDetails { }

    public class FCIPPolicyDetailsScreen : QuoteScreen, IFCIPPolicyDetails { }

    public class TermAssurancePolicyDetailsScreen : DynamicLifePolicyDetailsScreen, ITermAssurancePolicyDetailsScreen { }

    public class TermAssuranceBenefitDetailsScreen : QuoteScreen, ITermAssuranceBenefitDetails { }

    public class ConventionalAnnuityPolicyScreen : QuoteScreen, IConventionalAnnuityPolicyScreen { }

    /// <summary>
    /// The joint-life annuity's policy fields and its basic benefit's annuity payment; the
    /// reduction on a death is a drop-down of the types the rules allow for the two lives.
    /// </summary>
    public class ConventionalAnnuityJointPolicyScreen : BaseScreen, IConventionalAnnuityPolicyScreen
    {
        public override void LoadScreenStatic()
        {
            AnnuityJointLifePolicyDetailLookupData lookups = ((ConventionalAnnuityJointPolicyDetailsWorkItem)WorkItem).GetLookupData();
            if (lookups != null) Lookup("AnnuityReductionTypeCode", lookups.ReductionTypeList);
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

    public class AnnuityPaymentScreen : QuoteScreen, IAnnuityPaymentScreen { }

    public class VariableAnnuityPolicyScreen : QuoteScreen, IVariableAnnuityPolicyScreen { }

    public class FutureChoicePolicyDetailsScreen : DynamicLifePolicyDetailsScreen, IFutureChoicePolicyDetails { }

    public class FutureChoicePaymentDetailsScreen : QuoteScreen, IFutureChoicePaymentDetails { }

    /// <summary>
    /// The FLIP's policy fields; a new total premium is handed to the work item, which derives the
    /// increase on the existing premium from it.
    /// </summary>
    public class FLIPPolicyDetailsScreen : QuoteScreen, IFLIPPolicyDetails
    {
        public FLIPPolicyDetailsScreen()
        {
            Button("New total premium", delegate { ((FLIPPolicyDetailsWorkItem)WorkItem).FLIPNewTotalPremiumChanged(); });
        }
    }

    public class FLIPPaymentDetailsScreen : QuoteScreen, IFLIPPaymentDetails { }

    /// <summary>
    /// The quote's commission: its policy commission detail.
    /// </summary>
    public class CommissionScreen : BaseScreen, ICommissionScreen
    {
        public void UpdateScreen(Quote quote)
        {
            Show(quote.PolicyCommissionDetail);
        }

        public void UpdateData(Quote quote)
        {
            Save(quote.PolicyCommissionDetail);
        }
    }

    /// <summary>
    /// The package class and source of funds of a new quote; a change of package class is handed
    /// to the work item, which sets the quote up for it.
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
            List<PackageClass> classes = new List<PackageClass>();
            foreach (IList<PackageClass> list in workItem.PackageClassList.Values) classes.AddRange(list);
            Lookup("PackageClass", classes);
            Lookup("CapitalSourceCode", sourceOfFunds);
        }
    }

    /// <summary>
    /// The quote's preview: its fields and benefits, read-only.
    /// </summary>
    public class PreviewDetailsScreen : BaseScreen, IPreviewDetails
    {
        public void UpdateScreen(Quote quote)
        {
            Editable = false;
            Show(quote);
            ShowList(BenefitListScreen.Rows(quote));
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
                    row.Term.Val = benefit.Term.ToString();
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
            ShowList(conversions);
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
