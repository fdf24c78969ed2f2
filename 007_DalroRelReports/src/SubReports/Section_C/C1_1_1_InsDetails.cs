/*
 * Prints one block per InsuranceCover in the list passed to the constructor, showing medical and
 * AIDS cover for this policy, existing insurance and other insurance, with a total for each
 * column. DataInitialize registers eight fields and sets counter to 0. FetchData then copies one
 * list item into those fields on each call. Detail_Format turns amounts at or below zero into "-",
 * hides a row whose two amounts are both "-", and moves the rows below it up. InitializeComponent
 * builds the layout through the static Setup helpers and wires all four events.
 */
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DalroRel.Reports.SubReports.Section_C
{
    public class C1_1_1_InsDetails : AbstractReport
    {
        private Detail Detail;
        private TextBox fldInsurabilityInfo;
        private TextBox fldCurrentInsuranceMed;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private TextBox fldExistingInsuranceMed;
        private TextBox fldOtherInsuranceMed;
        private Label Label8;
        private TextBox fldOtherInsuranceAids;
        private Label Label10;
        private TextBox fldExistingInsuranceAids;
        private TextBox fldCurrentInsuranceAids;
        private Line Line1;
        private Line Line2;
        private TextBox fldTotMedCover;
        private TextBox fldTotAidsCover;
        private Line Line3;
        private Line Line4;
        private TextBox Field1;

        /// <summary>
        /// Index of the next item FetchData reads; DataInitialize sets it to 0 before fetching
        /// starts.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// The constructor replaces this empty list with the caller's list.
        /// </summary>
        private IList<InsuranceCover> insList = new List<InsuranceCover>();
        public C1_1_1_InsDetails(Quote quote, IList<InsuranceCover> insuranceList)
        {
            CurrentQuote = quote;
            insList = insuranceList;
            InitializeComponent();
        }

        private void C1_1_1_InsDetails_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // With two items, calls at counter 0 and 1 each produce a record, and the third call
            // sees 2 >= 2 and ends the data; an empty list produces no detail at all.
            if (counter >= insList.Count)
            {
                eArgs.EOF = true;
                return;
            }
            this.Fields["CurrentInsMed"].Value = insList[counter].CurrentMedicalCover;
            this.Fields["CurrentInsAids"].Value = insList[counter].CurrentAidsCover;
            this.Fields["ExistingInsMed"].Value = insList[counter].ExistingMedicalCover;
            this.Fields["ExistingInsAids"].Value = insList[counter].ExistingAIDScover;
            this.Fields["OtherInsMed"].Value = insList[counter].OtherMedicalCover;
            this.Fields["OtherInsAids"].Value = insList[counter].OtherAidsCover;
            // Each total sums the three sources for the same item, e.g. other 100 + existing 0 +
            // current 250 gives 350.
            this.Fields["TotMedCover"].Value = insList[counter].OtherMedicalCover + insList[counter].ExistingMedicalCover + insList[counter].CurrentMedicalCover;
            this.Fields["TotAidsCover"].Value = insList[counter].OtherAidsCover + insList[counter].ExistingAIDScover + insList[counter].CurrentAidsCover;
            eArgs.EOF = false;
            // Incremented only after all eight fields are set, so every field reads the same item.
            counter++;

        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Amounts at or below zero are shown as "-"; the row checks further down compare
            // against that dash to decide which rows collapse.
            if (Convert.ToDecimal(fldCurrentInsuranceAids.Text) <= 0)
            {
                fldCurrentInsuranceAids.Text = "-";
            }
            if (Convert.ToDecimal(fldCurrentInsuranceMed.Text) <= 0)
            {
                fldCurrentInsuranceMed.Text = "-";
            }
            if (Convert.ToDecimal(fldExistingInsuranceMed.Text) <= 0)
            {
                fldExistingInsuranceMed.Text = "-";
            }
            if (Convert.ToDecimal(fldExistingInsuranceAids.Text) <= 0)
            {
                fldExistingInsuranceAids.Text = "-";
            }
            if (Convert.ToDecimal(fldOtherInsuranceMed.Text) <= 0)
            {
                fldOtherInsuranceMed.Text = "-";
            }
            if (Convert.ToDecimal(fldOtherInsuranceAids.Text) <= 0)
            {
                fldOtherInsuranceAids.Text = "-";
            }

            // Detail formats once per record, so reset the rows, tops and total lines that an
            // earlier record may have hidden or moved.
            Label3.Visible = true;
            Label4.Visible = true;
            fldExistingInsuranceMed.Visible = true;
            fldExistingInsuranceAids.Visible = true;
            fldOtherInsuranceMed.Visible = true;
            fldOtherInsuranceAids.Visible = true;
            Label4.Top = 0.9840278f;
            fldOtherInsuranceMed.Top = 0.9791667f;
            fldOtherInsuranceAids.Top = 0.9791667f;
            fldTotMedCover.Top = 1.194444f;
            fldTotAidsCover.Top = 1.194444f;
            Line1.Visible = false;
            Line2.Visible = false;
            Line3.Visible = true;
            Line4.Visible = true;
            // With no existing insurance, the totals take the Other row's old top (0.979) before
            // the Other row moves up into the Existing row's place. Line1 and Line2 sit at that
            // same height and replace Line3 and Line4.
            if (fldExistingInsuranceAids.Text == "-" & fldExistingInsuranceMed.Text == "-")
            {
                Label3.Visible = false;
                fldExistingInsuranceMed.Visible = false;
                fldExistingInsuranceAids.Visible = false;
                fldTotAidsCover.Top = fldOtherInsuranceAids.Top;
                fldTotMedCover.Top = fldOtherInsuranceAids.Top;
                Label4.Top = Label3.Top;
                fldOtherInsuranceAids.Top = fldExistingInsuranceAids.Top;
                fldOtherInsuranceMed.Top = fldExistingInsuranceMed.Top;
                Line1.Visible = true;
                Line2.Visible = true;
                Line3.Visible = false;
                Line4.Visible = false;
            }
            // The totals take the Other row's current top, which is 0.979 normally, or 0.760 if
            // the block above has already moved that row up.
            if (fldOtherInsuranceAids.Text == "-" & fldOtherInsuranceMed.Text == "-")
            {
                Label4.Visible = false;
                fldOtherInsuranceAids.Visible = false;
                fldOtherInsuranceMed.Visible = false;
                fldTotAidsCover.Top = fldOtherInsuranceAids.Top;
                fldTotMedCover.Top = fldOtherInsuranceAids.Top;
                Line1.Visible = true;
                Line2.Visible = true;
                Line3.Visible = false;
                Line4.Visible = false;
            }

            // The captions come from resource strings on every format pass, so they replace the
            // texts set in InitializeComponent.
            fldInsurabilityInfo.Text = ReportsRes.C1_InsurabilityInfo;
            Label2.Text = ReportsRes.C1_ThisPolicy;   // "This Policy"
            Label3.Text = ReportsRes.C1_ExisitingInsurance; //"Existing Insurance"
            Label4.Text = ReportsRes.C1_OtherInsurance; //"Other Insurance "
            Label8.Text = ReportsRes.C1_MedicalCover; //"Medical Cover  "
            Label10.Text = ReportsRes.C1_AidsCover; //"Aids Cover"

        }

        private void C1_1_1_InsDetails_ReportStart(object sender, EventArgs eArgs)
        {

        }

        private void C1_1_1_InsDetails_DataInitialize(object sender, EventArgs eArgs)
        {
            this.Fields.Add("CurrentInsMed");
            this.Fields.Add("CurrentInsAids");
            this.Fields.Add("ExistingInsMed");
            this.Fields.Add("ExistingInsAids");
            this.Fields.Add("OtherInsMed");
            this.Fields.Add("OtherInsAids");
            this.Fields.Add("TotMedCover");
            this.Fields.Add("TotAidsCover");
            counter = 0;
        }

        /// <summary>
        /// Every control in the array gets BeginInit before any property is set and EndInit after
        /// all are set; the four lines are not in the array.
        /// </summary>
        public void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(C1_1_1_InsDetails));
            Detail = new Detail();
            fldInsurabilityInfo = new TextBox();
            fldCurrentInsuranceMed = new TextBox();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            fldExistingInsuranceMed = new TextBox();
            fldOtherInsuranceMed = new TextBox();
            Label8 = new Label();
            fldOtherInsuranceAids = new TextBox();
            Label10 = new Label();
            fldExistingInsuranceAids = new TextBox();
            fldCurrentInsuranceAids = new TextBox();
            Line1 = new Line();
            Line2 = new Line();
            fldTotMedCover = new TextBox();
            fldTotAidsCover = new TextBox();
            Line3 = new Line();
            Line4 = new Line();
            Field1 = new TextBox();

            ISupportInitialize[] initializing = new ISupportInitialize[]
            {
                (ISupportInitialize)fldInsurabilityInfo,
                (ISupportInitialize)fldCurrentInsuranceMed,
                (ISupportInitialize)Label2,
                (ISupportInitialize)Label3,
                (ISupportInitialize)Label4,
                (ISupportInitialize)fldExistingInsuranceMed,
                (ISupportInitialize)fldOtherInsuranceMed,
                (ISupportInitialize)Label8,
                (ISupportInitialize)fldOtherInsuranceAids,
                (ISupportInitialize)Label10,
                (ISupportInitialize)fldExistingInsuranceAids,
                (ISupportInitialize)fldCurrentInsuranceAids,
                (ISupportInitialize)fldTotMedCover,
                (ISupportInitialize)fldTotAidsCover,
                (ISupportInitialize)Field1,
                (ISupportInitialize)this
            };
            foreach (ISupportInitialize item in initializing)
            {
                item.BeginInit();
            }

            Detail.CanShrink = true;
            Detail.ColumnSpacing = 0f;
            Detail.Controls.AddRange(new ARControl[]
            {
                fldInsurabilityInfo, fldCurrentInsuranceMed, Label2, Label3, Label4,
                fldExistingInsuranceMed, fldOtherInsuranceMed, Label8, fldOtherInsuranceAids, Label10,
                fldExistingInsuranceAids, fldCurrentInsuranceAids, Line1, Line2, fldTotMedCover,
                fldTotAidsCover, Line3, Line4, Field1
            });
            Detail.Height = 1.603472f;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";

            const string boldStyle = "font-weight: bold; vertical-align: middle; ";
            const string leftStyle = "vertical-align: middle; ";
            const string rightStyle = "text-align: right; vertical-align: middle; ";
            const string unknownText = "<Unknown>";

            SetupTextBox(fldInsurabilityInfo, "fldInsurabilityInfo", "InsurabilityInfo", 0f, 0.02777778f, 6.742361f, 0.2083333f, boldStyle, unknownText);

            SetupTextBox(fldCurrentInsuranceMed, "fldCurrentInsuranceMed", "CurrentInsMed", 1.597222f, 0.5416667f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldCurrentInsuranceMed.OutputFormat = resources.GetString("fldCurrentInsuranceMed.OutputFormat");

            SetupLabel(Label2, "Label2", "This Policy", 0f, 0.5416667f, 1.527778f, leftStyle);
            SetupLabel(Label3, "Label3", "Existing Insurance", 0f, 0.7638889f, 1.527778f, leftStyle);
            SetupLabel(Label4, "Label4", "Other Insurance ", 0f, 0.9840278f, 1.527778f, leftStyle);

            SetupTextBox(fldExistingInsuranceMed, "fldExistingInsuranceMed", "ExistingInsMed", 1.597222f, 0.7604167f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldExistingInsuranceMed.OutputFormat = resources.GetString("fldExistingInsuranceMed.OutputFormat");

            SetupTextBox(fldOtherInsuranceMed, "fldOtherInsuranceMed", "OtherInsMed", 1.59375f, 0.9791667f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldOtherInsuranceMed.OutputFormat = resources.GetString("fldOtherInsuranceMed.OutputFormat");

            SetupLabel(Label8, "Label8", "Medical Cover  ", 1.597222f, 0.2777778f, 1.041667f, rightStyle);

            SetupTextBox(fldOtherInsuranceAids, "fldOtherInsuranceAids", "OtherInsAids", 2.673611f, 0.9791667f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldOtherInsuranceAids.OutputFormat = resources.GetString("fldOtherInsuranceAids.OutputFormat");

            SetupLabel(Label10, "Label10", "Aids Cover", 2.673611f, 0.2777778f, 1.041667f, rightStyle);

            SetupTextBox(fldExistingInsuranceAids, "fldExistingInsuranceAids", "ExistingInsAids", 2.673611f, 0.7604167f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldExistingInsuranceAids.OutputFormat = resources.GetString("fldExistingInsuranceAids.OutputFormat");

            SetupTextBox(fldCurrentInsuranceAids, "fldCurrentInsuranceAids", "CurrentInsAids", 2.673611f, 0.5416667f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldCurrentInsuranceAids.OutputFormat = resources.GetString("fldCurrentInsuranceAids.OutputFormat");

            SetupLine(Line1, "Line1", 1.59375f, 2.625f, 0.9791667f);
            SetupLine(Line2, "Line2", 2.677083f, 3.708333f, 0.9791667f);

            SetupTextBox(fldTotMedCover, "fldTotMedCover", "TotMedCover", 1.59375f, 1.194444f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldTotMedCover.OutputFormat = resources.GetString("fldTotMedCover.OutputFormat");

            SetupTextBox(fldTotAidsCover, "fldTotAidsCover", "TotAidsCover", 2.677083f, 1.194444f, 1.041667f, 0.2083333f, rightStyle, unknownText);
            fldTotAidsCover.OutputFormat = resources.GetString("fldTotAidsCover.OutputFormat");

            SetupLine(Line3, "Line3", 1.59375f, 2.625f, 1.177083f);
            SetupLine(Line4, "Line4", 2.677083f, 3.708333f, 1.177083f);

            SetupTextBox(Field1, "Field1", "InsurabilityInfo", 0.04930555f, 1.423611f, 6.742361f, 0.1388889f, boldStyle, null);

            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0f;
            this.PageSettings.Margins.Left = 0f;
            this.PageSettings.Margins.Right = 0f;
            this.PageSettings.Margins.Top = 0f;
            this.PageSettings.PaperHeight = 11.69f;
            this.PageSettings.PaperWidth = 8.27f;
            this.PrintWidth = 7.270833f;
            this.Sections.Add(Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));

            foreach (ISupportInitialize item in initializing)
            {
                item.EndInit();
            }

            this.DataInitialize += new EventHandler(C1_1_1_InsDetails_DataInitialize);
            this.FetchData += new ActiveReport.FetchEventHandler(C1_1_1_InsDetails_FetchData);
            Detail.Format += new EventHandler(Detail_Format);
            this.ReportStart += new EventHandler(C1_1_1_InsDetails_ReportStart);
        }

        /// <summary>
        /// Sets all four border sides to no line, with the colour left black.
        /// </summary>
        private static void ClearBorder(ARControl control)
        {
            control.Border.BottomColor = Color.Black;
            control.Border.BottomStyle = BorderLineStyle.None;
            control.Border.LeftColor = Color.Black;
            control.Border.LeftStyle = BorderLineStyle.None;
            control.Border.RightColor = Color.Black;
            control.Border.RightStyle = BorderLineStyle.None;
            control.Border.TopColor = Color.Black;
            control.Border.TopStyle = BorderLineStyle.None;
        }

        /// <summary>
        /// CanShrink lets an empty box take no height, and DataField binds the box to a field added
        /// in DataInitialize.
        /// </summary>
        private static void SetupTextBox(TextBox box, string name, string dataField, float left, float top, float width, float height, string style, string text)
        {
            ClearBorder(box);
            box.CanShrink = true;
            box.DataField = dataField;
            box.Height = height;
            box.Left = left;
            box.Name = name;
            box.Style = style;
            box.Text = text;
            box.Top = top;
            box.Width = width;
        }

        private static void SetupLabel(Label label, string name, string text, float left, float top, float width, string style)
        {
            ClearBorder(label);
            // Fixed at the same height as the amount text boxes so labels and values line up on
            // each row.
            label.Height = 0.2083333f;
            label.HyperLink = null;
            label.Left = left;
            label.Name = name;
            label.Style = style;
            label.Text = text;
            label.Top = top;
            label.Width = width;
        }

        /// <summary>
        /// Lines start hidden, and Detail_Format shows either the upper pair or the lower pair. The
        /// fixed width equals the span of both pairs, e.g. 2.625 - 1.59375 = 1.03125 and 3.708333 -
        /// 2.677083 = 1.03125.
        /// </summary>
        private static void SetupLine(Line line, string name, float x1, float x2, float y)
        {
            ClearBorder(line);
            line.Height = 0f;
            line.Left = x1;
            line.LineWeight = 1f;
            line.Name = name;
            line.Top = y;
            line.Visible = false;
            line.Width = 1.03125f;
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y;
            line.Y2 = y;
        }
    }
}
