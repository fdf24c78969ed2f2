/*
 * Assembles section H of a quote report from three subreports, each placed in its own group header
 * around a hidden Detail band of zero height. PopulateData attaches complaints and explanatory
 * notes unless the package class is "O". It attaches premiums payable only for a qualifying quote.
 * For that table, CreateTermPremiums first appends the rows that H30_PremiumPayable later reads
 * from CurrentQuote.TermPremiums.
 */
#region Using directives

using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;
using System.Collections.Generic;
using DalroRel.Reports.Util;
#endregion

namespace DalroRel.Reports.SubReports.EAC_Section_H
{
    public class Section_H : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader ghComplaints;
        private DataDynamics.ActiveReports.SubReport subComplaints;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupHeader ghExplanatoryNotes;
        private DataDynamics.ActiveReports.GroupFooter gfExplanatoryNotes;
        private DataDynamics.ActiveReports.SubReport subExplanatoryNotes;
        private DataDynamics.ActiveReports.GroupHeader ghPremiumsPayable;
        private DataDynamics.ActiveReports.SubReport subPremiumsPayable;
        private DataDynamics.ActiveReports.GroupFooter gfPremiumsPayable;
        private DataDynamics.ActiveReports.GroupFooter gfComplaints;

        public Section_H(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_H));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghComplaints = new DataDynamics.ActiveReports.GroupHeader();
            this.subComplaints = new DataDynamics.ActiveReports.SubReport();
            this.gfComplaints = new DataDynamics.ActiveReports.GroupFooter();
            this.ghExplanatoryNotes = new DataDynamics.ActiveReports.GroupHeader();
            this.subExplanatoryNotes = new DataDynamics.ActiveReports.SubReport();
            this.gfExplanatoryNotes = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPremiumsPayable = new DataDynamics.ActiveReports.GroupHeader();
            this.gfPremiumsPayable = new DataDynamics.ActiveReports.GroupFooter();
            this.subPremiumsPayable = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // ghComplaints
            // 
            this.ghComplaints.CanShrink = true;
            this.ghComplaints.ColumnGroupKeepTogether = true;
            this.ghComplaints.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                                this.subComplaints});
            this.ghComplaints.Height = 0.25F;
            this.ghComplaints.Name = "ghComplaints";
            this.ghComplaints.Visible = false;
            // 
            // subComplaints
            // 
            this.subComplaints.CloseBorder = false;
            this.subComplaints.Height = 0.25F;
            this.subComplaints.Left = 0F;
            this.subComplaints.Name = "subComplaints";
            this.subComplaints.Report = null;
            this.subComplaints.Top = 0F;
            this.subComplaints.Width = 8.1875F;
            // 
            // gfComplaints
            // 
            this.gfComplaints.CanShrink = true;
            this.gfComplaints.Height = 0F;
            this.gfComplaints.Name = "gfComplaints";
            this.gfComplaints.Visible = false;
            // 
            // ghExplanatoryNotes
            // 
            this.ghExplanatoryNotes.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                                      this.subExplanatoryNotes});
            this.ghExplanatoryNotes.Height = 0.25F;
            this.ghExplanatoryNotes.Name = "ghExplanatoryNotes";
            // 
            // subExplanatoryNotes
            // 
            this.subExplanatoryNotes.CloseBorder = false;
            this.subExplanatoryNotes.Height = 0.25F;
            this.subExplanatoryNotes.Left = 0F;
            this.subExplanatoryNotes.Name = "subExplanatoryNotes";
            this.subExplanatoryNotes.Report = null;
            this.subExplanatoryNotes.Top = 0F;
            this.subExplanatoryNotes.Width = 8.1875F;
            // 
            // gfExplanatoryNotes
            // 
            this.gfExplanatoryNotes.Height = 0F;
            this.gfExplanatoryNotes.Name = "gfExplanatoryNotes";
            // 
            // ghPremiumsPayable
            // 
            this.ghPremiumsPayable.CanShrink = true;
            this.ghPremiumsPayable.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                                     this.subPremiumsPayable});
            this.ghPremiumsPayable.Height = 0.25F;
            this.ghPremiumsPayable.Name = "ghPremiumsPayable";
            // 
            // gfPremiumsPayable
            // 
            this.gfPremiumsPayable.Height = 0F;
            this.gfPremiumsPayable.Name = "gfPremiumsPayable";
            // 
            // subPremiumsPayable
            // 
            this.subPremiumsPayable.CloseBorder = false;
            this.subPremiumsPayable.Height = 0.25F;
            this.subPremiumsPayable.Left = 0F;
            this.subPremiumsPayable.Name = "subPremiumsPayable";
            this.subPremiumsPayable.Report = null;
            this.subPremiumsPayable.Top = 0F;
            this.subPremiumsPayable.Width = 8.1875F;
            // 
            // Section_H
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghComplaints);
            this.Sections.Add(this.ghExplanatoryNotes);
            this.Sections.Add(this.ghPremiumsPayable);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfPremiumsPayable);
            this.Sections.Add(this.gfExplanatoryNotes);
            this.Sections.Add(this.gfComplaints);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        public override void PopulateData()
        {
            if (CurrentQuote.PackageClass.Code != "O")
            {
                // The complaints header starts hidden in the layout, so only this branch makes it
                // print.
                ghComplaints.Visible = true;
                subComplaints.Report = new H10_Complaints(CurrentQuote);
                ghExplanatoryNotes.Visible = true;
                subExplanatoryNotes.Report = new H20_ExplanatoryNotes(CurrentQuote);
            }
            // The premium table needs an AIM type other than "1", a non-deferred AIM and at least
            // one premium in the policy image. The rows are built before the subreport is
            // constructed.
            if (CurrentQuote.AIMTypeCode.Code != "1" &&
                (!CurrentQuote.IsDeferredAIM &&
                CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums.Count > 0))
            {
                CreateTermPremiums();
                subPremiumsPayable.Report = new H30_PremiumPayable(CurrentQuote);

            }
        }

        private void CreateTermPremiums()
        {
            TermPremiums til;
            // Converts the term from months to whole years by integer division, so 246 months
            // gives 20.
            int premiumTerm = CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12;
            MaturityValueImage image = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            int i;
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                for(i = 0; i < premiumTerm; i++)
                {
                    // Stops early when the image holds fewer yearly premiums than the term.
                    if (i >= image.TermPremiums.Count)
                    {
                        return;
                    }
                    // Keeps years 1–5, years 10, 15 and 20, and the final year, so a 25-year term
                    // yields 1, 2, 3, 4, 5, 10, 15, 20 and 25. A year that meets two tests is
                    // still added once.
                    if (i < 5 || ((i > 4 && i < 20) && (i + 1) % 5 == 0) || i + 1 == premiumTerm)
                    {
                        til = new TermPremiums();
                        til.Year = (i + 1).ToString();
                        til.Premium = image.TermPremiums[i];
                        CurrentQuote.TermPremiums.Add(til);
                    }
                }
            }
            else
            {
                DateTime entryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;
                IntCollection coll = CurrentQuote.ProductRuleValues.CashValueDurations.Value;
                int last = 0;
                string month = "";
                // Pads single-digit months so labels read MM/yyyy, with month 3 giving "03".
                if (entryDate.Month < 10)
                {
                    month = "0";
                }
                for (i = 0; i < coll.Count; i++)
                {
                    // Listing stops at the first duration of 21 or more. Each kept duration is
                    // both the year offset and the index into image.TermPremiums.
                    if (coll[i] >= 21)
                    {
                        break;
                    }
                    til = new TermPremiums();
                    int year = entryDate.Year + coll[i];
                    til.Year = month + entryDate.Month.ToString() + "/" + year.ToString();
                    til.Premium = image.TermPremiums[coll[i]];
                    CurrentQuote.TermPremiums.Add(til);
                    last = coll[i];
                }
                // Adds the final premium year when the duration rows stop short of it. With
                // durations 0 to 20 in steps of 5 and a 30-year term, last is 20 < 29, so a row
                // using TermPremiums[29] follows.
                if(last < (premiumTerm - 1))
                {
                    til = new TermPremiums();
                    int year = entryDate.Year + premiumTerm - 1;
                    til.Year = month + entryDate.Month.ToString() + "/" + year.ToString();
                    til.Premium = image.TermPremiums[premiumTerm - 1];
                    CurrentQuote.TermPremiums.Add(til);
                }
            }
        }
    }
}
