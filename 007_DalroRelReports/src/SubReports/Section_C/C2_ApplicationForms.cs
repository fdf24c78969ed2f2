/*
 * Builds a subreport that prints one detail row per entry in the quote's ApplicationTypeList
 * without a bound data source. DataInitialize declares the Type, Colon and Version fields and
 * resets the row counter. ActiveReports then calls FetchData once per row until it sets EOF. Each
 * row carries the entry's type, a colon and its version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_C
{
    public class C2_ApplicationForms : AbstractReport
    {

        private GroupHeader ghAdditionalInfo;
        private Detail Detail;
        private TextBox fldFormType;
        private TextBox fldVersion;
        private TextBox fldColon;
        private GroupFooter GroupFooter1;

        /// <summary>
        /// Index of the next ApplicationTypeList entry that FetchData will emit; DataInitialize
        /// sets it to 0 before the first fetch.
        /// </summary>
        private int counter = -1;
        
        
        /// <summary>
        /// C2 - Attach Application Forms and Supplemental Application Forms
        /// </summary>
        /// <param name="quote">Основной Quote-обьект, содержит всю информацию о страхуемом и страховании</param>
        public C2_ApplicationForms(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
        }
       

        private void C2_ApplicationForms_ReportStart(object sender, EventArgs eArgs)
        {

            

        }

        private void C2_ApplicationForms_DataInitialize(object sender, EventArgs eArgs)
        {
            // These field names must exist before FetchData assigns to them by name.
            Fields.Add("Type");
            Fields.Add("Colon");
            Fields.Add("Version");

            counter = 0;
            
        }

        private void C2_ApplicationForms_FetchData(object sender, FetchEventArgs eArgs)
        {
            // An empty list sets EOF on the first call, so no detail rows print.
            if (counter >= CurrentQuote.ProductRuleValues.ApplicationTypeList.Count)
            {
                eArgs.EOF = true;
                return;
            }

            Fields["Type"].Value = CurrentQuote.ProductRuleValues.ApplicationTypeList[counter].Type;
            Fields["Colon"].Value = ":";
            // With three entries, the first two versions get ", " plus the C2_Or resource text and
            // the third stays bare.
            if (counter + 1 == CurrentQuote.ProductRuleValues.ApplicationTypeList.Count)
                Fields["Version"].Value = CurrentQuote.ProductRuleValues.ApplicationTypeList[counter].Version;
            else 
                Fields["Version"].Value = CurrentQuote.ProductRuleValues.ApplicationTypeList[counter].Version + ", " + ReportsRes.C2_Or;


            eArgs.EOF = false;

            // Advancing only after the fields are filled makes the next fetch read the next entry.
            counter++;
        }


        /// <summary>
        /// Lays out a zero-height group header, the detail band and a zero-height footer, and wires
        /// the three report events to the handlers above.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C2_ApplicationForms));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldFormType = new DataDynamics.ActiveReports.TextBox();
            this.fldVersion = new DataDynamics.ActiveReports.TextBox();
            this.fldColon = new DataDynamics.ActiveReports.TextBox();
            this.ghAdditionalInfo = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldFormType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldFormType,
            this.fldVersion,
            this.fldColon});
            this.Detail.Height = 0.2618056F;
            this.Detail.Name = "Detail";
            // 
            // fldFormType
            // 
            this.fldFormType.CanShrink = true;
            this.fldFormType.DataField = "Type";
            this.fldFormType.Height = 0.2090278F;
            this.fldFormType.Left = 0.5F;
            this.fldFormType.Name = "fldFormType";
            this.fldFormType.Style = "vertical-align: middle";
            this.fldFormType.Text = "The longest form is 30 characters.";
            this.fldFormType.Top = 0F;
            this.fldFormType.Width = 7.625F;
            // 
            // fldVersion
            // 
            this.fldVersion.CanShrink = true;
            this.fldVersion.DataField = "Version";
            this.fldVersion.Height = 0.2090278F;
            this.fldVersion.Left = 4.75F;
            this.fldVersion.Name = "fldVersion";
            this.fldVersion.Style = "vertical-align: middle";
            this.fldVersion.Text = "The longest form is 30 characters.";
            this.fldVersion.Top = 0F;
            this.fldVersion.Visible = false;
            this.fldVersion.Width = 3.375F;
            // 
            // fldColon
            // 
            this.fldColon.Height = 0.2F;
            this.fldColon.Left = 4.65F;
            this.fldColon.Name = "fldColon";
            this.fldColon.Text = ":";
            this.fldColon.Top = 0F;
            this.fldColon.Visible = false;
            this.fldColon.Width = 0.0625F;
            // 
            // ghAdditionalInfo
            // 
            this.ghAdditionalInfo.CanShrink = true;
            this.ghAdditionalInfo.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghAdditionalInfo.Height = 0F;
            this.ghAdditionalInfo.Name = "ghAdditionalInfo";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // C2_ApplicationForms
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghAdditionalInfo);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.C2_ApplicationForms_FetchData);
            this.ReportStart += new System.EventHandler(this.C2_ApplicationForms_ReportStart);
            this.DataInitialize += new System.EventHandler(this.C2_ApplicationForms_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldFormType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }





        public override void PopulateData()
        {
            
        }
    }
}
