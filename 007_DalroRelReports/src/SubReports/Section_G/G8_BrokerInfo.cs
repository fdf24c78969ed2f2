/*
 * Builds a report section that shows the intermediary's name and contact details for one quote.
 * The constructor stores the quote, lays out the controls, then fills them from the quote in
 * PopulateData. The home, work, cell and e-mail rows start hidden, and each one is shown only when
 * the intermediary has a contact entry with the matching code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_G
{
	/// <summary>
	/// Summary description for G8_BrokerInfo.
	/// </summary>
	public class G8_BrokerInfo : AbstractReport
	{
	        //declare designer objects
	        private GroupHeader ghBrokerInfo;
	        private Line Line10;
	        private Label lblHeader;
	        private GroupHeader ghName;
	        private TextBox fldIntermediaryName;
	        private GroupHeader ghHomeTel;
	        private Label lblTel;
	        private Label Label5;
	        private TextBox fldHomeTelno;
	        private Label Label3;
	        private GroupHeader ghWorkTel;
	        private Label Label4;
	        private Label Label7;
	        private TextBox fldWorkTelno;
	        private Label lblTelWork;
	        private GroupHeader ghCell;
	        private Label Label9;
	        private Label lblCell;
	        private TextBox fldCellno;
	        private GroupHeader ghEmail;
	        private Label Label12;
	        private Label lblEmail;
	        private TextBox fldEmail;
	        private Detail Detail;
	        private GroupFooter GroupFooter5;
	        private GroupFooter GroupFooter4;
	        private GroupFooter GroupFooter3;
	        private GroupFooter GroupFooter2;
	        private GroupFooter GroupFooter1;
	        private GroupFooter gfBrokerInfo;
	    
		/// <summary>
		/// InitializeComponent must run before PopulateData, because PopulateData writes to the
		/// controls it creates and reads CurrentQuote set just above.
		/// </summary>
		public G8_BrokerInfo(Model.Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}
		
		public void InitializeComponent()
		{
		       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G8_BrokerInfo));
		       this.Detail = new DataDynamics.ActiveReports.Detail();
		       this.ghBrokerInfo = new DataDynamics.ActiveReports.GroupHeader();
		       this.gfBrokerInfo = new DataDynamics.ActiveReports.GroupFooter();
		       this.ghName = new DataDynamics.ActiveReports.GroupHeader();
		       this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
		       this.ghHomeTel = new DataDynamics.ActiveReports.GroupHeader();
		       this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
		       this.ghWorkTel = new DataDynamics.ActiveReports.GroupHeader();
		       this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
		       this.ghCell = new DataDynamics.ActiveReports.GroupHeader();
		       this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
		       this.ghEmail = new DataDynamics.ActiveReports.GroupHeader();
		       this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
		       this.Line10 = new DataDynamics.ActiveReports.Line();
		       this.lblHeader = new DataDynamics.ActiveReports.Label();
		       this.fldIntermediaryName = new DataDynamics.ActiveReports.TextBox();
		       this.lblTel = new DataDynamics.ActiveReports.Label();
		       this.Label5 = new DataDynamics.ActiveReports.Label();
		       this.fldHomeTelno = new DataDynamics.ActiveReports.TextBox();
		       this.Label3 = new DataDynamics.ActiveReports.Label();
		       this.Label4 = new DataDynamics.ActiveReports.Label();
		       this.Label7 = new DataDynamics.ActiveReports.Label();
		       this.fldWorkTelno = new DataDynamics.ActiveReports.TextBox();
		       this.lblTelWork = new DataDynamics.ActiveReports.Label();
		       this.Label9 = new DataDynamics.ActiveReports.Label();
		       this.lblCell = new DataDynamics.ActiveReports.Label();
		       this.fldCellno = new DataDynamics.ActiveReports.TextBox();
		       this.Label12 = new DataDynamics.ActiveReports.Label();
		       this.lblEmail = new DataDynamics.ActiveReports.Label();
		       this.fldEmail = new DataDynamics.ActiveReports.TextBox();
		       ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldIntermediaryName)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblTel)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldHomeTelno)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldWorkTelno)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblTelWork)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblCell)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldCellno)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldEmail)).BeginInit();
		       ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		       // 
		       // Detail
		       // 
		       this.Detail.ColumnSpacing = 0F;
		       this.Detail.Height = 0F;
		       this.Detail.Name = "Detail";
		       this.Detail.CanShrink = true;
		       // 
		       // ghBrokerInfo
		       // 
		       this.ghBrokerInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
					this.Line10,
					this.lblHeader});
		       this.ghBrokerInfo.Height = 0.21875F;
		       this.ghBrokerInfo.KeepTogether = true;
		       this.ghBrokerInfo.Name = "ghBrokerInfo";
		       this.ghBrokerInfo.CanShrink = true;
		       // 
		       // gfBrokerInfo
		       // 
		       this.gfBrokerInfo.Height = 0.1354167F;
		       this.gfBrokerInfo.KeepTogether = true;
		       this.gfBrokerInfo.Name = "gfBrokerInfo";
		       // 
		       // ghName
		       // 
		       this.ghName.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
					this.fldIntermediaryName});
		       this.ghName.Height = 0.1763889F;
		       this.ghName.Name = "ghName";
		       // 
		       // GroupFooter1
		       // 
		       this.GroupFooter1.Height = 0F;
		       this.GroupFooter1.Name = "GroupFooter1";
		       // 
		       // ghHomeTel
		       // 
		       this.ghHomeTel.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
					this.lblTel,
					this.Label5,
					this.fldHomeTelno,
					this.Label3});
		       this.ghHomeTel.Height = 0.1763889F;
		       this.ghHomeTel.Name = "ghHomeTel";
		       this.ghHomeTel.Visible = false;
		       // 
		       // GroupFooter2
		       // 
		       this.GroupFooter2.Height = 0F;
		       this.GroupFooter2.Name = "GroupFooter2";
		       // 
		       // ghWorkTel
		       // 
		       this.ghWorkTel.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
					this.Label4,
					this.Label7,
					this.fldWorkTelno,
					this.lblTelWork});
		       this.ghWorkTel.Height = 0.1798611F;
		       this.ghWorkTel.Name = "ghWorkTel";
		       this.ghWorkTel.Visible = false;
		       // 
		       // GroupFooter3
		       // 
		       this.GroupFooter3.Height = 0F;
		       this.GroupFooter3.Name = "GroupFooter3";
		       // 
		       // ghCell
		       // 
		       this.ghCell.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
					this.Label9,
					this.lblCell,
					this.fldCellno});
		       this.ghCell.Height = 0.1763889F;
		       this.ghCell.Name = "ghCell";
		       this.ghCell.Visible = false;
		       // 
		       // GroupFooter4
		       // 
		       this.GroupFooter4.Height = 0F;
		       this.GroupFooter4.Name = "GroupFooter4";
		       // 
		       // ghEmail
		       // 
		       this.ghEmail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
					this.Label12,
					this.lblEmail,
					this.fldEmail});
		       this.ghEmail.Height = 0.1777778F;
		       this.ghEmail.Name = "ghEmail";
		       this.ghEmail.Visible = false;
		       // 
		       // GroupFooter5
		       // 
		       this.GroupFooter5.Height = 0F;
		       this.GroupFooter5.Name = "GroupFooter5";
		       // 
		       // Line10
		       // 
		       this.Line10.Border.BottomColor = System.Drawing.Color.Black;
		       this.Line10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Line10.Border.LeftColor = System.Drawing.Color.Black;
		       this.Line10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Line10.Border.RightColor = System.Drawing.Color.Black;
		       this.Line10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Line10.Border.TopColor = System.Drawing.Color.Black;
		       this.Line10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Line10.Height = 0F;
		       this.Line10.Left = 0F;
		       this.Line10.LineWeight = 1F;
		       this.Line10.Name = "Line10";
		       this.Line10.Top = 0F;
		       this.Line10.Width = 7.480556F;
		       this.Line10.X1 = 0F;
		       this.Line10.X2 = 7.480556F;
		       this.Line10.Y1 = 0F;
		       this.Line10.Y2 = 0F;
		       // 
		       // lblHeader
		       // 
		       this.lblHeader.Border.BottomColor = System.Drawing.Color.Black;
		       this.lblHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblHeader.Border.LeftColor = System.Drawing.Color.Black;
		       this.lblHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblHeader.Border.RightColor = System.Drawing.Color.Black;
		       this.lblHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblHeader.Border.TopColor = System.Drawing.Color.Black;
		       this.lblHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblHeader.Height = 0.2055556F;
		       this.lblHeader.HyperLink = null;
		       this.lblHeader.Left = 0F;
		       this.lblHeader.Name = "lblHeader";
		       this.lblHeader.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
		       this.lblHeader.Text = "Intermediary\'s details";
		       this.lblHeader.Top = 0.02430556F;
		       this.lblHeader.Width = 7.061806F;
		       // fldIntermediaryName
		       // 
		       this.fldIntermediaryName.Border.BottomColor = System.Drawing.Color.Black;
		       this.fldIntermediaryName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldIntermediaryName.Border.LeftColor = System.Drawing.Color.Black;
		       this.fldIntermediaryName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldIntermediaryName.Border.RightColor = System.Drawing.Color.Black;
		       this.fldIntermediaryName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldIntermediaryName.Border.TopColor = System.Drawing.Color.Black;
		       this.fldIntermediaryName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldIntermediaryName.CanShrink = true;
		       this.fldIntermediaryName.Height = 0.1770833F;
		       this.fldIntermediaryName.Left = 0.4166667F;
		       this.fldIntermediaryName.Name = "fldIntermediaryName";
		       this.fldIntermediaryName.Style = "vertical-align: middle; ";
		       this.fldIntermediaryName.Text = "<Unknown>";
		       this.fldIntermediaryName.Top = 0F;
		       this.fldIntermediaryName.Width = 5.291667F;
		       // lblTel
		       // 
		       this.lblTel.Border.BottomColor = System.Drawing.Color.Black;
		       this.lblTel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTel.Border.LeftColor = System.Drawing.Color.Black;
		       this.lblTel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTel.Border.RightColor = System.Drawing.Color.Black;
		       this.lblTel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTel.Border.TopColor = System.Drawing.Color.Black;
		       this.lblTel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTel.Height = 0.1770833F;
		       this.lblTel.HyperLink = null;
		       this.lblTel.Left = 0.4166667F;
		       this.lblTel.Name = "lblTel";
		       this.lblTel.Style = "";
		       this.lblTel.Text = "Tel ";
		       this.lblTel.Top = 0F;
		       this.lblTel.Width = 0.28125F;
		       // Label5
		       // 
		       this.Label5.Border.BottomColor = System.Drawing.Color.Black;
		       this.Label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label5.Border.LeftColor = System.Drawing.Color.Black;
		       this.Label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label5.Border.RightColor = System.Drawing.Color.Black;
		       this.Label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label5.Border.TopColor = System.Drawing.Color.Black;
		       this.Label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label5.Height = 0.1722222F;
		       this.Label5.HyperLink = null;
		       this.Label5.Left = 0.6940973F;
		       this.Label5.Name = "Label5";
		       this.Label5.Style = "";
		       this.Label5.Text = "(h)";
		       this.Label5.Top = 0.002777785F;
		       this.Label5.Width = 0.2298611F;
		       // fldHomeTelno
		       // 
		       this.fldHomeTelno.Border.BottomColor = System.Drawing.Color.Black;
		       this.fldHomeTelno.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldHomeTelno.Border.LeftColor = System.Drawing.Color.Black;
		       this.fldHomeTelno.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldHomeTelno.Border.RightColor = System.Drawing.Color.Black;
		       this.fldHomeTelno.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldHomeTelno.Border.TopColor = System.Drawing.Color.Black;
		       this.fldHomeTelno.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldHomeTelno.CanShrink = true;
		       this.fldHomeTelno.Height = 0.1770833F;
		       this.fldHomeTelno.Left = 0.9923611F;
		       this.fldHomeTelno.Name = "fldHomeTelno";
		       this.fldHomeTelno.Style = "vertical-align: middle; ";
		       this.fldHomeTelno.Text = "<Unknown>";
		       this.fldHomeTelno.Top = 0F;
		       this.fldHomeTelno.Width = 1.677083F;
		       // Label3
		       // 
		       this.Label3.Border.BottomColor = System.Drawing.Color.Black;
		       this.Label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label3.Border.LeftColor = System.Drawing.Color.Black;
		       this.Label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label3.Border.RightColor = System.Drawing.Color.Black;
		       this.Label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label3.Border.TopColor = System.Drawing.Color.Black;
		       this.Label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label3.Height = 0.1770833F;
		       this.Label3.HyperLink = null;
		       this.Label3.Left = 0.91875F;
		       this.Label3.Name = "Label3";
		       this.Label3.Style = "";
		       this.Label3.Text = ":";
		       this.Label3.Top = 0F;
		       this.Label3.Width = 0.09375F;
		       // Label4
		       // 
		       this.Label4.Border.BottomColor = System.Drawing.Color.Black;
		       this.Label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label4.Border.LeftColor = System.Drawing.Color.Black;
		       this.Label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label4.Border.RightColor = System.Drawing.Color.Black;
		       this.Label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label4.Border.TopColor = System.Drawing.Color.Black;
		       this.Label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label4.Height = 0.1770833F;
		       this.Label4.HyperLink = null;
		       this.Label4.Left = 0.91875F;
		       this.Label4.Name = "Label4";
		       this.Label4.Style = "";
		       this.Label4.Text = ":";
		       this.Label4.Top = 0F;
		       this.Label4.Width = 0.09375F;
		       // Label7
		       // 
		       this.Label7.Border.BottomColor = System.Drawing.Color.Black;
		       this.Label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label7.Border.LeftColor = System.Drawing.Color.Black;
		       this.Label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label7.Border.RightColor = System.Drawing.Color.Black;
		       this.Label7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label7.Border.TopColor = System.Drawing.Color.Black;
		       this.Label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label7.Height = 0.1805556F;
		       this.Label7.HyperLink = null;
		       this.Label7.Left = 0.6940973F;
		       this.Label7.Name = "Label7";
		       this.Label7.Style = "";
		       this.Label7.Text = "(w)";
		       this.Label7.Top = 0F;
		       this.Label7.Width = 0.2298611F;
		       // fldWorkTelno
		       // 
		       this.fldWorkTelno.Border.BottomColor = System.Drawing.Color.Black;
		       this.fldWorkTelno.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldWorkTelno.Border.LeftColor = System.Drawing.Color.Black;
		       this.fldWorkTelno.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldWorkTelno.Border.RightColor = System.Drawing.Color.Black;
		       this.fldWorkTelno.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldWorkTelno.Border.TopColor = System.Drawing.Color.Black;
		       this.fldWorkTelno.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldWorkTelno.CanShrink = true;
		       this.fldWorkTelno.Height = 0.1770833F;
		       this.fldWorkTelno.Left = 0.9923611F;
		       this.fldWorkTelno.Name = "fldWorkTelno";
		       this.fldWorkTelno.Style = "vertical-align: middle; ";
		       this.fldWorkTelno.Text = "<Unknown>";
		       this.fldWorkTelno.Top = 0F;
		       this.fldWorkTelno.Width = 1.677083F;
		       // lblTelWork
		       // 
		       this.lblTelWork.Border.BottomColor = System.Drawing.Color.Black;
		       this.lblTelWork.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTelWork.Border.LeftColor = System.Drawing.Color.Black;
		       this.lblTelWork.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTelWork.Border.RightColor = System.Drawing.Color.Black;
		       this.lblTelWork.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTelWork.Border.TopColor = System.Drawing.Color.Black;
		       this.lblTelWork.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblTelWork.Height = 0.1770833F;
		       this.lblTelWork.HyperLink = null;
		       this.lblTelWork.Left = 0.4166667F;
		       this.lblTelWork.Name = "lblTelWork";
		       this.lblTelWork.Style = "";
		       this.lblTelWork.Text = "Tel ";
		       this.lblTelWork.Top = 0F;
		       this.lblTelWork.Visible = false;
		       this.lblTelWork.Width = 0.28125F;
		       // Label9
		       // 
		       this.Label9.Border.BottomColor = System.Drawing.Color.Black;
		       this.Label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label9.Border.LeftColor = System.Drawing.Color.Black;
		       this.Label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label9.Border.RightColor = System.Drawing.Color.Black;
		       this.Label9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label9.Border.TopColor = System.Drawing.Color.Black;
		       this.Label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label9.Height = 0.1770833F;
		       this.Label9.HyperLink = null;
		       this.Label9.Left = 0.91875F;
		       this.Label9.Name = "Label9";
		       this.Label9.Style = "";
		       this.Label9.Text = ":";
		       this.Label9.Top = 0F;
		       this.Label9.Width = 0.08333334F;
		       // lblCell
		       // 
		       this.lblCell.Border.BottomColor = System.Drawing.Color.Black;
		       this.lblCell.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblCell.Border.LeftColor = System.Drawing.Color.Black;
		       this.lblCell.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblCell.Border.RightColor = System.Drawing.Color.Black;
		       this.lblCell.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblCell.Border.TopColor = System.Drawing.Color.Black;
		       this.lblCell.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblCell.Height = 0.1770833F;
		       this.lblCell.HyperLink = null;
		       this.lblCell.Left = 0.4166667F;
		       this.lblCell.Name = "lblCell";
		       this.lblCell.Style = "";
		       this.lblCell.Text = "Cell ";
		       this.lblCell.Top = 0F;
		       this.lblCell.Width = 0.5104167F;
		       // fldCellno
		       // 
		       this.fldCellno.Border.BottomColor = System.Drawing.Color.Black;
		       this.fldCellno.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldCellno.Border.LeftColor = System.Drawing.Color.Black;
		       this.fldCellno.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldCellno.Border.RightColor = System.Drawing.Color.Black;
		       this.fldCellno.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldCellno.Border.TopColor = System.Drawing.Color.Black;
		       this.fldCellno.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldCellno.CanShrink = true;
		       this.fldCellno.Height = 0.1770833F;
		       this.fldCellno.Left = 0.9923611F;
		       this.fldCellno.Name = "fldCellno";
		       this.fldCellno.Style = "vertical-align: middle; ";
		       this.fldCellno.Text = "<Unknown>";
		       this.fldCellno.Top = 0F;
		       this.fldCellno.Width = 1.677083F;
		       // Label12
		       // 
		       this.Label12.Border.BottomColor = System.Drawing.Color.Black;
		       this.Label12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label12.Border.LeftColor = System.Drawing.Color.Black;
		       this.Label12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label12.Border.RightColor = System.Drawing.Color.Black;
		       this.Label12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label12.Border.TopColor = System.Drawing.Color.Black;
		       this.Label12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.Label12.Height = 0.1770833F;
		       this.Label12.HyperLink = null;
		       this.Label12.Left = 0.91875F;
		       this.Label12.Name = "Label12";
		       this.Label12.Style = "";
		       this.Label12.Text = ":";
		       this.Label12.Top = 0.0006944535F;
		       this.Label12.Width = 0.08194444F;
		       // lblEmail
		       // 
		       this.lblEmail.Border.BottomColor = System.Drawing.Color.Black;
		       this.lblEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblEmail.Border.LeftColor = System.Drawing.Color.Black;
		       this.lblEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblEmail.Border.RightColor = System.Drawing.Color.Black;
		       this.lblEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblEmail.Border.TopColor = System.Drawing.Color.Black;
		       this.lblEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.lblEmail.Height = 0.1770833F;
		       this.lblEmail.HyperLink = null;
		       this.lblEmail.Left = 0.4166667F;
		       this.lblEmail.Name = "lblEmail";
		       this.lblEmail.Style = "";
		       this.lblEmail.Text = "E-mail";
		       this.lblEmail.Top = 0F;
		       this.lblEmail.Width = 0.5104167F;
		       // fldEmail
		       // 
		       this.fldEmail.Border.BottomColor = System.Drawing.Color.Black;
		       this.fldEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldEmail.Border.LeftColor = System.Drawing.Color.Black;
		       this.fldEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldEmail.Border.RightColor = System.Drawing.Color.Black;
		       this.fldEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldEmail.Border.TopColor = System.Drawing.Color.Black;
		       this.fldEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
		       this.fldEmail.CanShrink = true;
		       this.fldEmail.Height = 0.1770833F;
		       this.fldEmail.Left = 0.9923611F;
		       this.fldEmail.Name = "fldEmail";
		       this.fldEmail.Style = "vertical-align: middle; ";
		       this.fldEmail.Text = "<Unknown>";
		       this.fldEmail.Top = 0F;
		       this.fldEmail.Width = 4.068056F;
		       // 
		       // G8_BrokerInfo
		       // 
		       this.MasterReport = false;
		       this.PageSettings.PaperHeight = 11.69F;
		       this.PageSettings.PaperWidth = 8.27F;
		       this.PrintWidth = 8.5F;
		       this.Sections.Add(this.ghBrokerInfo);
		       this.Sections.Add(this.ghName);
		       this.Sections.Add(this.ghHomeTel);
		       this.Sections.Add(this.ghWorkTel);
		       this.Sections.Add(this.ghCell);
		       this.Sections.Add(this.ghEmail);
		       this.Sections.Add(this.Detail);
		       this.Sections.Add(this.GroupFooter5);
		       this.Sections.Add(this.GroupFooter4);
		       this.Sections.Add(this.GroupFooter3);
		       this.Sections.Add(this.GroupFooter2);
		       this.Sections.Add(this.GroupFooter1);
		       this.Sections.Add(this.gfBrokerInfo);
		       this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
		       this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
			       "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
		       this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-we" +
			       "ight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
		       this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
			       "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
		       ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldIntermediaryName)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblTel)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldHomeTelno)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldWorkTelno)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblTelWork)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblCell)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldCellno)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this.fldEmail)).EndInit();
		       ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		
		}

		/// <summary>
		/// The header text depends on the package class: code "P" gets the preservation heading,
		/// and any other code gets the main one.
		/// </summary>
		public override void PopulateData()
		{
			//Quote Description (Preservation)
		        if (CurrentQuote.PackageClass.Code != "P")
				lblHeader.Text = ReportsRes.G8_MainHeader;
		        else
					lblHeader.Text = ReportsRes.G8_MainHeaderPreservation;

			lblTel.Text = ReportsRes.G8_Tel;
			lblCell.Text = ReportsRes.G8_Cell;
			lblEmail.Text = ReportsRes.G8_Email;
			fldIntermediaryName.Text = CurrentQuote.QuoteIntermediary.FirstName + " " + CurrentQuote.QuoteIntermediary.Surname;


			
			// Entries with other codes are ignored. If two entries share a code, the later value
			// overwrites the earlier one in the same field.
			foreach(ContactInfo con in CurrentQuote.QuoteIntermediary.ContactInfo)
			{
				switch(con.Code.Code)
				{
					case "HT" :
						ghHomeTel.Visible=true;
						fldHomeTelno.Text = con.Val;
					break;
	
					case "WT" :
						ghWorkTel.Visible=true;
						fldWorkTelno.Text = con.Val;
					break;

					case "C" :
						ghCell.Visible=true;
						fldCellno.Text = con.Val;
					break;

					case "E" :
						ghEmail.Visible=true;
						fldEmail.Text = con.Val;
					break;
				}
			}

			// The work row's own "Tel " label starts hidden. When the home row is absent, showing
			// it lets the work number still carry a "Tel" prefix.
			if(ghHomeTel.Visible != true)
			{
				lblTelWork.Visible = true;
			}
		}
	}
}
