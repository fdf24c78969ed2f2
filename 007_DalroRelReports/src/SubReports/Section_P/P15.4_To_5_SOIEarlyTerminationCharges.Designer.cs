namespace DalroRel.Reports.SubReports.Section_P
{
    public partial class P15_4_To_5_SOIEarlyTerminationCharges
    {
        private DataDynamics.ActiveReports.TextBox txtNoteSOI2;
        private DataDynamics.ActiveReports.TextBox txtNoteSOI3;
        private DataDynamics.ActiveReports.Label lblFullSurrenderSOI;
        private DataDynamics.ActiveReports.TextBox fldYearSOI2;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_18;
        private DataDynamics.ActiveReports.TextBox fldYearSOI3;
        private DataDynamics.ActiveReports.TextBox textBox6;
        private DataDynamics.ActiveReports.TextBox textBox7;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_16;
        private DataDynamics.ActiveReports.TextBox fldYearSOI4;
        private DataDynamics.ActiveReports.TextBox textBox10;
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_4;
        private DataDynamics.ActiveReports.TextBox fldYearSOI5;
        private DataDynamics.ActiveReports.TextBox textBox14;
        private DataDynamics.ActiveReports.TextBox textBox15;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_14;
        private DataDynamics.ActiveReports.TextBox fldYearSOI6;
        private DataDynamics.ActiveReports.TextBox textBox18;
        private DataDynamics.ActiveReports.TextBox textBox19;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_11;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.TextBox textBox9;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_10;
        private DataDynamics.ActiveReports.TextBox textBox17;
        private DataDynamics.ActiveReports.TextBox textBox21;
        private DataDynamics.ActiveReports.TextBox textBox22;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_9;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.TextBox textBox12;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_8;
        private DataDynamics.ActiveReports.TextBox textBox16;
        private DataDynamics.ActiveReports.TextBox textBox20;
        private DataDynamics.ActiveReports.TextBox textBox23;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_7;
        private DataDynamics.ActiveReports.TextBox textBox25;
        private DataDynamics.ActiveReports.TextBox textBox26;
        private DataDynamics.ActiveReports.TextBox textBox27;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_6;
        private DataDynamics.ActiveReports.TextBox textBox29;
        private DataDynamics.ActiveReports.TextBox textBox30;
        private DataDynamics.ActiveReports.TextBox textBox31;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_5;
        private DataDynamics.ActiveReports.TextBox fldValueSOI3_20;
        private DataDynamics.ActiveReports.GroupHeader ghHeaderSOI;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.TextBox fldAnnexureSOI;
        private DataDynamics.ActiveReports.TextBox lblMainHeaderSOI;
        private DataDynamics.ActiveReports.Label lblSubHeaderSOI;
        private DataDynamics.ActiveReports.GroupHeader ghValueHeaderSOI;
        private DataDynamics.ActiveReports.Label lblYearSOI;
        private DataDynamics.ActiveReports.Label lblEarlyMaturitySOI;
        private DataDynamics.ActiveReports.Label lblPremiumZeroSOI;
        private DataDynamics.ActiveReports.Detail DetailSOI;
        private DataDynamics.ActiveReports.TextBox fldYearSOI;
        private DataDynamics.ActiveReports.TextBox fldValueSOI1;
        private DataDynamics.ActiveReports.TextBox fldValueSOI2;
        private DataDynamics.ActiveReports.GroupFooter gfNoteSOI;
        private DataDynamics.ActiveReports.TextBox txtNoteSOI;
        private DataDynamics.ActiveReports.GroupFooter gfFooterSOI;

        #region ActiveReport Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P15_4_To_5_SOIEarlyTerminationCharges));
            this.DetailSOI = new DataDynamics.ActiveReports.Detail();
            this.fldYearSOI = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI1 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI2 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_20 = new DataDynamics.ActiveReports.TextBox();
            this.fldYearSOI2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_18 = new DataDynamics.ActiveReports.TextBox();
            this.fldYearSOI3 = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.textBox7 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_16 = new DataDynamics.ActiveReports.TextBox();
            this.fldYearSOI4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_4 = new DataDynamics.ActiveReports.TextBox();
            this.fldYearSOI5 = new DataDynamics.ActiveReports.TextBox();
            this.textBox14 = new DataDynamics.ActiveReports.TextBox();
            this.textBox15 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_14 = new DataDynamics.ActiveReports.TextBox();
            this.fldYearSOI6 = new DataDynamics.ActiveReports.TextBox();
            this.textBox18 = new DataDynamics.ActiveReports.TextBox();
            this.textBox19 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_11 = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.textBox9 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_10 = new DataDynamics.ActiveReports.TextBox();
            this.textBox17 = new DataDynamics.ActiveReports.TextBox();
            this.textBox21 = new DataDynamics.ActiveReports.TextBox();
            this.textBox22 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_9 = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox12 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox16 = new DataDynamics.ActiveReports.TextBox();
            this.textBox20 = new DataDynamics.ActiveReports.TextBox();
            this.textBox23 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_7 = new DataDynamics.ActiveReports.TextBox();
            this.textBox25 = new DataDynamics.ActiveReports.TextBox();
            this.textBox26 = new DataDynamics.ActiveReports.TextBox();
            this.textBox27 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_6 = new DataDynamics.ActiveReports.TextBox();
            this.textBox29 = new DataDynamics.ActiveReports.TextBox();
            this.textBox30 = new DataDynamics.ActiveReports.TextBox();
            this.textBox31 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI3_5 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeaderSOI = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexureSOI = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeaderSOI = new DataDynamics.ActiveReports.TextBox();
            this.lblSubHeaderSOI = new DataDynamics.ActiveReports.Label();
            this.gfFooterSOI = new DataDynamics.ActiveReports.GroupFooter();
            this.ghValueHeaderSOI = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYearSOI = new DataDynamics.ActiveReports.Label();
            this.lblEarlyMaturitySOI = new DataDynamics.ActiveReports.Label();
            this.lblPremiumZeroSOI = new DataDynamics.ActiveReports.Label();
            this.lblFullSurrenderSOI = new DataDynamics.ActiveReports.Label();
            this.gfNoteSOI = new DataDynamics.ActiveReports.GroupFooter();
            this.txtNoteSOI = new DataDynamics.ActiveReports.TextBox();
            this.txtNoteSOI2 = new DataDynamics.ActiveReports.TextBox();
            this.txtNoteSOI3 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexureSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeaderSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeaderSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturitySOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumZeroSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrenderSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailSOI
            // 
            this.DetailSOI.ColumnSpacing = 0F;
            this.DetailSOI.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYearSOI,
            this.fldValueSOI1,
            this.fldValueSOI2,
            this.fldValueSOI3_20,
            this.fldYearSOI2,
            this.textBox2,
            this.textBox3,
            this.fldValueSOI3_18,
            this.fldYearSOI3,
            this.textBox6,
            this.textBox7,
            this.fldValueSOI3_16,
            this.fldYearSOI4,
            this.textBox10,
            this.textBox11,
            this.fldValueSOI3_4,
            this.fldYearSOI5,
            this.textBox14,
            this.textBox15,
            this.fldValueSOI3_14,
            this.fldYearSOI6,
            this.textBox18,
            this.textBox19,
            this.fldValueSOI3_11,
            this.textBox1,
            this.textBox5,
            this.textBox9,
            this.fldValueSOI3_10,
            this.textBox17,
            this.textBox21,
            this.textBox22,
            this.fldValueSOI3_9,
            this.textBox4,
            this.textBox8,
            this.textBox12,
            this.fldValueSOI3_8,
            this.textBox16,
            this.textBox20,
            this.textBox23,
            this.fldValueSOI3_7,
            this.textBox25,
            this.textBox26,
            this.textBox27,
            this.fldValueSOI3_6,
            this.textBox29,
            this.textBox30,
            this.textBox31,
            this.fldValueSOI3_5});
            this.DetailSOI.Height = 3.25F;
            this.DetailSOI.Name = "DetailSOI";
            // 
            // fldYearSOI
            // 
            this.fldYearSOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI.Height = 0.25F;
            this.fldYearSOI.Left = 0.9350001F;
            this.fldYearSOI.Name = "fldYearSOI";
            this.fldYearSOI.Style = "text-align: center; vertical-align: middle";
            this.fldYearSOI.Text = "1 Jan 2018\r\n";
            this.fldYearSOI.Top = 0F;
            this.fldYearSOI.Width = 0.75F;
            // 
            // fldValueSOI1
            // 
            this.fldValueSOI1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI1.Height = 0.25F;
            this.fldValueSOI1.Left = 1.683F;
            this.fldValueSOI1.Name = "fldValueSOI1";
            this.fldValueSOI1.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI1.Text = "20%";
            this.fldValueSOI1.Top = 0F;
            this.fldValueSOI1.Width = 1.8F;
            // 
            // fldValueSOI2
            // 
            this.fldValueSOI2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI2.Height = 0.25F;
            this.fldValueSOI2.Left = 3.482F;
            this.fldValueSOI2.Name = "fldValueSOI2";
            this.fldValueSOI2.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI2.Text = "20%";
            this.fldValueSOI2.Top = 0F;
            this.fldValueSOI2.Width = 1.8F;
            // 
            // fldValueSOI3_20
            // 
            this.fldValueSOI3_20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_20.Height = 0.25F;
            this.fldValueSOI3_20.Left = 5.282F;
            this.fldValueSOI3_20.Name = "fldValueSOI3_20";
            this.fldValueSOI3_20.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_20.Text = "20%";
            this.fldValueSOI3_20.Top = 0F;
            this.fldValueSOI3_20.Visible = false;
            this.fldValueSOI3_20.Width = 1.7F;
            // 
            // fldYearSOI2
            // 
            this.fldYearSOI2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI2.Height = 0.25F;
            this.fldYearSOI2.Left = 0.935F;
            this.fldYearSOI2.Name = "fldYearSOI2";
            this.fldYearSOI2.Style = "text-align: center; vertical-align: middle";
            this.fldYearSOI2.Text = "1 Jan 2019";
            this.fldYearSOI2.Top = 0.25F;
            this.fldYearSOI2.Width = 0.75F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 1.683F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "text-align: center; vertical-align: middle";
            this.textBox2.Text = "18%";
            this.textBox2.Top = 0.25F;
            this.textBox2.Width = 1.8F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 3.482F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: center; vertical-align: middle";
            this.textBox3.Text = "18%";
            this.textBox3.Top = 0.25F;
            this.textBox3.Width = 1.8F;
            // 
            // fldValueSOI3_18
            // 
            this.fldValueSOI3_18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_18.Height = 0.25F;
            this.fldValueSOI3_18.Left = 5.282F;
            this.fldValueSOI3_18.Name = "fldValueSOI3_18";
            this.fldValueSOI3_18.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_18.Text = "18%";
            this.fldValueSOI3_18.Top = 0.25F;
            this.fldValueSOI3_18.Visible = false;
            this.fldValueSOI3_18.Width = 1.7F;
            // 
            // fldYearSOI3
            // 
            this.fldYearSOI3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI3.Height = 0.25F;
            this.fldYearSOI3.Left = 0.935F;
            this.fldYearSOI3.Name = "fldYearSOI3";
            this.fldYearSOI3.Style = "text-align: center; vertical-align: middle";
            this.fldYearSOI3.Text = "1 Jan 2020";
            this.fldYearSOI3.Top = 0.5F;
            this.fldYearSOI3.Width = 0.75F;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 1.683F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "text-align: center; vertical-align: middle";
            this.textBox6.Text = "16%";
            this.textBox6.Top = 0.5F;
            this.textBox6.Width = 1.8F;
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 3.482F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "text-align: center; vertical-align: middle";
            this.textBox7.Text = "16%";
            this.textBox7.Top = 0.5F;
            this.textBox7.Width = 1.8F;
            // 
            // fldValueSOI3_16
            // 
            this.fldValueSOI3_16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_16.Height = 0.25F;
            this.fldValueSOI3_16.Left = 5.282F;
            this.fldValueSOI3_16.Name = "fldValueSOI3_16";
            this.fldValueSOI3_16.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_16.Text = "16%";
            this.fldValueSOI3_16.Top = 0.5F;
            this.fldValueSOI3_16.Visible = false;
            this.fldValueSOI3_16.Width = 1.7F;
            // 
            // fldYearSOI4
            // 
            this.fldYearSOI4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI4.Height = 0.25F;
            this.fldYearSOI4.Left = 0.935F;
            this.fldYearSOI4.Name = "fldYearSOI4";
            this.fldYearSOI4.Style = "text-align: center; vertical-align: middle";
            this.fldYearSOI4.Text = "1 Jan 2021";
            this.fldYearSOI4.Top = 0.75F;
            this.fldYearSOI4.Width = 0.75F;
            // 
            // textBox10
            // 
            this.textBox10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 1.683F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "text-align: center; vertical-align: middle";
            this.textBox10.Text = "14%";
            this.textBox10.Top = 0.75F;
            this.textBox10.Width = 1.8F;
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 3.482F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "text-align: center; vertical-align: middle";
            this.textBox11.Text = "14%";
            this.textBox11.Top = 0.75F;
            this.textBox11.Width = 1.8F;
            // 
            // fldValueSOI3_4
            // 
            this.fldValueSOI3_4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_4.Height = 0.25F;
            this.fldValueSOI3_4.Left = 5.282F;
            this.fldValueSOI3_4.Name = "fldValueSOI3_4";
            this.fldValueSOI3_4.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_4.Text = "14%";
            this.fldValueSOI3_4.Top = 0.75F;
            this.fldValueSOI3_4.Visible = false;
            this.fldValueSOI3_4.Width = 1.7F;
            // 
            // fldYearSOI5
            // 
            this.fldYearSOI5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI5.Height = 0.25F;
            this.fldYearSOI5.Left = 0.935F;
            this.fldYearSOI5.Name = "fldYearSOI5";
            this.fldYearSOI5.Style = "text-align: center; vertical-align: middle";
            this.fldYearSOI5.Text = "1 Jan 2022";
            this.fldYearSOI5.Top = 1F;
            this.fldYearSOI5.Width = 0.75F;
            // 
            // textBox14
            // 
            this.textBox14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Height = 0.25F;
            this.textBox14.Left = 1.683F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "text-align: center; vertical-align: middle";
            this.textBox14.Text = "12%";
            this.textBox14.Top = 1F;
            this.textBox14.Width = 1.8F;
            // 
            // textBox15
            // 
            this.textBox15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Height = 0.25F;
            this.textBox15.Left = 3.482F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "text-align: center; vertical-align: middle";
            this.textBox15.Text = "12%";
            this.textBox15.Top = 1F;
            this.textBox15.Width = 1.8F;
            // 
            // fldValueSOI3_14
            // 
            this.fldValueSOI3_14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_14.Height = 0.25F;
            this.fldValueSOI3_14.Left = 5.282F;
            this.fldValueSOI3_14.Name = "fldValueSOI3_14";
            this.fldValueSOI3_14.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_14.Text = "12%";
            this.fldValueSOI3_14.Top = 1F;
            this.fldValueSOI3_14.Visible = false;
            this.fldValueSOI3_14.Width = 1.7F;
            // 
            // fldYearSOI6
            // 
            this.fldYearSOI6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYearSOI6.Height = 0.25F;
            this.fldYearSOI6.Left = 0.935F;
            this.fldYearSOI6.Name = "fldYearSOI6";
            this.fldYearSOI6.Style = "text-align: center; vertical-align: middle";
            this.fldYearSOI6.Text = "1 Jan 2023";
            this.fldYearSOI6.Top = 1.25F;
            this.fldYearSOI6.Width = 0.75F;
            // 
            // textBox18
            // 
            this.textBox18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Height = 0.25F;
            this.textBox18.Left = 1.683F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "text-align: center; vertical-align: middle";
            this.textBox18.Text = "11%";
            this.textBox18.Top = 1.25F;
            this.textBox18.Width = 1.8F;
            // 
            // textBox19
            // 
            this.textBox19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Height = 0.25F;
            this.textBox19.Left = 3.482F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = "text-align: center; vertical-align: middle";
            this.textBox19.Text = "11%";
            this.textBox19.Top = 1.25F;
            this.textBox19.Width = 1.8F;
            // 
            // fldValueSOI3_11
            // 
            this.fldValueSOI3_11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_11.Height = 0.25F;
            this.fldValueSOI3_11.Left = 5.282F;
            this.fldValueSOI3_11.Name = "fldValueSOI3_11";
            this.fldValueSOI3_11.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_11.Text = "11%";
            this.fldValueSOI3_11.Top = 1.25F;
            this.fldValueSOI3_11.Visible = false;
            this.fldValueSOI3_11.Width = 1.7F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 0.935F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: center; vertical-align: middle";
            this.textBox1.Text = "1 Jan 2024";
            this.textBox1.Top = 1.5F;
            this.textBox1.Width = 0.75F;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 1.683F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "text-align: center; vertical-align: middle";
            this.textBox5.Text = "10%";
            this.textBox5.Top = 1.5F;
            this.textBox5.Width = 1.8F;
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Height = 0.25F;
            this.textBox9.Left = 3.482F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "text-align: center; vertical-align: middle";
            this.textBox9.Text = "10%";
            this.textBox9.Top = 1.5F;
            this.textBox9.Width = 1.8F;
            // 
            // fldValueSOI3_10
            // 
            this.fldValueSOI3_10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_10.Height = 0.25F;
            this.fldValueSOI3_10.Left = 5.282F;
            this.fldValueSOI3_10.Name = "fldValueSOI3_10";
            this.fldValueSOI3_10.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_10.Text = "10%";
            this.fldValueSOI3_10.Top = 1.5F;
            this.fldValueSOI3_10.Visible = false;
            this.fldValueSOI3_10.Width = 1.7F;
            // 
            // textBox17
            // 
            this.textBox17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 0.935F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "text-align: center; vertical-align: middle";
            this.textBox17.Text = "1 Jan 2025";
            this.textBox17.Top = 1.75F;
            this.textBox17.Width = 0.75F;
            // 
            // textBox21
            // 
            this.textBox21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Height = 0.25F;
            this.textBox21.Left = 1.683F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = "text-align: center; vertical-align: middle";
            this.textBox21.Text = "9%";
            this.textBox21.Top = 1.75F;
            this.textBox21.Width = 1.8F;
            // 
            // textBox22
            // 
            this.textBox22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Height = 0.25F;
            this.textBox22.Left = 3.482F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "text-align: center; vertical-align: middle";
            this.textBox22.Text = "9%";
            this.textBox22.Top = 1.75F;
            this.textBox22.Width = 1.8F;
            // 
            // fldValueSOI3_9
            // 
            this.fldValueSOI3_9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_9.Height = 0.25F;
            this.fldValueSOI3_9.Left = 5.282F;
            this.fldValueSOI3_9.Name = "fldValueSOI3_9";
            this.fldValueSOI3_9.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_9.Text = "9%";
            this.fldValueSOI3_9.Top = 1.75F;
            this.fldValueSOI3_9.Visible = false;
            this.fldValueSOI3_9.Width = 1.7F;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Height = 0.25F;
            this.textBox4.Left = 0.935F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: center; vertical-align: middle";
            this.textBox4.Text = "1 Jan 2026";
            this.textBox4.Top = 2F;
            this.textBox4.Width = 0.75F;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 1.683F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "text-align: center; vertical-align: middle";
            this.textBox8.Text = "8%";
            this.textBox8.Top = 2F;
            this.textBox8.Width = 1.8F;
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Height = 0.25F;
            this.textBox12.Left = 3.482F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "text-align: center; vertical-align: middle";
            this.textBox12.Text = "8%";
            this.textBox12.Top = 2F;
            this.textBox12.Width = 1.8F;
            // 
            // fldValueSOI3_8
            // 
            this.fldValueSOI3_8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_8.Height = 0.25F;
            this.fldValueSOI3_8.Left = 5.282F;
            this.fldValueSOI3_8.Name = "fldValueSOI3_8";
            this.fldValueSOI3_8.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_8.Text = "8%";
            this.fldValueSOI3_8.Top = 2F;
            this.fldValueSOI3_8.Visible = false;
            this.fldValueSOI3_8.Width = 1.7F;
            // 
            // textBox16
            // 
            this.textBox16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Height = 0.25F;
            this.textBox16.Left = 0.935F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "text-align: center; vertical-align: middle";
            this.textBox16.Text = "1 Jan 2027";
            this.textBox16.Top = 2.25F;
            this.textBox16.Width = 0.75F;
            // 
            // textBox20
            // 
            this.textBox20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Height = 0.25F;
            this.textBox20.Left = 1.683F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "text-align: center; vertical-align: middle";
            this.textBox20.Text = "7%";
            this.textBox20.Top = 2.25F;
            this.textBox20.Width = 1.8F;
            // 
            // textBox23
            // 
            this.textBox23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Height = 0.25F;
            this.textBox23.Left = 3.482F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = "text-align: center; vertical-align: middle";
            this.textBox23.Text = "7%";
            this.textBox23.Top = 2.25F;
            this.textBox23.Width = 1.8F;
            // 
            // fldValueSOI3_7
            // 
            this.fldValueSOI3_7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_7.Height = 0.25F;
            this.fldValueSOI3_7.Left = 5.282F;
            this.fldValueSOI3_7.Name = "fldValueSOI3_7";
            this.fldValueSOI3_7.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_7.Text = "7%";
            this.fldValueSOI3_7.Top = 2.25F;
            this.fldValueSOI3_7.Visible = false;
            this.fldValueSOI3_7.Width = 1.7F;
            // 
            // textBox25
            // 
            this.textBox25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Height = 0.25F;
            this.textBox25.Left = 0.935F;
            this.textBox25.Name = "textBox25";
            this.textBox25.Style = "text-align: center; vertical-align: middle";
            this.textBox25.Text = "1 Jan 2028";
            this.textBox25.Top = 2.5F;
            this.textBox25.Width = 0.75F;
            // 
            // textBox26
            // 
            this.textBox26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Height = 0.25F;
            this.textBox26.Left = 1.683F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Style = "text-align: center; vertical-align: middle";
            this.textBox26.Text = "6%";
            this.textBox26.Top = 2.5F;
            this.textBox26.Width = 1.8F;
            // 
            // textBox27
            // 
            this.textBox27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Height = 0.25F;
            this.textBox27.Left = 3.482F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "text-align: center; vertical-align: middle";
            this.textBox27.Text = "6%";
            this.textBox27.Top = 2.5F;
            this.textBox27.Width = 1.8F;
            // 
            // fldValueSOI3_6
            // 
            this.fldValueSOI3_6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_6.Height = 0.25F;
            this.fldValueSOI3_6.Left = 5.282F;
            this.fldValueSOI3_6.Name = "fldValueSOI3_6";
            this.fldValueSOI3_6.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_6.Text = "6%";
            this.fldValueSOI3_6.Top = 2.5F;
            this.fldValueSOI3_6.Visible = false;
            this.fldValueSOI3_6.Width = 1.7F;
            // 
            // textBox29
            // 
            this.textBox29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Height = 0.25F;
            this.textBox29.Left = 0.935F;
            this.textBox29.Name = "textBox29";
            this.textBox29.Style = "text-align: center; vertical-align: middle";
            this.textBox29.Text = "1 Jan 2029";
            this.textBox29.Top = 2.75F;
            this.textBox29.Width = 0.75F;
            // 
            // textBox30
            // 
            this.textBox30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Height = 0.25F;
            this.textBox30.Left = 1.683F;
            this.textBox30.Name = "textBox30";
            this.textBox30.Style = "text-align: center; vertical-align: middle";
            this.textBox30.Text = "5%";
            this.textBox30.Top = 2.75F;
            this.textBox30.Width = 1.8F;
            // 
            // textBox31
            // 
            this.textBox31.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Height = 0.25F;
            this.textBox31.Left = 3.482F;
            this.textBox31.Name = "textBox31";
            this.textBox31.Style = "text-align: center; vertical-align: middle";
            this.textBox31.Text = "5%";
            this.textBox31.Top = 2.75F;
            this.textBox31.Width = 1.8F;
            // 
            // fldValueSOI3_5
            // 
            this.fldValueSOI3_5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI3_5.Height = 0.25F;
            this.fldValueSOI3_5.Left = 5.282F;
            this.fldValueSOI3_5.Name = "fldValueSOI3_5";
            this.fldValueSOI3_5.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI3_5.Text = "5%";
            this.fldValueSOI3_5.Top = 2.75F;
            this.fldValueSOI3_5.Visible = false;
            this.fldValueSOI3_5.Width = 1.7F;
            // 
            // ghHeaderSOI
            // 
            this.ghHeaderSOI.ColumnGroupKeepTogether = true;
            this.ghHeaderSOI.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.fldAnnexureSOI,
            this.lblMainHeaderSOI,
            this.lblSubHeaderSOI});
            this.ghHeaderSOI.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeaderSOI.Height = 1.0625F;
            this.ghHeaderSOI.Name = "ghHeaderSOI";
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // fldAnnexureSOI
            // 
            this.fldAnnexureSOI.CanGrow = false;
            this.fldAnnexureSOI.DataField = "Number";
            this.fldAnnexureSOI.Height = 0.2083333F;
            this.fldAnnexureSOI.Left = 6F;
            this.fldAnnexureSOI.Name = "fldAnnexureSOI";
            this.fldAnnexureSOI.OutputFormat = resources.GetString("fldAnnexureSOI.OutputFormat");
            this.fldAnnexureSOI.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexureSOI.Text = null;
            this.fldAnnexureSOI.Top = 0.01066667F;
            this.fldAnnexureSOI.Width = 1.5F;
            // 
            // lblMainHeaderSOI
            // 
            this.lblMainHeaderSOI.Height = 0.40625F;
            this.lblMainHeaderSOI.Left = 0F;
            this.lblMainHeaderSOI.Name = "lblMainHeaderSOI";
            this.lblMainHeaderSOI.Style = "font-family: BaseNine; font-size: 16pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.lblMainHeaderSOI.Text = "Early termination values";
            this.lblMainHeaderSOI.Top = 0.25F;
            this.lblMainHeaderSOI.Width = 7.5F;
            // 
            // lblSubHeaderSOI
            // 
            this.lblSubHeaderSOI.Height = 0.375F;
            this.lblSubHeaderSOI.HyperLink = null;
            this.lblSubHeaderSOI.Left = 0F;
            this.lblSubHeaderSOI.Name = "lblSubHeaderSOI";
            this.lblSubHeaderSOI.Style = "text-align: center; vertical-align: middle";
            this.lblSubHeaderSOI.Text = "This table shows early termination charge as a % of the Fund Value.";
            this.lblSubHeaderSOI.Top = 0.687F;
            this.lblSubHeaderSOI.Width = 7.5F;
            // 
            // gfFooterSOI
            // 
            this.gfFooterSOI.Height = 0.25F;
            this.gfFooterSOI.Name = "gfFooterSOI";
            // 
            // ghValueHeaderSOI
            // 
            this.ghValueHeaderSOI.ColumnGroupKeepTogether = true;
            this.ghValueHeaderSOI.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblYearSOI,
            this.lblEarlyMaturitySOI,
            this.lblPremiumZeroSOI,
            this.lblFullSurrenderSOI});
            this.ghValueHeaderSOI.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghValueHeaderSOI.Height = 0.32F;
            this.ghValueHeaderSOI.Name = "ghValueHeaderSOI";
            // 
            // lblYearSOI
            // 
            this.lblYearSOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Height = 0.31F;
            this.lblYearSOI.HyperLink = null;
            this.lblYearSOI.Left = 0.9350001F;
            this.lblYearSOI.Name = "lblYearSOI";
            this.lblYearSOI.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblYearSOI.Text = "Year";
            this.lblYearSOI.Top = 0F;
            this.lblYearSOI.Width = 0.75F;
            // 
            // lblEarlyMaturitySOI
            // 
            this.lblEarlyMaturitySOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Height = 0.31F;
            this.lblEarlyMaturitySOI.HyperLink = null;
            this.lblEarlyMaturitySOI.Left = 1.6825F;
            this.lblEarlyMaturitySOI.Name = "lblEarlyMaturitySOI";
            this.lblEarlyMaturitySOI.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblEarlyMaturitySOI.Text = "Early maturity";
            this.lblEarlyMaturitySOI.Top = 0F;
            this.lblEarlyMaturitySOI.Width = 1.8F;
            // 
            // lblPremiumZeroSOI
            // 
            this.lblPremiumZeroSOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZeroSOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZeroSOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZeroSOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZeroSOI.Height = 0.31F;
            this.lblPremiumZeroSOI.HyperLink = null;
            this.lblPremiumZeroSOI.Left = 3.482F;
            this.lblPremiumZeroSOI.Name = "lblPremiumZeroSOI";
            this.lblPremiumZeroSOI.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblPremiumZeroSOI.Text = "Premium reduced to zero";
            this.lblPremiumZeroSOI.Top = 0F;
            this.lblPremiumZeroSOI.Width = 1.8F;
            // 
            // lblFullSurrenderSOI
            // 
            this.lblFullSurrenderSOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Height = 0.31F;
            this.lblFullSurrenderSOI.HyperLink = null;
            this.lblFullSurrenderSOI.Left = 5.282002F;
            this.lblFullSurrenderSOI.Name = "lblFullSurrenderSOI";
            this.lblFullSurrenderSOI.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFullSurrenderSOI.Text = "Section 14 transfer/\r\n Full surrender**";
            this.lblFullSurrenderSOI.Top = 0F;
            this.lblFullSurrenderSOI.Visible = false;
            this.lblFullSurrenderSOI.Width = 1.7F;
            // 
            // gfNoteSOI
            // 
            this.gfNoteSOI.CanShrink = true;
            this.gfNoteSOI.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNoteSOI,
            this.txtNoteSOI2,
            this.txtNoteSOI3});
            this.gfNoteSOI.Height = 0.6770834F;
            this.gfNoteSOI.Name = "gfNoteSOI";
            // 
            // txtNoteSOI
            // 
            this.txtNoteSOI.Height = 0.18F;
            this.txtNoteSOI.Left = 0.9375F;
            this.txtNoteSOI.Name = "txtNoteSOI";
            this.txtNoteSOI.Text = null;
            this.txtNoteSOI.Top = 0.05F;
            this.txtNoteSOI.Width = 6.5625F;
            // 
            // txtNoteSOI2
            // 
            this.txtNoteSOI2.CanShrink = true;
            this.txtNoteSOI2.Height = 0.18F;
            this.txtNoteSOI2.Left = 0.937F;
            this.txtNoteSOI2.Name = "txtNoteSOI2";
            this.txtNoteSOI2.Text = null;
            this.txtNoteSOI2.Top = 0.25F;
            this.txtNoteSOI2.Visible = false;
            this.txtNoteSOI2.Width = 6.5625F;
            // 
            // txtNoteSOI3
            // 
            this.txtNoteSOI3.CanShrink = true;
            this.txtNoteSOI3.Height = 0.18F;
            this.txtNoteSOI3.Left = 0.937F;
            this.txtNoteSOI3.Name = "txtNoteSOI3";
            this.txtNoteSOI3.Text = null;
            this.txtNoteSOI3.Top = 0.45F;
            this.txtNoteSOI3.Visible = false;
            this.txtNoteSOI3.Width = 6.5625F;
            // 
            // P15_4_To_5_SOIEarlyTerminationCharges
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeaderSOI);
            this.Sections.Add(this.ghValueHeaderSOI);
            this.Sections.Add(this.DetailSOI);
            this.Sections.Add(this.gfNoteSOI);
            this.Sections.Add(this.gfFooterSOI);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearSOI6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI3_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexureSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeaderSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeaderSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturitySOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumZeroSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrenderSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
