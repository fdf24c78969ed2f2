/*
 * Builds a report section for one quote with an insurer-address subreport and, optionally, a
 * broker-info subreport. The constructor stores the quote, then InitializeComponent lays out two
 * hidden group headers, each holding an empty subreport slot. PopulateData then shows the address
 * header and fills its slot. InitializeComponent must run first, because PopulateData assigns into
 * controls it creates.
 */
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_G
{
    public class Section_G : AbstractReport 
    {
        private DataDynamics.ActiveReports.GroupHeader ghAddress;
        private DataDynamics.ActiveReports.SubReport subAddress;
        private DataDynamics.ActiveReports.GroupHeader ghBrokerInfo;
        private DataDynamics.ActiveReports.SubReport subBrokerInfo;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;


        public Section_G(DalroRel.Reports.Model.Quote quote)
        {
            this.CurrentQuote = quote;

            InitializeComponent();
            this.PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_G));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghAddress = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghBrokerInfo = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.subAddress = new DataDynamics.ActiveReports.SubReport();
            this.subBrokerInfo = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghAddress
            // 
            this.ghAddress.CanShrink = true;
            this.ghAddress.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subAddress});
            this.ghAddress.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghAddress.Height = 0.25F;
            this.ghAddress.Name = "ghAddress";
            this.ghAddress.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.1354167F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghBrokerInfo
            // 
            this.ghBrokerInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subBrokerInfo});
            this.ghBrokerInfo.Height = 0.25F;
            this.ghBrokerInfo.Name = "ghBrokerInfo";
            this.ghBrokerInfo.Visible = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // subAddress
            // 
            this.subAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.subAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.subAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subAddress.Border.RightColor = System.Drawing.Color.Black;
            this.subAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subAddress.Border.TopColor = System.Drawing.Color.Black;
            this.subAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subAddress.CloseBorder = false;
            this.subAddress.Height = 0.25F;
            this.subAddress.Left = 0F;
            this.subAddress.Name = "subAddress";
            this.subAddress.Report = null;
            this.subAddress.Top = 0F;
            this.subAddress.Width = 8.375F;
            // 
            // subBrokerInfo
            // 
            this.subBrokerInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.subBrokerInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subBrokerInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.subBrokerInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subBrokerInfo.Border.RightColor = System.Drawing.Color.Black;
            this.subBrokerInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subBrokerInfo.Border.TopColor = System.Drawing.Color.Black;
            this.subBrokerInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subBrokerInfo.CloseBorder = false;
            this.subBrokerInfo.Height = 0.25F;
            this.subBrokerInfo.Left = 0F;
            this.subBrokerInfo.Name = "subBrokerInfo";
            this.subBrokerInfo.Report = null;
            this.subBrokerInfo.Top = 0F;
            this.subBrokerInfo.Width = 8.375F;
            // 
            // Section_G
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghAddress);
            this.Sections.Add(this.ghBrokerInfo);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font" +
                        "-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit" +
                        "; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public override void PopulateData()
        {
            // The value comes from the first insured life's client address and is read for every
            // quote, so that whole chain must be non-null even though only the company "4" branch
            // uses it.
            string regionCode = this.CurrentQuote.InsuredLives.FirstLife.Client.Address.CountryCode.Code;
            ghAddress.Visible = true;
            // Branches are tested in order. Companies "2" and "1" win regardless of region, while
            // company "4" outside "LSO" falls through to the package-class tests and gets
            // G1_InsurersAddress unless the class is "O" or "P".
            if (this.CurrentQuote.CompanyCode.Code == "2")
            {
                this.subAddress.Report = new G2_1_InsurersAddress(this.CurrentQuote);
            }
            else if (this.CurrentQuote.CompanyCode.Code == "1")
            {
                this.subAddress.Report = new G3_InsurersAddress(this.CurrentQuote);
            }
            else if (regionCode == "LSO" && this.CurrentQuote.CompanyCode.Code == "4")
            {
                // Packages BHC, BLC, LHC and LLC get G4_1_InsurersAddress; any other package gets
                // G4_InsurersAddress.
                if (this.CurrentQuote.PackageCode.Code != "BHC" && this.CurrentQuote.PackageCode.Code != "BLC" &&
                    this.CurrentQuote.PackageCode.Code != "LHC" && this.CurrentQuote.PackageCode.Code != "LLC")
                {
                    this.subAddress.Report = new G4_InsurersAddress(this.CurrentQuote);
                }
                else
                {
                    this.subAddress.Report = new G4_1_InsurersAddress(this.CurrentQuote);
                }
            }
            else if (this.CurrentQuote.PackageClass.Code != "O" && this.CurrentQuote.PackageClass.Code != "P")
            {
                this.subAddress.Report = new G1_InsurersAddress(this.CurrentQuote);
            }
            else
            {
                this.subAddress.Report = new G1_InsurersAddress_CPO(this.CurrentQuote);
            }

            // The broker group header starts hidden, so it prints only for IsDalroRel quotes.
            if (this.CurrentQuote.IsDalroRel)
            {
                this.ghBrokerInfo.Visible = true;
                this.subBrokerInfo.Report = new G8_BrokerInfo(this.CurrentQuote);
            }

        } // PopulateData
    }
}
