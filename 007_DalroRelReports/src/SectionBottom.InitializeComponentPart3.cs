/*
 * Places and styles the report's labels, fields and lines, reading field output formats from
 * resources.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.ComponentModel;
using System.Drawing;

namespace DalroRel.Reports
{
    public partial class SectionBottom : ActiveReport
    {
        /// <summary>
        /// Field OutputFormat strings come from SectionBottom resources under each control's name.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SectionBottom));
            this.Label169.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label169.Border.TopColor = System.Drawing.Color.Black;
            this.Label169.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label169.Height = 0.2083333F;
            this.Label169.HyperLink = null;
            this.Label169.Left = 4.770833F;
            this.Label169.Name = "Label169";
            this.Label169.Style = "text-align: center; vertical-align: middle; ";
            this.Label169.Text = ":";
            this.Label169.Top = 0.2916667F;
            this.Label169.Width = 0.125F;
            // 
            // fldCommissionSacrifice
            // 
            this.fldCommissionSacrifice.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCommissionSacrifice.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSacrifice.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCommissionSacrifice.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSacrifice.Border.RightColor = System.Drawing.Color.Black;
            this.fldCommissionSacrifice.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSacrifice.Border.TopColor = System.Drawing.Color.Black;
            this.fldCommissionSacrifice.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSacrifice.CanGrow = false;
            this.fldCommissionSacrifice.Height = 0.2083333F;
            this.fldCommissionSacrifice.Left = 4.895833F;
            this.fldCommissionSacrifice.Name = "fldCommissionSacrifice";
            this.fldCommissionSacrifice.OutputFormat = resources.GetString("fldCommissionSacrifice.OutputFormat");
            this.fldCommissionSacrifice.Style = "vertical-align: middle; ";
            this.fldCommissionSacrifice.Text = "<Unknown>";
            this.fldCommissionSacrifice.Top = 0.2916667F;
            this.fldCommissionSacrifice.Width = 2.791667F;
            // 
            // Line11
            // 
            this.Line11.Border.BottomColor = System.Drawing.Color.Black;
            this.Line11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line11.Border.LeftColor = System.Drawing.Color.Black;
            this.Line11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line11.Border.RightColor = System.Drawing.Color.Black;
            this.Line11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line11.Border.TopColor = System.Drawing.Color.Black;
            this.Line11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line11.Height = 0F;
            this.Line11.Left = 0.2083333F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.06944445F;
            this.Line11.Width = 7.479167F;
            this.Line11.X1 = 0.2083333F;
            this.Line11.X2 = 7.6875F;
            this.Line11.Y1 = 0.06944445F;
            this.Line11.Y2 = 0.06944445F;
            // 
            // lblCommSetFee
            // 
            this.lblCommSetFee.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCommSetFee.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFee.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCommSetFee.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFee.Border.RightColor = System.Drawing.Color.Black;
            this.lblCommSetFee.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFee.Border.TopColor = System.Drawing.Color.Black;
            this.lblCommSetFee.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFee.Height = 0.2083333F;
            this.lblCommSetFee.HyperLink = null;
            this.lblCommSetFee.Left = 0.625F;
            this.lblCommSetFee.Name = "lblCommSetFee";
            this.lblCommSetFee.Style = "vertical-align: middle; ";
            this.lblCommSetFee.Text = "Set fee (payable in advance)";
            this.lblCommSetFee.Top = 0.5208333F;
            this.lblCommSetFee.Width = 4.104167F;
            // 
            // lblCommSetFeeColon
            // 
            this.lblCommSetFeeColon.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCommSetFeeColon.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFeeColon.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCommSetFeeColon.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFeeColon.Border.RightColor = System.Drawing.Color.Black;
            this.lblCommSetFeeColon.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFeeColon.Border.TopColor = System.Drawing.Color.Black;
            this.lblCommSetFeeColon.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCommSetFeeColon.Height = 0.2083333F;
            this.lblCommSetFeeColon.HyperLink = null;
            this.lblCommSetFeeColon.Left = 4.770833F;
            this.lblCommSetFeeColon.Name = "lblCommSetFeeColon";
            this.lblCommSetFeeColon.Style = "text-align: center; vertical-align: middle; ";
            this.lblCommSetFeeColon.Text = ":";
            this.lblCommSetFeeColon.Top = 0.5208333F;
            this.lblCommSetFeeColon.Width = 0.125F;
            // 
            // fldCommissionSetFee
            // 
            this.fldCommissionSetFee.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCommissionSetFee.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSetFee.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCommissionSetFee.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSetFee.Border.RightColor = System.Drawing.Color.Black;
            this.fldCommissionSetFee.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSetFee.Border.TopColor = System.Drawing.Color.Black;
            this.fldCommissionSetFee.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCommissionSetFee.CanGrow = false;
            this.fldCommissionSetFee.Height = 0.2083333F;
            this.fldCommissionSetFee.Left = 4.895833F;
            this.fldCommissionSetFee.Name = "fldCommissionSetFee";
            this.fldCommissionSetFee.OutputFormat = resources.GetString("fldCommissionSetFee.OutputFormat");
            this.fldCommissionSetFee.Style = "vertical-align: middle; ";
            this.fldCommissionSetFee.Text = "<Unknown>";
            this.fldCommissionSetFee.Top = 0.5208333F;
            this.fldCommissionSetFee.Width = 2.802083F;
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAdditionalInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAdditionalInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblAdditionalInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblAdditionalInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalInfo.Height = 0.1875F;
            this.lblAdditionalInfo.HyperLink = null;
            this.lblAdditionalInfo.Left = 0.2083333F;
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblAdditionalInfo.Text = "<Unknown>";
            this.lblAdditionalInfo.Top = 0.08333334F;
            this.lblAdditionalInfo.Width = 7.479167F;
            // 
            // sarAdditionalInfo
            // 
            this.sarAdditionalInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.sarAdditionalInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarAdditionalInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.sarAdditionalInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarAdditionalInfo.Border.RightColor = System.Drawing.Color.Black;
            this.sarAdditionalInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarAdditionalInfo.Border.TopColor = System.Drawing.Color.Black;
            this.sarAdditionalInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarAdditionalInfo.CloseBorder = false;
            this.sarAdditionalInfo.Height = 0.2090278F;
            this.sarAdditionalInfo.Left = 0.2090278F;
            this.sarAdditionalInfo.Name = "sarAdditionalInfo";
            this.sarAdditionalInfo.Report = null;
            this.sarAdditionalInfo.Top = 0.3201389F;
            this.sarAdditionalInfo.Width = 7.480556F;
            // 
            // Line17
            // 
            this.Line17.Border.BottomColor = System.Drawing.Color.Black;
            this.Line17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line17.Border.LeftColor = System.Drawing.Color.Black;
            this.Line17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line17.Border.RightColor = System.Drawing.Color.Black;
            this.Line17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line17.Border.TopColor = System.Drawing.Color.Black;
            this.Line17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line17.Height = 0F;
            this.Line17.Left = 0.2083333F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0.06944445F;
            this.Line17.Width = 7.479167F;
            this.Line17.X1 = 0.2083333F;
            this.Line17.X2 = 7.6875F;
            this.Line17.Y1 = 0.06944445F;
            this.Line17.Y2 = 0.06944445F;
            // 
            // lblLifeDetails
            // 
            this.lblLifeDetails.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeDetails.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDetails.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeDetails.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDetails.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeDetails.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDetails.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeDetails.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDetails.Height = 0.1875F;
            this.lblLifeDetails.HyperLink = null;
            this.lblLifeDetails.Left = 0.2083333F;
            this.lblLifeDetails.Name = "lblLifeDetails";
            this.lblLifeDetails.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblLifeDetails.Text = "<Unknown>";
            this.lblLifeDetails.Top = 0.08333334F;
            this.lblLifeDetails.Width = 7.479167F;
            // 
            // lblFirstLife
            // 
            this.lblFirstLife.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFirstLife.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstLife.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFirstLife.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstLife.Border.RightColor = System.Drawing.Color.Black;
            this.lblFirstLife.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstLife.Border.TopColor = System.Drawing.Color.Black;
            this.lblFirstLife.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstLife.Height = 0.2083333F;
            this.lblFirstLife.HyperLink = null;
            this.lblFirstLife.Left = 2.697917F;
            this.lblFirstLife.Name = "lblFirstLife";
            this.lblFirstLife.Style = "text-decoration: underline; font-weight: bold; vertical-align: middle; ";
            this.lblFirstLife.Text = "<Unknown>";
            this.lblFirstLife.Top = 0.2916667F;
            this.lblFirstLife.Width = 2.333333F;
            // 
            // lblLifeName
            // 
            this.lblLifeName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeName.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeName.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeName.Height = 0.2083333F;
            this.lblLifeName.HyperLink = null;
            this.lblLifeName.Left = 0.625F;
            this.lblLifeName.Name = "lblLifeName";
            this.lblLifeName.Style = "vertical-align: middle; ";
            this.lblLifeName.Text = "Name";
            this.lblLifeName.Top = 0.5208333F;
            this.lblLifeName.Width = 1.916667F;
            // 
            // lblLifeDOB
            // 
            this.lblLifeDOB.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeDOB.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDOB.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeDOB.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDOB.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeDOB.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDOB.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeDOB.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeDOB.Height = 0.2083333F;
            this.lblLifeDOB.HyperLink = null;
            this.lblLifeDOB.Left = 0.625F;
            this.lblLifeDOB.Name = "lblLifeDOB";
            this.lblLifeDOB.Style = "vertical-align: middle; ";
            this.lblLifeDOB.Text = "Date of birth";
            this.lblLifeDOB.Top = 0.75F;
            this.lblLifeDOB.Width = 1.916667F;
            // 
            // lblSecondLife
            // 
            this.lblSecondLife.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSecondLife.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecondLife.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSecondLife.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecondLife.Border.RightColor = System.Drawing.Color.Black;
            this.lblSecondLife.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecondLife.Border.TopColor = System.Drawing.Color.Black;
            this.lblSecondLife.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecondLife.Height = 0.2083333F;
            this.lblSecondLife.HyperLink = null;
            this.lblSecondLife.Left = 5.354167F;
            this.lblSecondLife.Name = "lblSecondLife";
            this.lblSecondLife.Style = "text-decoration: underline; font-weight: bold; vertical-align: middle; ";
            this.lblSecondLife.Text = "<Unknown>";
            this.lblSecondLife.Top = 0.2916667F;
            this.lblSecondLife.Width = 2.333333F;
            // 
            // fldLife1Sex
            // 
            this.fldLife1Sex.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife1Sex.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Sex.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife1Sex.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Sex.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife1Sex.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Sex.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife1Sex.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Sex.Height = 0.2083333F;
            this.fldLife1Sex.Left = 2.697917F;
            this.fldLife1Sex.Name = "fldLife1Sex";
            this.fldLife1Sex.OutputFormat = resources.GetString("fldLife1Sex.OutputFormat");
            this.fldLife1Sex.Style = "vertical-align: middle; ";
            this.fldLife1Sex.Text = "<Unknown>";
            this.fldLife1Sex.Top = 1.208333F;
            this.fldLife1Sex.Width = 2.333333F;
            // 
            // lblLifeAge
            // 
            this.lblLifeAge.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeAge.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAge.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeAge.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAge.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeAge.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAge.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeAge.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAge.Height = 0.2083333F;
            this.lblLifeAge.HyperLink = null;
            this.lblLifeAge.Left = 0.625F;
            this.lblLifeAge.Name = "lblLifeAge";
            this.lblLifeAge.Style = "vertical-align: middle; ";
            this.lblLifeAge.Text = "Age next birthday";
            this.lblLifeAge.Top = 0.9791667F;
            this.lblLifeAge.Width = 1.916667F;
            // 
            // lblLifeSex
            // 
            this.lblLifeSex.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeSex.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSex.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeSex.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSex.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeSex.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSex.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeSex.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSex.Height = 0.2083333F;
            this.lblLifeSex.HyperLink = null;
            this.lblLifeSex.Left = 0.625F;
            this.lblLifeSex.Name = "lblLifeSex";
            this.lblLifeSex.Style = "vertical-align: middle; ";
            this.lblLifeSex.Text = "Sex";
            this.lblLifeSex.Top = 1.208333F;
            this.lblLifeSex.Width = 1.916667F;
            // 
            // fldLife2Age
            // 
            this.fldLife2Age.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife2Age.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Age.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife2Age.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Age.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife2Age.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Age.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife2Age.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Age.CanGrow = false;
            this.fldLife2Age.Height = 0.2083333F;
            this.fldLife2Age.Left = 5.354167F;
            this.fldLife2Age.Name = "fldLife2Age";
            this.fldLife2Age.OutputFormat = resources.GetString("fldLife2Age.OutputFormat");
            this.fldLife2Age.Style = "vertical-align: middle; ";
            this.fldLife2Age.Text = "<Unknown>";
            this.fldLife2Age.Top = 0.9791667F;
            this.fldLife2Age.Width = 2.333333F;
            // 
            // fldLife1Age
            // 
            this.fldLife1Age.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife1Age.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Age.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife1Age.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Age.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife1Age.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Age.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife1Age.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Age.Height = 0.2083333F;
            this.fldLife1Age.Left = 2.697917F;
            this.fldLife1Age.Name = "fldLife1Age";
            this.fldLife1Age.OutputFormat = resources.GetString("fldLife1Age.OutputFormat");
            this.fldLife1Age.Style = "vertical-align: middle; ";
            this.fldLife1Age.Text = "<Unknown>";
            this.fldLife1Age.Top = 0.9791667F;
            this.fldLife1Age.Width = 2.333333F;
            // 
            // fldLife2Sex
            // 
            this.fldLife2Sex.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife2Sex.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Sex.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife2Sex.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Sex.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife2Sex.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Sex.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife2Sex.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Sex.Height = 0.2083333F;
            this.fldLife2Sex.Left = 5.354167F;
            this.fldLife2Sex.Name = "fldLife2Sex";
            this.fldLife2Sex.OutputFormat = resources.GetString("fldLife2Sex.OutputFormat");
            this.fldLife2Sex.Style = "vertical-align: middle; ";
            this.fldLife2Sex.Text = "<Unknown>";
            this.fldLife2Sex.Top = 1.208333F;
            this.fldLife2Sex.Width = 2.333333F;
            // 
            // fldLife1Name
            // 
            this.fldLife1Name.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife1Name.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Name.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife1Name.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Name.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife1Name.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Name.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife1Name.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Name.Height = 0.2083333F;
            this.fldLife1Name.Left = 2.697917F;
            this.fldLife1Name.Name = "fldLife1Name";
            this.fldLife1Name.Style = "vertical-align: middle; ";
            this.fldLife1Name.Text = "<Unknown>";
            this.fldLife1Name.Top = 0.5208333F;
            this.fldLife1Name.Width = 2.333333F;
            // 
            // fldLife2Name
            // 
            this.fldLife2Name.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife2Name.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Name.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife2Name.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Name.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife2Name.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Name.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife2Name.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Name.Height = 0.2083333F;
            this.fldLife2Name.Left = 5.354167F;
            this.fldLife2Name.Name = "fldLife2Name";
            this.fldLife2Name.Style = "vertical-align: middle; ";
            this.fldLife2Name.Text = "<Unknown>";
            this.fldLife2Name.Top = 0.5208333F;
            this.fldLife2Name.Width = 2.333333F;
            // 
            // Label115
            // 
            this.Label115.Border.BottomColor = System.Drawing.Color.Black;
            this.Label115.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label115.Border.LeftColor = System.Drawing.Color.Black;
            this.Label115.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label115.Border.RightColor = System.Drawing.Color.Black;
            this.Label115.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label115.Border.TopColor = System.Drawing.Color.Black;
            this.Label115.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label115.Height = 0.2083333F;
            this.Label115.HyperLink = null;
            this.Label115.Left = 2.552083F;
            this.Label115.Name = "Label115";
            this.Label115.Style = "text-align: center; vertical-align: middle; ";
            this.Label115.Text = ":";
            this.Label115.Top = 0.5208333F;
            this.Label115.Width = 0.125F;
            // 
            // Label116
            // 
            this.Label116.Border.BottomColor = System.Drawing.Color.Black;
            this.Label116.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label116.Border.LeftColor = System.Drawing.Color.Black;
            this.Label116.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label116.Border.RightColor = System.Drawing.Color.Black;
            this.Label116.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label116.Border.TopColor = System.Drawing.Color.Black;
            this.Label116.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label116.Height = 0.2083333F;
            this.Label116.HyperLink = null;
            this.Label116.Left = 2.552083F;
            this.Label116.Name = "Label116";
            this.Label116.Style = "text-align: center; vertical-align: middle; ";
            this.Label116.Text = ":";
            this.Label116.Top = 0.75F;
            this.Label116.Width = 0.125F;
            // 
            // Label121
            // 
            this.Label121.Border.BottomColor = System.Drawing.Color.Black;
            this.Label121.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label121.Border.LeftColor = System.Drawing.Color.Black;
            this.Label121.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label121.Border.RightColor = System.Drawing.Color.Black;
            this.Label121.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label121.Border.TopColor = System.Drawing.Color.Black;
            this.Label121.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label121.Height = 0.2083333F;
            this.Label121.HyperLink = null;
            this.Label121.Left = 2.552083F;
            this.Label121.Name = "Label121";
            this.Label121.Style = "text-align: center; vertical-align: middle; ";
            this.Label121.Text = ":";
            this.Label121.Top = 0.9791667F;
            this.Label121.Width = 0.125F;
            // 
            // Label122
            // 
            this.Label122.Border.BottomColor = System.Drawing.Color.Black;
            this.Label122.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label122.Border.LeftColor = System.Drawing.Color.Black;
            this.Label122.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label122.Border.RightColor = System.Drawing.Color.Black;
            this.Label122.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label122.Border.TopColor = System.Drawing.Color.Black;
            this.Label122.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label122.Height = 0.2083333F;
            this.Label122.HyperLink = null;
            this.Label122.Left = 2.552083F;
            this.Label122.Name = "Label122";
            this.Label122.Style = "text-align: center; vertical-align: middle; ";
            this.Label122.Text = ":";
            this.Label122.Top = 1.208333F;
            this.Label122.Width = 0.125F;
            // 
            // fldLife1DOB
            // 
            this.fldLife1DOB.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife1DOB.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1DOB.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife1DOB.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1DOB.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife1DOB.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1DOB.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife1DOB.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1DOB.Height = 0.2083333F;
            this.fldLife1DOB.Left = 2.697917F;
            this.fldLife1DOB.Name = "fldLife1DOB";
            this.fldLife1DOB.Style = "vertical-align: middle; ";
            this.fldLife1DOB.Text = "-";
            this.fldLife1DOB.Top = 0.75F;
            this.fldLife1DOB.Width = 2.333333F;
            // 
            // fldLife2DOB
            // 
            this.fldLife2DOB.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife2DOB.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2DOB.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife2DOB.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2DOB.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife2DOB.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2DOB.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife2DOB.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2DOB.Height = 0.2083333F;
            this.fldLife2DOB.Left = 5.354167F;
            this.fldLife2DOB.Name = "fldLife2DOB";
            this.fldLife2DOB.Style = "vertical-align: middle; ";
            this.fldLife2DOB.Text = "-";
            this.fldLife2DOB.Top = 0.75F;
            this.fldLife2DOB.Width = 2.333333F;
            // 
            // Line16
            // 
            this.Line16.Border.BottomColor = System.Drawing.Color.Black;
            this.Line16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line16.Border.LeftColor = System.Drawing.Color.Black;
            this.Line16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line16.Border.RightColor = System.Drawing.Color.Black;
            this.Line16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line16.Border.TopColor = System.Drawing.Color.Black;
            this.Line16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line16.Height = 0F;
            this.Line16.Left = 0.2083333F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0.06944445F;
            this.Line16.Width = 7.479167F;
            this.Line16.X1 = 0.2083333F;
            this.Line16.X2 = 7.6875F;
            this.Line16.Y1 = 0.06944445F;
            this.Line16.Y2 = 0.06944445F;
            // 
            // lblLifeQualification
            // 
            this.lblLifeQualification.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeQualification.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeQualification.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeQualification.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeQualification.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeQualification.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeQualification.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeQualification.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeQualification.Height = 0.2083333F;
            this.lblLifeQualification.HyperLink = null;
            this.lblLifeQualification.Left = 0.625F;
            this.lblLifeQualification.Name = "lblLifeQualification";
            this.lblLifeQualification.Style = "vertical-align: middle; ";
            this.lblLifeQualification.Text = "Qualification";
            this.lblLifeQualification.Top = 0F;
            this.lblLifeQualification.Width = 1.916667F;
            // 
            // fldLife1Qualification
            // 
            this.fldLife1Qualification.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife1Qualification.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Qualification.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife1Qualification.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Qualification.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife1Qualification.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Qualification.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife1Qualification.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Qualification.CanShrink = true;
            this.fldLife1Qualification.Height = 0.2048611F;
            this.fldLife1Qualification.Left = 2.698611F;
            this.fldLife1Qualification.Name = "fldLife1Qualification";
            this.fldLife1Qualification.Style = "vertical-align: middle; ";
            this.fldLife1Qualification.Text = "4 Year Degree or Two 3 Year Degrees";
            this.fldLife1Qualification.Top = 0F;
            this.fldLife1Qualification.Width = 2.624305F;
            // 
            // fldLife2Qualification
            // 
            this.fldLife2Qualification.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife2Qualification.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Qualification.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife2Qualification.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Qualification.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife2Qualification.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Qualification.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife2Qualification.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Qualification.CanShrink = true;
            this.fldLife2Qualification.Height = 0.2048611F;
            this.fldLife2Qualification.Left = 5.35625F;
            this.fldLife2Qualification.Name = "fldLife2Qualification";
            this.fldLife2Qualification.Style = "vertical-align: middle; ";
            this.fldLife2Qualification.Text = "4 Year Degree or Two 3 Year Degrees";
            this.fldLife2Qualification.Top = 0F;
            this.fldLife2Qualification.Width = 2.427778F;
            // 
            // lblLifeSmoker
            // 
            this.lblLifeSmoker.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeSmoker.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSmoker.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeSmoker.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSmoker.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeSmoker.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSmoker.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeSmoker.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeSmoker.Height = 0.2083333F;
            this.lblLifeSmoker.HyperLink = null;
            this.lblLifeSmoker.Left = 0.625F;
            this.lblLifeSmoker.Name = "lblLifeSmoker";
            this.lblLifeSmoker.Style = "vertical-align: middle; ";
            this.lblLifeSmoker.Text = "Smoker";
            this.lblLifeSmoker.Top = 0.2291667F;
            this.lblLifeSmoker.Width = 1.916667F;
            // 
            // fldLife2Smoker
            // 
            this.fldLife2Smoker.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife2Smoker.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Smoker.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife2Smoker.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Smoker.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife2Smoker.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Smoker.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife2Smoker.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife2Smoker.Height = 0.2083333F;
            this.fldLife2Smoker.Left = 5.354167F;
            this.fldLife2Smoker.Name = "fldLife2Smoker";
            this.fldLife2Smoker.OutputFormat = resources.GetString("fldLife2Smoker.OutputFormat");
            this.fldLife2Smoker.Style = "vertical-align: middle; ";
            this.fldLife2Smoker.Text = "<Unknown>";
            this.fldLife2Smoker.Top = 0.2291667F;
            this.fldLife2Smoker.Width = 2.333333F;
            // 
            // fldLife1Smoker
            // 
            this.fldLife1Smoker.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLife1Smoker.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Smoker.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLife1Smoker.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Smoker.Border.RightColor = System.Drawing.Color.Black;
            this.fldLife1Smoker.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Smoker.Border.TopColor = System.Drawing.Color.Black;
            this.fldLife1Smoker.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLife1Smoker.Height = 0.2083333F;
            this.fldLife1Smoker.Left = 2.697917F;
            this.fldLife1Smoker.Name = "fldLife1Smoker";
            this.fldLife1Smoker.OutputFormat = resources.GetString("fldLife1Smoker.OutputFormat");
            this.fldLife1Smoker.Style = "vertical-align: middle; ";
            this.fldLife1Smoker.Text = "<Unknown>";
            this.fldLife1Smoker.Top = 0.2291667F;
            this.fldLife1Smoker.Width = 2.333333F;
            // 
            // lblQualification
            // 
            this.lblQualification.Border.BottomColor = System.Drawing.Color.Black;
            this.lblQualification.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblQualification.Border.LeftColor = System.Drawing.Color.Black;
            this.lblQualification.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblQualification.Border.RightColor = System.Drawing.Color.Black;
            this.lblQualification.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblQualification.Border.TopColor = System.Drawing.Color.Black;
            this.lblQualification.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblQualification.Height = 0.2083333F;
            this.lblQualification.HyperLink = null;
            this.lblQualification.Left = 2.552083F;
            this.lblQualification.Name = "lblQualification";
            this.lblQualification.Style = "text-align: center; vertical-align: middle; ";
            this.lblQualification.Text = ":";
            this.lblQualification.Top = 0F;
            this.lblQualification.Width = 0.125F;
            // 
            // lblSmoker
            // 
            this.lblSmoker.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSmoker.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSmoker.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSmoker.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSmoker.Border.RightColor = System.Drawing.Color.Black;
            this.lblSmoker.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSmoker.Border.TopColor = System.Drawing.Color.Black;
            this.lblSmoker.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSmoker.Height = 0.2083333F;
            this.lblSmoker.HyperLink = null;
            this.lblSmoker.Left = 2.552083F;
            this.lblSmoker.Name = "lblSmoker";
            this.lblSmoker.Style = "text-align: center; vertical-align: middle; ";
            this.lblSmoker.Text = ":";
            this.lblSmoker.Top = 0.2291667F;
            this.lblSmoker.Width = 0.125F;
            // 
            // lblLifeAccident
            // 
            this.lblLifeAccident.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeAccident.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAccident.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeAccident.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAccident.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeAccident.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAccident.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeAccident.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeAccident.Height = 0.1875F;
            this.lblLifeAccident.HyperLink = null;
            this.lblLifeAccident.Left = 0.625F;
        }
    }
}
