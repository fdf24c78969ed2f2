/*
 * Defines a report type whose constructor takes a Quote, stores it as CurrentQuote, builds the
 * control layout and then fills it. The fields are the report's controls: group headers each
 * followed by a text box, a run of group footers, a notes header, a footer with signature and date
 * controls, and a header with a table of labels, lines and text boxes. The only logic shown is the
 * constructor, and its order of steps matters. The quote is assigned before any control work
 * starts, and data is filled only after the controls exist.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_M
{
    /// <summary>
    ///     Summary description for M1_ExplanatoryNotes.
    /// </summary>
    public partial class M1_ExplanatoryNotes : AbstractReport
    {
        /// <summary>
        /// The group headers are declared in pairs, each followed by one text box, from ghLine1_5
        /// down to ghLine21. The line numbers in the names run 1_5, 2, 2_5, 3 and onward, so any
        /// code that looks a header up by name must use these exact names.
        /// </summary>
        private GroupHeader ghLine1_5;
        private TextBox fldConversion;
        private GroupHeader ghLine2;
        private TextBox fldOffer;
        private GroupHeader ghLine2_5;
        private TextBox fldWithdrawal;
        private GroupHeader ghLine3;
        private TextBox fldNonPay;
        private GroupHeader ghLine4;
        private TextBox fldUnderwriting;
        private GroupHeader ghLine5;
        private TextBox fldAnnuity;
        private GroupHeader ghLine6;
        private TextBox fldFlipCover;
        private GroupHeader ghLine7;
        private TextBox fldIncomeTax;
        private GroupHeader ghLine8;
        private TextBox fldLumpSum;
        private GroupHeader ghLine9;
        private TextBox fldCoverIncrease;
        private GroupHeader ghLine10;
        private TextBox fld1uHivPositive;
        private GroupHeader ghLine11;
        private TextBox fld1uOtherInsurability;
        private GroupHeader ghLine12;
        private TextBox fldAIDS;
        private GroupHeader ghLine13;
        private TextBox fldPremierCover;
        private GroupHeader ghLine14;
        private TextBox fldDalroRelAIM;
        private GroupHeader ghLine15;
        private TextBox fldCash;
        private GroupHeader ghLine16;
        private TextBox fldConversion2;
        private GroupHeader ghLine17;
        private TextBox fldTax;
        private GroupHeader ghLine18;
        private TextBox fldHospitalCare;
        private GroupHeader ghLine19;
        private TextBox fldCurrency;
        private GroupHeader ghLine20;
        private TextBox fldValidQuote;
        private GroupHeader ghLine21;
        private TextBox fldDisclaimer;
        /// <summary>
        /// Detail is the report's detail section. It is kept as a field alongside the group headers
        /// and footers that are declared around it.
        /// </summary>
        private Detail Detail;
        /// <summary>
        /// The numbered footers are declared from 21 down to 1, and 29, 31 and 30 appear further
        /// on. The numbers do not match the order of declaration, so do not read them as a
        /// sequence.
        /// </summary>
        private GroupFooter GroupFooter21;
        private GroupFooter GroupFooter20;
        private GroupFooter GroupFooter19;
        private GroupFooter GroupFooter18;
        private GroupFooter GroupFooter17;
        private GroupFooter GroupFooter16;
        private GroupFooter GroupFooter15;
        private GroupFooter GroupFooter14;
        private GroupFooter GroupFooter13;
        private GroupFooter GroupFooter12;
        private GroupFooter GroupFooter11;
        private GroupFooter GroupFooter10;
        private GroupFooter GroupFooter9;
        private GroupFooter GroupFooter8;
        private GroupFooter GroupFooter7;
        private GroupFooter GroupFooter6;
        private GroupFooter GroupFooter5;
        private GroupFooter GroupFooter4;
        private GroupFooter GroupFooter3;
        private GroupFooter GroupFooter2;
        private GroupFooter GroupFooter1;
        /// <summary>
        /// ghLine1 and its text box fldCommencement are declared after the footers, not at the top
        /// of the ghLine pairs. Their place in this list says nothing about where they print.
        /// </summary>
        private GroupHeader ghLine1;
        private TextBox fldCommencement;
        private GroupFooter GroupFooter29;
        /// <summary>
        /// ghHeader holds a label, a line and the fldNotes text box. Together these make the
        /// opening block of the section.
        /// </summary>
        private GroupHeader ghHeader;
        private Label lblNotes;
        private Line Line19;
        private TextBox fldNotes;
        /// <summary>
        /// gfFooter holds the closing controls: text boxes for acceptance, authorised capacity,
        /// signature and guardian, day, month and year labels, and many Line controls.
        /// </summary>
        private GroupFooter gfFooter;
        private Label Label63;
        private Line Line2;
        private Line Line3;
        private Line Line4;
        private Line Line5;
        private Line Line6;
        private Line Line7;
        private Line Line8;
        private TextBox fldAcceptance;
        private TextBox fldAuthorisedCapacity;
        private TextBox fldSignature;
        /// <summary>
        /// The date is split across three separate labels for day, month and year. Any change to
        /// the date layout must keep all three in step.
        /// </summary>
        private Label lblDateDay;
        private Label lblDateMonth;
        private Label lblDateYear;
        private TextBox fldGuardian;
        private Line Line;
        private Line Line1;
        private Line Line9;
        private Line Line10;
        private Line Line11;
        private Line Line12;
        private Line Line13;
        private Line Line14;
        private Line Line15;
        private Line Line16;
        private Line Line17;
        private Line Line18;
        private Line Line20;
        private Line Line21;
        private Line Line22;
        private Line Line23;
        /// <summary>
        /// ghRSA_URO is a header section that holds a table built from Line and Label controls.
        /// Beside them sit the fldRSA_URO text boxes and the txt value boxes.
        /// </summary>
        private GroupHeader ghRSA_URO;
        private Line line25;
        private Line line26;
        private Line line27;
        private Line line28;
        private Label lblIncomeReduce;
        private Line line30;
        private Label lblInvestmentPerAnnum;
        private Label label25;
        private Label label26;
        private Line line38;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Line line29;
        private Line line33;
        private Line line32;
        private Line line40;
        private Line line43;
        private Line line45;
        /// <summary>
        /// These labels name the table's asset classes and totals. Each one pairs with a txt text
        /// box declared further on, such as lblEquity with txtEquity.
        /// </summary>
        private Label lblAssetClass;
        private Line line46;
        private Line line47;
        private Label lblFundName;
        private Label lblTotal;
        private Label label37;
        private Label lblCash;
        private Label lblBonds;
        private Label lblProperty;
        private Label lblEquity;
        private Line line51;
        private Label label46;
        private Label label47;
        private Line line37;
        private Line line52;
        private Line line53;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        /// <summary>
        /// The fldRSA_URO text boxes use suffixes 3, 6, 2A and 4, and fldRSA_URO4 is declared
        /// separately from the other three. Keep these names as they are if code refers to them.
        /// </summary>
        private TextBox fldRSA_URO3;
        private TextBox fldRSA_URO6;
        private TextBox fldRSA_URO2A;
        private Label lblForeign;
        private Line line55;
        private Label lblOther;
        private Line line49;
        private GroupFooter GroupFooter31;
        private TextBox fldRSA_URO4;
        /// <summary>
        /// There is one value box for each asset class label, plus a total box. None of them is
        /// given a value in the code shown here, so they get their values when the constructor
        /// populates the report.
        /// </summary>
        private TextBox txtEquity;
        private TextBox txtProperty;
        private TextBox txtBonds;
        private TextBox txtCash;
        private TextBox txtForeign;
        private TextBox txtOther;
        private TextBox txtTotal;
        private Line line35;
        private Line line39;
        private Line line42;
        private Line line36;
        private Line line34;
        private Line line31;
        private Line line50;
        private Line line58;
        private Line line57;
        private Line line48;
        private Line line44;
        private Line line41;
        private Label lblAnnualIncomeRate;
        /// <summary>
        /// GroupFooter30 is the last control field. It is declared after GroupFooter31.
        /// </summary>
        private GroupFooter GroupFooter30;

        //*****************************************************************************
        //
        // Constructor - Create a new instance of M1_ExplanatoryNotes priot to displaying it
        //
        // Parameters - 
        //		1.  quote details
        //
        //*****************************************************************************
        public M1_ExplanatoryNotes(Quote quote)
        {
            // CurrentQuote is not declared in this class, so it comes from AbstractReport. It is
            // set first so that InitializeComponent and PopulateData already see the quote passed
            // in. If PopulateData ran before InitializeComponent, the control fields would still
            // be null when it used them.
            CurrentQuote = quote;
            
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            //
            // Populate the data on the screen
            //
            PopulateData();
        }
    }
}
