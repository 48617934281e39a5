/*
 * Builds the export dialog and two matching sets of OleDb adapters over the same tables, each set
 * on its own connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine; 
using System.Resources;


namespace WeldaBex
{
	public partial class FormMakeReadOnly : System.Windows.Forms.Form
	
	{

		/// <summary>
		/// Layout is suspended before setup and resumed at the end, so the controls lay out once.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMakeReadOnly));
            this.RBGrup = new System.Windows.Forms.RadioButton();
            this.RBAll = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ButSavePath = new System.Windows.Forms.Button();
            this.ComBoxGrup = new System.Windows.Forms.ComboBox();
            this.ButOK = new System.Windows.Forms.Button();
            this.BuBack = new System.Windows.Forms.Button();
            this.OLEDBCommandFish = new System.Data.OleDb.OleDbCommand();
            this.OLEDBConnection = new System.Data.OleDb.OleDbConnection();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
            this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
            this.FBD1 = new System.Windows.Forms.FolderBrowserDialog();
            this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_TAudio = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_TCode = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand4 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand3 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_TGroup = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand5 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand4 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand4 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand4 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_TMidelGrupe = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand6 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand5 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand5 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand5 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_TNemayeh = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand7 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand6 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand6 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand6 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_TSound = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand8 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand7 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand7 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand7 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_TFish = new System.Data.OleDb.OleDbDataAdapter();
            this.dsGeneral1 = new WeldaBex.Data_Set.DSGeneral();
            this.oleDbSelectCommand9 = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection2_WriteOutPut = new System.Data.OleDb.OleDbConnection();
            this.oleDbInsertCommand8 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand8 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand8 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_Out_TAudio = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand10 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand9 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand9 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand9 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_Out_TCode = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand11 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand10 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand10 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand10 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_Out_TFish = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand12 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand11 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand11 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand11 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_Out_TGrup = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand13 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand12 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand12 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand12 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_Out_TMidelGrup = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand14 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand13 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand13 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand13 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_Out_TNemayeh = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand15 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand14 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand14 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand14 = new System.Data.OleDb.OleDbCommand();
            this.OleDBDA_Out_TSound = new System.Data.OleDb.OleDbDataAdapter();
            this.dsGeneralOut1 = new WeldaBex.Data_Set.DSGeneralOut();
            this.dataSetOutPutSetup1 = new WeldaBex.Data_Set.dataSetOutPutSetup();
            this.tabControlManbaView = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupKetabView = new System.Windows.Forms.GroupBox();
            this.txtKetabNasherView = new System.Windows.Forms.TextBox();
            this.txtKetabChapView = new System.Windows.Forms.TextBox();
            this.txtketabNevisandehView = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.txtketabOnvanView = new System.Windows.Forms.TextBox();
            this.txtKetabJeldView = new System.Windows.Forms.TextBox();
            this.txtKetabSafheView = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.groupQoranView = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtSurehShomareh = new System.Windows.Forms.TextBox();
            this.chboxOsman = new System.Windows.Forms.CheckBox();
            this.txtTozihat = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.txtAzAye = new System.Windows.Forms.TextBox();
            this.txtSurehName = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.txtMatShomarehView1 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.groupMatbuatView = new System.Windows.Forms.GroupBox();
            this.txtMatNoView = new System.Windows.Forms.TextBox();
            this.txtMatNameView = new System.Windows.Forms.TextBox();
            this.txtMatDateView = new System.Windows.Forms.MaskedTextBox();
            this.txtMatNevisandeView = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.txtMatSafheView = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.groupInternetView = new System.Windows.Forms.GroupBox();
            this.txtInternetNameView = new System.Windows.Forms.TextBox();
            this.txtInternetNevisandeView = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.txtInternetNaqleqolView = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.txtInternetAddressView = new System.Windows.Forms.TextBox();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.groupCDView = new System.Windows.Forms.GroupBox();
            this.txtCDNegareshView = new System.Windows.Forms.TextBox();
            this.txtCDTolidKonandeView = new System.Windows.Forms.TextBox();
            this.txtCDNameView = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.txtCDTozihView = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.groupNaqlQolView = new System.Windows.Forms.GroupBox();
            this.txtNaqlQolGuyandeView = new System.Windows.Forms.TextBox();
            this.txtNaqlQolMonasebatView = new System.Windows.Forms.TextBox();
            this.txtNaqlQolTelView = new System.Windows.Forms.TextBox();
            this.txtNaqlQolDateView = new System.Windows.Forms.MaskedTextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.txtNaqlQolEmailView = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.txtNaqlQolMakanView = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneralOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetOutPutSetup1)).BeginInit();
            this.tabControlManbaView.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupKetabView.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupQoranView.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupMatbuatView.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.groupInternetView.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.groupCDView.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.groupNaqlQolView.SuspendLayout();
            this.SuspendLayout();
            // 
            // RBGrup
            // 
            this.RBGrup.AutoSize = true;
            this.RBGrup.Location = new System.Drawing.Point(240, 24);
            this.RBGrup.Name = "RBGrup";
            this.RBGrup.Size = new System.Drawing.Size(108, 17);
            this.RBGrup.TabIndex = 0;
            this.RBGrup.Text = "ارسال گروه مقابل";
            this.RBGrup.UseVisualStyleBackColor = true;
            this.RBGrup.CheckedChanged += new System.EventHandler(this.RBGrup_CheckedChanged);
            // 
            // RBAll
            // 
            this.RBAll.AutoSize = true;
            this.RBAll.Checked = true;
            this.RBAll.Location = new System.Drawing.Point(229, 50);
            this.RBAll.Name = "RBAll";
            this.RBAll.Size = new System.Drawing.Size(124, 17);
            this.RBAll.TabIndex = 1;
            this.RBAll.TabStop = true;
            this.RBAll.Text = "ارسال کل پایگاه داده";
            this.RBAll.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ButSavePath);
            this.groupBox1.Controls.Add(this.ComBoxGrup);
            this.groupBox1.Controls.Add(this.RBGrup);
            this.groupBox1.Controls.Add(this.RBAll);
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 102);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نحوه ی ارسال";
            // 
            // ButSavePath
            // 
            this.ButSavePath.Location = new System.Drawing.Point(224, 73);
            this.ButSavePath.Name = "ButSavePath";
            this.ButSavePath.Size = new System.Drawing.Size(124, 24);
            this.ButSavePath.TabIndex = 3;
            this.ButSavePath.Text = "مسیر ذخیره سازی";
            this.ButSavePath.UseVisualStyleBackColor = true;
            this.ButSavePath.Click += new System.EventHandler(this.ButSavePath_Click);
            // 
            // ComBoxGrup
            // 
            this.ComBoxGrup.Enabled = false;
            this.ComBoxGrup.FormattingEnabled = true;
            this.ComBoxGrup.Location = new System.Drawing.Point(38, 23);
            this.ComBoxGrup.Name = "ComBoxGrup";
            this.ComBoxGrup.Size = new System.Drawing.Size(186, 21);
            this.ComBoxGrup.TabIndex = 2;
            // 
            // ButOK
            // 
            this.ButOK.Location = new System.Drawing.Point(24, 121);
            this.ButOK.Name = "ButOK";
            this.ButOK.Size = new System.Drawing.Size(81, 24);
            this.ButOK.TabIndex = 3;
            this.ButOK.Text = "تایید ";
            this.ButOK.UseVisualStyleBackColor = true;
            this.ButOK.Click += new System.EventHandler(this.ButOK_Click);
            // 
            // BuBack
            // 
            this.BuBack.Location = new System.Drawing.Point(111, 121);
            this.BuBack.Name = "BuBack";
            this.BuBack.Size = new System.Drawing.Size(81, 24);
            this.BuBack.TabIndex = 4;
            this.BuBack.Text = "بازگشت";
            this.BuBack.UseVisualStyleBackColor = true;
            this.BuBack.Click += new System.EventHandler(this.BuBack_Click);
            // 
            // OLEDBCommandFish
            // 
            this.OLEDBCommandFish.Connection = this.OLEDBConnection;
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = resources.GetString("oleDbSelectCommand1.CommandText");
            this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
            // 
            // oleDbConnection1
            // 
            this.oleDbConnection1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\empty_database\\fish" +
                "1.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<database-password>";
            // 
            // oleDbDataAdapter1
            // 
            this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
            this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "searchstatment", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("FID", "FID"),
                        new System.Data.Common.DataColumnMapping("GenTitle", "GenTitle"),
                        new System.Data.Common.DataColumnMapping("Query11_GeneralTitel.Title", "Query11_GeneralTitel.Title"),
                        new System.Data.Common.DataColumnMapping("PriGeTi", "PriGeTi"),
                        new System.Data.Common.DataColumnMapping("PuTitle", "PuTitle"),
                        new System.Data.Common.DataColumnMapping("Query12_PUTitel.Title", "Query12_PUTitel.Title"),
                        new System.Data.Common.DataColumnMapping("PriPuTi", "PriPuTi"),
                        new System.Data.Common.DataColumnMapping("PeTitle", "PeTitle"),
                        new System.Data.Common.DataColumnMapping("Query13_PeTitel.Title", "Query13_PeTitel.Title"),
                        new System.Data.Common.DataColumnMapping("PrPeTi", "PrPeTi"),
                        new System.Data.Common.DataColumnMapping("SoTitel", "SoTitel"),
                        new System.Data.Common.DataColumnMapping("Pro1", "Pro1"),
                        new System.Data.Common.DataColumnMapping("Pro2", "Pro2"),
                        new System.Data.Common.DataColumnMapping("Pro3", "Pro3"),
                        new System.Data.Common.DataColumnMapping("Pro4", "Pro4"),
                        new System.Data.Common.DataColumnMapping("Pro5", "Pro5"),
                        new System.Data.Common.DataColumnMapping("Pro6", "Pro6"),
                        new System.Data.Common.DataColumnMapping("Pro7", "Pro7"),
                        new System.Data.Common.DataColumnMapping("Mokhatab", "Mokhatab"),
                        new System.Data.Common.DataColumnMapping("Query14_mokhatab.Title", "Query14_mokhatab.Title"),
                        new System.Data.Common.DataColumnMapping("PriMokh", "PriMokh"),
                        new System.Data.Common.DataColumnMapping("Monasebat", "Monasebat"),
                        new System.Data.Common.DataColumnMapping("Query15_monasebat.Title", "Query15_monasebat.Title"),
                        new System.Data.Common.DataColumnMapping("PriMona", "PriMona"),
                        new System.Data.Common.DataColumnMapping("MaFish", "MaFish"),
                        new System.Data.Common.DataColumnMapping("KHolFish", "KHolFish"),
                        new System.Data.Common.DataColumnMapping("TarFish", "TarFish"),
                        new System.Data.Common.DataColumnMapping("BarFish", "BarFish"),
                        new System.Data.Common.DataColumnMapping("SaveType", "SaveType"),
                        new System.Data.Common.DataColumnMapping("WrFish", "WrFish"),
                        new System.Data.Common.DataColumnMapping("DateSave", "DateSave"),
                        new System.Data.Common.DataColumnMapping("IDGrupe", "IDGrupe"),
                        new System.Data.Common.DataColumnMapping("NaGrupe", "NaGrupe"),
                        new System.Data.Common.DataColumnMapping("Type", "Type")})});
            // 
            // oleDbSelectCommand2
            // 
            this.oleDbSelectCommand2.CommandText = "SELECT     ID, SID, FID, PerioritySo\r\nFROM         TAudio";
            this.oleDbSelectCommand2.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand1
            // 
            this.oleDbInsertCommand1.CommandText = "INSERT INTO `TAudio` (`SID`, `FID`, `PerioritySo`) VALUES (?, ?, ?)";
            this.oleDbInsertCommand1.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SID", System.Data.OleDb.OleDbType.Integer, 0, "SID"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, "PerioritySo")});
            // 
            // oleDbUpdateCommand1
            // 
            this.oleDbUpdateCommand1.CommandText = resources.GetString("oleDbUpdateCommand1.CommandText");
            this.oleDbUpdateCommand1.Connection = this.oleDbConnection1;
            this.oleDbUpdateCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SID", System.Data.OleDb.OleDbType.Integer, 0, "SID"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, "PerioritySo"),
            new System.Data.OleDb.OleDbParameter("IsNull_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PerioritySo", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand1
            // 
            this.oleDbDeleteCommand1.CommandText = "DELETE FROM `TAudio` WHERE (((? = 1 AND `ID` IS NULL) OR (`ID` = ?)) AND (`SID` =" +
                " ?) AND (`FID` = ?) AND ((? = 1 AND `PerioritySo` IS NULL) OR (`PerioritySo` = ?" +
                ")))";
            this.oleDbDeleteCommand1.Connection = this.oleDbConnection1;
            this.oleDbDeleteCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IsNull_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PerioritySo", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_TAudio
            // 
            this.OleDBDA_TAudio.DeleteCommand = this.oleDbDeleteCommand1;
            this.OleDBDA_TAudio.InsertCommand = this.oleDbInsertCommand1;
            this.OleDBDA_TAudio.SelectCommand = this.oleDbSelectCommand2;
            this.OleDBDA_TAudio.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TAudio", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("SID", "SID"),
                        new System.Data.Common.DataColumnMapping("FID", "FID"),
                        new System.Data.Common.DataColumnMapping("PerioritySo", "PerioritySo")})});
            this.OleDBDA_TAudio.UpdateCommand = this.oleDbUpdateCommand1;
            // 
            // oleDbSelectCommand3
            // 
            this.oleDbSelectCommand3.CommandText = "SELECT     CID, CodeID, Title\r\nFROM         TCode";
            this.oleDbSelectCommand3.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand2
            // 
            this.oleDbInsertCommand2.CommandText = "INSERT INTO `TCode` (`CodeID`, `Title`) VALUES (?, ?)";
            this.oleDbInsertCommand2.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("CodeID", System.Data.OleDb.OleDbType.Integer, 0, "CodeID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title")});
            // 
            // oleDbUpdateCommand2
            // 
            this.oleDbUpdateCommand2.CommandText = "UPDATE `TCode` SET `CodeID` = ?, `Title` = ? WHERE ((`CID` = ?) AND ((? = 1 AND " +
                "`CodeID` IS NULL) OR (`CodeID` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title" +
                "` = ?)))";
            this.oleDbUpdateCommand2.Connection = this.oleDbConnection1;
            this.oleDbUpdateCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("CodeID", System.Data.OleDb.OleDbType.Integer, 0, "CodeID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title"),
            new System.Data.OleDb.OleDbParameter("Original_CID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand2
            // 
            this.oleDbDeleteCommand2.CommandText = "DELETE FROM `TCode` WHERE ((`CID` = ?) AND ((? = 1 AND `CodeID` IS NULL) OR (`Cod" +
                "eID` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title` = ?)))";
            this.oleDbDeleteCommand2.Connection = this.oleDbConnection1;
            this.oleDbDeleteCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_CID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_TCode
            // 
            this.OleDBDA_TCode.DeleteCommand = this.oleDbDeleteCommand2;
            this.OleDBDA_TCode.InsertCommand = this.oleDbInsertCommand2;
            this.OleDBDA_TCode.SelectCommand = this.oleDbSelectCommand3;
            this.OleDBDA_TCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TCode", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("CID", "CID"),
                        new System.Data.Common.DataColumnMapping("CodeID", "CodeID"),
                        new System.Data.Common.DataColumnMapping("Title", "Title")})});
            this.OleDBDA_TCode.UpdateCommand = this.oleDbUpdateCommand2;
            // 
            // oleDbSelectCommand4
            // 
            this.oleDbSelectCommand4.CommandText = "SELECT     IDGrupe, NaGrupe\r\nFROM         TGrupe";
            this.oleDbSelectCommand4.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand3
            // 
            this.oleDbInsertCommand3.CommandText = "INSERT INTO `TGrupe` (`NaGrupe`) VALUES (?)";
            this.oleDbInsertCommand3.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, "NaGrupe")});
            // 
            // oleDbUpdateCommand3
            // 
            this.oleDbUpdateCommand3.CommandText = "UPDATE `TGrupe` SET `NaGrupe` = ? WHERE ((`IDGrupe` = ?) AND ((? = 1 AND `NaGrup" +
                "e` IS NULL) OR (`NaGrupe` = ?)))";
            this.oleDbUpdateCommand3.Connection = this.oleDbConnection1;
            this.oleDbUpdateCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, "NaGrupe"),
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_NaGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand3
            // 
            this.oleDbDeleteCommand3.CommandText = "DELETE FROM `TGrupe` WHERE ((`IDGrupe` = ?) AND ((? = 1 AND `NaGrupe` IS NULL) O" +
                "R (`NaGrupe` = ?)))";
            this.oleDbDeleteCommand3.Connection = this.oleDbConnection1;
            this.oleDbDeleteCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_NaGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_TGroup
            // 
            this.OleDBDA_TGroup.DeleteCommand = this.oleDbDeleteCommand3;
            this.OleDBDA_TGroup.InsertCommand = this.oleDbInsertCommand3;
            this.OleDBDA_TGroup.SelectCommand = this.oleDbSelectCommand4;
            this.OleDBDA_TGroup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TGrupe", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("IDGrupe", "IDGrupe"),
                        new System.Data.Common.DataColumnMapping("NaGrupe", "NaGrupe")})});
            this.OleDBDA_TGroup.UpdateCommand = this.oleDbUpdateCommand3;
            // 
            // oleDbSelectCommand5
            // 
            this.oleDbSelectCommand5.CommandText = "SELECT     IDGrupe, FID, Type\r\nFROM         TMIdelGrupe";
            this.oleDbSelectCommand5.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand4
            // 
            this.oleDbInsertCommand4.CommandText = "INSERT INTO `TMIdelGrupe` (`IDGrupe`, `FID`, `Type`) VALUES (?, ?, ?)";
            this.oleDbInsertCommand4.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, "IDGrupe"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "Type")});
            // 
            // oleDbUpdateCommand4
            // 
            this.oleDbUpdateCommand4.CommandText = "UPDATE `TMIdelGrupe` SET `IDGrupe` = ?, `FID` = ?, `Type` = ? WHERE ((`IDGrupe`" +
                " = ?) AND (`FID` = ?) AND ((? = 1 AND `Type` IS NULL) OR (`Type` = ?)))";
            this.oleDbUpdateCommand4.Connection = this.oleDbConnection1;
            this.oleDbUpdateCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, "IDGrupe"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "Type"),
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Type", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand4
            // 
            this.oleDbDeleteCommand4.CommandText = "DELETE FROM `TMIdelGrupe` WHERE ((`IDGrupe` = ?) AND (`FID` = ?) AND ((? = 1 AN" +
                "D `Type` IS NULL) OR (`Type` = ?)))";
            this.oleDbDeleteCommand4.Connection = this.oleDbConnection1;
            this.oleDbDeleteCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Type", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_TMidelGrupe
            // 
            this.OleDBDA_TMidelGrupe.DeleteCommand = this.oleDbDeleteCommand4;
            this.OleDBDA_TMidelGrupe.InsertCommand = this.oleDbInsertCommand4;
            this.OleDBDA_TMidelGrupe.SelectCommand = this.oleDbSelectCommand5;
            this.OleDBDA_TMidelGrupe.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TMIdelGrupe", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("IDGrupe", "IDGrupe"),
                        new System.Data.Common.DataColumnMapping("FID", "FID"),
                        new System.Data.Common.DataColumnMapping("Type", "Type")})});
            this.OleDBDA_TMidelGrupe.UpdateCommand = this.oleDbUpdateCommand4;
            // 
            // oleDbSelectCommand6
            // 
            this.oleDbSelectCommand6.CommandText = "SELECT     NID, PID, Title\r\nFROM         TNemayeh";
            this.oleDbSelectCommand6.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand5
            // 
            this.oleDbInsertCommand5.CommandText = "INSERT INTO `TNemayeh` (`PID`, `Title`) VALUES (?, ?)";
            this.oleDbInsertCommand5.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand5.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("PID", System.Data.OleDb.OleDbType.SmallInt, 0, "PID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title")});
            // 
            // oleDbUpdateCommand5
            // 
            this.oleDbUpdateCommand5.CommandText = "UPDATE `TNemayeh` SET `PID` = ?, `Title` = ? WHERE ((`NID` = ?) AND ((? = 1 AND " +
                "`PID` IS NULL) OR (`PID` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title` = ?)" +
                "))";
            this.oleDbUpdateCommand5.Connection = this.oleDbConnection1;
            this.oleDbUpdateCommand5.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("PID", System.Data.OleDb.OleDbType.SmallInt, 0, "PID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title"),
            new System.Data.OleDb.OleDbParameter("Original_NID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PID", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand5
            // 
            this.oleDbDeleteCommand5.CommandText = "DELETE FROM `TNemayeh` WHERE ((`NID` = ?) AND ((? = 1 AND `PID` IS NULL) OR (`PI" +
                "D` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title` = ?)))";
            this.oleDbDeleteCommand5.Connection = this.oleDbConnection1;
            this.oleDbDeleteCommand5.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_NID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PID", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_TNemayeh
            // 
            this.OleDBDA_TNemayeh.AcceptChangesDuringFill = false;
            this.OleDBDA_TNemayeh.DeleteCommand = this.oleDbDeleteCommand5;
            this.OleDBDA_TNemayeh.InsertCommand = this.oleDbInsertCommand5;
            this.OleDBDA_TNemayeh.SelectCommand = this.oleDbSelectCommand6;
            this.OleDBDA_TNemayeh.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TNemayeh", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("NID", "NID"),
                        new System.Data.Common.DataColumnMapping("PID", "PID"),
                        new System.Data.Common.DataColumnMapping("Title", "Title")})});
            this.OleDBDA_TNemayeh.UpdateCommand = this.oleDbUpdateCommand5;
            // 
            // oleDbSelectCommand7
            // 
            this.oleDbSelectCommand7.CommandText = "SELECT     SID, FileName\r\nFROM         TSound";
            this.oleDbSelectCommand7.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand6
            // 
            this.oleDbInsertCommand6.CommandText = "INSERT INTO `TSound` (`FileName`) VALUES (?)";
            this.oleDbInsertCommand6.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand6.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("FileName", System.Data.OleDb.OleDbType.VarWChar, 0, "FileName")});
            // 
            // oleDbUpdateCommand6
            // 
            this.oleDbUpdateCommand6.CommandText = "UPDATE `TSound` SET `FileName` = ? WHERE ((`SID` = ?) AND ((? = 1 AND `FileName`" +
                " IS NULL) OR (`FileName` = ?)))";
            this.oleDbUpdateCommand6.Connection = this.oleDbConnection1;
            this.oleDbUpdateCommand6.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("FileName", System.Data.OleDb.OleDbType.VarWChar, 0, "FileName"),
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_FileName", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_FileName", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand6
            // 
            this.oleDbDeleteCommand6.CommandText = "DELETE FROM `TSound` WHERE ((`SID` = ?) AND ((? = 1 AND `FileName` IS NULL) OR (" +
                "`FileName` = ?)))";
            this.oleDbDeleteCommand6.Connection = this.oleDbConnection1;
            this.oleDbDeleteCommand6.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_FileName", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_FileName", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_TSound
            // 
            this.OleDBDA_TSound.DeleteCommand = this.oleDbDeleteCommand6;
            this.OleDBDA_TSound.InsertCommand = this.oleDbInsertCommand6;
            this.OleDBDA_TSound.SelectCommand = this.oleDbSelectCommand7;
            this.OleDBDA_TSound.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TSound", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("SID", "SID"),
                        new System.Data.Common.DataColumnMapping("FileName", "FileName")})});
            this.OleDBDA_TSound.UpdateCommand = this.oleDbUpdateCommand6;
            // 
            // oleDbSelectCommand8
            // 
            this.oleDbSelectCommand8.CommandText = resources.GetString("oleDbSelectCommand8.CommandText");
            this.oleDbSelectCommand8.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand7
            // 
            this.oleDbInsertCommand7.CommandText = resources.GetString("oleDbInsertCommand7.CommandText");
            this.oleDbInsertCommand7.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand7.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("GenTitle", System.Data.OleDb.OleDbType.Integer, 0, "GenTitle"),
            new System.Data.OleDb.OleDbParameter("PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriGeTi"),
            new System.Data.OleDb.OleDbParameter("PuTitle", System.Data.OleDb.OleDbType.Integer, 0, "PuTitle"),
            new System.Data.OleDb.OleDbParameter("PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriPuTi"),
            new System.Data.OleDb.OleDbParameter("PeTitle", System.Data.OleDb.OleDbType.Integer, 0, "PeTitle"),
            new System.Data.OleDb.OleDbParameter("PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PrPeTi"),
            new System.Data.OleDb.OleDbParameter("SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SoTitel"),
            new System.Data.OleDb.OleDbParameter("Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro1"),
            new System.Data.OleDb.OleDbParameter("Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro2"),
            new System.Data.OleDb.OleDbParameter("Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro3"),
            new System.Data.OleDb.OleDbParameter("Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro4"),
            new System.Data.OleDb.OleDbParameter("Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro5"),
            new System.Data.OleDb.OleDbParameter("Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro6"),
            new System.Data.OleDb.OleDbParameter("Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro7"),
            new System.Data.OleDb.OleDbParameter("Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, "Mokhatab"),
            new System.Data.OleDb.OleDbParameter("PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMokh"),
            new System.Data.OleDb.OleDbParameter("Monasebat", System.Data.OleDb.OleDbType.Integer, 0, "Monasebat"),
            new System.Data.OleDb.OleDbParameter("PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMona"),
            new System.Data.OleDb.OleDbParameter("MaFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "MaFish"),
            new System.Data.OleDb.OleDbParameter("KHolFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "KHolFish"),
            new System.Data.OleDb.OleDbParameter("TarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "TarFish"),
            new System.Data.OleDb.OleDbParameter("BarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "BarFish"),
            new System.Data.OleDb.OleDbParameter("SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SaveType"),
            new System.Data.OleDb.OleDbParameter("WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, "WrFish"),
            new System.Data.OleDb.OleDbParameter("DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, "DateSave")});
            // 
            // oleDbUpdateCommand7
            // 
            this.oleDbUpdateCommand7.CommandText = resources.GetString("oleDbUpdateCommand7.CommandText");
            this.oleDbUpdateCommand7.Connection = this.oleDbConnection1;
            this.oleDbUpdateCommand7.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("GenTitle", System.Data.OleDb.OleDbType.Integer, 0, "GenTitle"),
            new System.Data.OleDb.OleDbParameter("PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriGeTi"),
            new System.Data.OleDb.OleDbParameter("PuTitle", System.Data.OleDb.OleDbType.Integer, 0, "PuTitle"),
            new System.Data.OleDb.OleDbParameter("PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriPuTi"),
            new System.Data.OleDb.OleDbParameter("PeTitle", System.Data.OleDb.OleDbType.Integer, 0, "PeTitle"),
            new System.Data.OleDb.OleDbParameter("PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PrPeTi"),
            new System.Data.OleDb.OleDbParameter("SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SoTitel"),
            new System.Data.OleDb.OleDbParameter("Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro1"),
            new System.Data.OleDb.OleDbParameter("Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro2"),
            new System.Data.OleDb.OleDbParameter("Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro3"),
            new System.Data.OleDb.OleDbParameter("Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro4"),
            new System.Data.OleDb.OleDbParameter("Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro5"),
            new System.Data.OleDb.OleDbParameter("Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro6"),
            new System.Data.OleDb.OleDbParameter("Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro7"),
            new System.Data.OleDb.OleDbParameter("Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, "Mokhatab"),
            new System.Data.OleDb.OleDbParameter("PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMokh"),
            new System.Data.OleDb.OleDbParameter("Monasebat", System.Data.OleDb.OleDbType.Integer, 0, "Monasebat"),
            new System.Data.OleDb.OleDbParameter("PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMona"),
            new System.Data.OleDb.OleDbParameter("MaFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "MaFish"),
            new System.Data.OleDb.OleDbParameter("KHolFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "KHolFish"),
            new System.Data.OleDb.OleDbParameter("TarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "TarFish"),
            new System.Data.OleDb.OleDbParameter("BarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "BarFish"),
            new System.Data.OleDb.OleDbParameter("SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SaveType"),
            new System.Data.OleDb.OleDbParameter("WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, "WrFish"),
            new System.Data.OleDb.OleDbParameter("DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, "DateSave"),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriGeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriPuTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PrPeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SoTitel", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro3", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro4", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro5", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro6", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro7", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMokh", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMona", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SaveType", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_WrFish", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_DateSave", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand7
            // 
            this.oleDbDeleteCommand7.CommandText = resources.GetString("oleDbDeleteCommand7.CommandText");
            this.oleDbDeleteCommand7.Connection = this.oleDbConnection1;
            this.oleDbDeleteCommand7.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriGeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriPuTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PrPeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SoTitel", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro3", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro4", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro5", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro6", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro7", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMokh", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMona", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SaveType", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_WrFish", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_DateSave", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_TFish
            // 
            this.OleDBDA_TFish.DeleteCommand = this.oleDbDeleteCommand7;
            this.OleDBDA_TFish.InsertCommand = this.oleDbInsertCommand7;
            this.OleDBDA_TFish.SelectCommand = this.oleDbSelectCommand8;
            this.OleDBDA_TFish.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TFish", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("FID", "FID"),
                        new System.Data.Common.DataColumnMapping("GenTitle", "GenTitle"),
                        new System.Data.Common.DataColumnMapping("PriGeTi", "PriGeTi"),
                        new System.Data.Common.DataColumnMapping("PuTitle", "PuTitle"),
                        new System.Data.Common.DataColumnMapping("PriPuTi", "PriPuTi"),
                        new System.Data.Common.DataColumnMapping("PeTitle", "PeTitle"),
                        new System.Data.Common.DataColumnMapping("PrPeTi", "PrPeTi"),
                        new System.Data.Common.DataColumnMapping("SoTitel", "SoTitel"),
                        new System.Data.Common.DataColumnMapping("Pro1", "Pro1"),
                        new System.Data.Common.DataColumnMapping("Pro2", "Pro2"),
                        new System.Data.Common.DataColumnMapping("Pro3", "Pro3"),
                        new System.Data.Common.DataColumnMapping("Pro4", "Pro4"),
                        new System.Data.Common.DataColumnMapping("Pro5", "Pro5"),
                        new System.Data.Common.DataColumnMapping("Pro6", "Pro6"),
                        new System.Data.Common.DataColumnMapping("Pro7", "Pro7"),
                        new System.Data.Common.DataColumnMapping("Mokhatab", "Mokhatab"),
                        new System.Data.Common.DataColumnMapping("PriMokh", "PriMokh"),
                        new System.Data.Common.DataColumnMapping("Monasebat", "Monasebat"),
                        new System.Data.Common.DataColumnMapping("PriMona", "PriMona"),
                        new System.Data.Common.DataColumnMapping("MaFish", "MaFish"),
                        new System.Data.Common.DataColumnMapping("KHolFish", "KHolFish"),
                        new System.Data.Common.DataColumnMapping("TarFish", "TarFish"),
                        new System.Data.Common.DataColumnMapping("BarFish", "BarFish"),
                        new System.Data.Common.DataColumnMapping("SaveType", "SaveType"),
                        new System.Data.Common.DataColumnMapping("WrFish", "WrFish"),
                        new System.Data.Common.DataColumnMapping("DateSave", "DateSave")})});
            this.OleDBDA_TFish.UpdateCommand = this.oleDbUpdateCommand7;
            // 
            // dsGeneral1
            // 
            this.dsGeneral1.DataSetName = "DSGeneral";
            this.dsGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // oleDbSelectCommand9
            // 
            this.oleDbSelectCommand9.CommandText = "SELECT     ID, SID, FID, PerioritySo\r\nFROM         TAudio";
            this.oleDbSelectCommand9.Connection = this.oleDbConnection2_WriteOutPut;
            // 
            // oleDbConnection2_WriteOutPut
            // 
            this.oleDbConnection2_WriteOutPut.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\empty_database\\fish" +
                "1.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<database-password>";
            // 
            // oleDbInsertCommand8
            // 
            this.oleDbInsertCommand8.CommandText = "INSERT INTO `TAudio` (`SID`, `FID`, `PerioritySo`) VALUES (?, ?, ?)";
            this.oleDbInsertCommand8.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbInsertCommand8.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SID", System.Data.OleDb.OleDbType.Integer, 0, "SID"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, "PerioritySo")});
            // 
            // oleDbUpdateCommand8
            // 
            this.oleDbUpdateCommand8.CommandText = resources.GetString("oleDbUpdateCommand8.CommandText");
            this.oleDbUpdateCommand8.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbUpdateCommand8.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SID", System.Data.OleDb.OleDbType.Integer, 0, "SID"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, "PerioritySo"),
            new System.Data.OleDb.OleDbParameter("IsNull_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PerioritySo", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand8
            // 
            this.oleDbDeleteCommand8.CommandText = "DELETE FROM `TAudio` WHERE (((? = 1 AND `ID` IS NULL) OR (`ID` = ?)) AND (`SID` =" +
                " ?) AND (`FID` = ?) AND ((? = 1 AND `PerioritySo` IS NULL) OR (`PerioritySo` = ?" +
                ")))";
            this.oleDbDeleteCommand8.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbDeleteCommand8.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IsNull_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PerioritySo", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PerioritySo", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PerioritySo", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_Out_TAudio
            // 
            this.OleDBDA_Out_TAudio.DeleteCommand = this.oleDbDeleteCommand8;
            this.OleDBDA_Out_TAudio.InsertCommand = this.oleDbInsertCommand8;
            this.OleDBDA_Out_TAudio.SelectCommand = this.oleDbSelectCommand9;
            this.OleDBDA_Out_TAudio.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TAudio", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("SID", "SID"),
                        new System.Data.Common.DataColumnMapping("FID", "FID"),
                        new System.Data.Common.DataColumnMapping("PerioritySo", "PerioritySo")})});
            this.OleDBDA_Out_TAudio.UpdateCommand = this.oleDbUpdateCommand8;
            // 
            // oleDbSelectCommand10
            // 
            this.oleDbSelectCommand10.CommandText = "SELECT     CID, CodeID, Title\r\nFROM         TCode";
            this.oleDbSelectCommand10.Connection = this.oleDbConnection2_WriteOutPut;
            // 
            // oleDbInsertCommand9
            // 
            this.oleDbInsertCommand9.CommandText = "INSERT INTO `TCode` (`CodeID`, `Title`) VALUES (?, ?)";
            this.oleDbInsertCommand9.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbInsertCommand9.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("CodeID", System.Data.OleDb.OleDbType.Integer, 0, "CodeID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title")});
            // 
            // oleDbUpdateCommand9
            // 
            this.oleDbUpdateCommand9.CommandText = "UPDATE `TCode` SET `CodeID` = ?, `Title` = ? WHERE ((`CID` = ?) AND ((? = 1 AND " +
                "`CodeID` IS NULL) OR (`CodeID` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title" +
                "` = ?)))";
            this.oleDbUpdateCommand9.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbUpdateCommand9.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("CodeID", System.Data.OleDb.OleDbType.Integer, 0, "CodeID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title"),
            new System.Data.OleDb.OleDbParameter("Original_CID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand9
            // 
            this.oleDbDeleteCommand9.CommandText = "DELETE FROM `TCode` WHERE ((`CID` = ?) AND ((? = 1 AND `CodeID` IS NULL) OR (`Cod" +
                "eID` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title` = ?)))";
            this.oleDbDeleteCommand9.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbDeleteCommand9.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_CID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_CodeID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "CodeID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_Out_TCode
            // 
            this.OleDBDA_Out_TCode.DeleteCommand = this.oleDbDeleteCommand9;
            this.OleDBDA_Out_TCode.InsertCommand = this.oleDbInsertCommand9;
            this.OleDBDA_Out_TCode.SelectCommand = this.oleDbSelectCommand10;
            this.OleDBDA_Out_TCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TCode", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("CID", "CID"),
                        new System.Data.Common.DataColumnMapping("CodeID", "CodeID"),
                        new System.Data.Common.DataColumnMapping("Title", "Title")})});
            this.OleDBDA_Out_TCode.UpdateCommand = this.oleDbUpdateCommand9;
            // 
            // oleDbSelectCommand11
            // 
            this.oleDbSelectCommand11.CommandText = resources.GetString("oleDbSelectCommand11.CommandText");
            this.oleDbSelectCommand11.Connection = this.oleDbConnection2_WriteOutPut;
            // 
            // oleDbInsertCommand10
            // 
            this.oleDbInsertCommand10.CommandText = resources.GetString("oleDbInsertCommand10.CommandText");
            this.oleDbInsertCommand10.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbInsertCommand10.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("GenTitle", System.Data.OleDb.OleDbType.Integer, 0, "GenTitle"),
            new System.Data.OleDb.OleDbParameter("PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriGeTi"),
            new System.Data.OleDb.OleDbParameter("PuTitle", System.Data.OleDb.OleDbType.Integer, 0, "PuTitle"),
            new System.Data.OleDb.OleDbParameter("PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriPuTi"),
            new System.Data.OleDb.OleDbParameter("PeTitle", System.Data.OleDb.OleDbType.Integer, 0, "PeTitle"),
            new System.Data.OleDb.OleDbParameter("PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PrPeTi"),
            new System.Data.OleDb.OleDbParameter("SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SoTitel"),
            new System.Data.OleDb.OleDbParameter("Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro1"),
            new System.Data.OleDb.OleDbParameter("Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro2"),
            new System.Data.OleDb.OleDbParameter("Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro3"),
            new System.Data.OleDb.OleDbParameter("Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro4"),
            new System.Data.OleDb.OleDbParameter("Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro5"),
            new System.Data.OleDb.OleDbParameter("Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro6"),
            new System.Data.OleDb.OleDbParameter("Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro7"),
            new System.Data.OleDb.OleDbParameter("Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, "Mokhatab"),
            new System.Data.OleDb.OleDbParameter("PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMokh"),
            new System.Data.OleDb.OleDbParameter("Monasebat", System.Data.OleDb.OleDbType.Integer, 0, "Monasebat"),
            new System.Data.OleDb.OleDbParameter("PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMona"),
            new System.Data.OleDb.OleDbParameter("MaFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "MaFish"),
            new System.Data.OleDb.OleDbParameter("KHolFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "KHolFish"),
            new System.Data.OleDb.OleDbParameter("TarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "TarFish"),
            new System.Data.OleDb.OleDbParameter("BarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "BarFish"),
            new System.Data.OleDb.OleDbParameter("SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SaveType"),
            new System.Data.OleDb.OleDbParameter("WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, "WrFish"),
            new System.Data.OleDb.OleDbParameter("DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, "DateSave")});
            // 
            // oleDbUpdateCommand10
            // 
            this.oleDbUpdateCommand10.CommandText = resources.GetString("oleDbUpdateCommand10.CommandText");
            this.oleDbUpdateCommand10.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbUpdateCommand10.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("GenTitle", System.Data.OleDb.OleDbType.Integer, 0, "GenTitle"),
            new System.Data.OleDb.OleDbParameter("PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriGeTi"),
            new System.Data.OleDb.OleDbParameter("PuTitle", System.Data.OleDb.OleDbType.Integer, 0, "PuTitle"),
            new System.Data.OleDb.OleDbParameter("PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriPuTi"),
            new System.Data.OleDb.OleDbParameter("PeTitle", System.Data.OleDb.OleDbType.Integer, 0, "PeTitle"),
            new System.Data.OleDb.OleDbParameter("PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PrPeTi"),
            new System.Data.OleDb.OleDbParameter("SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SoTitel"),
            new System.Data.OleDb.OleDbParameter("Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro1"),
            new System.Data.OleDb.OleDbParameter("Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro2"),
            new System.Data.OleDb.OleDbParameter("Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro3"),
            new System.Data.OleDb.OleDbParameter("Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro4"),
            new System.Data.OleDb.OleDbParameter("Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro5"),
            new System.Data.OleDb.OleDbParameter("Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro6"),
            new System.Data.OleDb.OleDbParameter("Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, "Pro7"),
            new System.Data.OleDb.OleDbParameter("Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, "Mokhatab"),
            new System.Data.OleDb.OleDbParameter("PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMokh"),
            new System.Data.OleDb.OleDbParameter("Monasebat", System.Data.OleDb.OleDbType.Integer, 0, "Monasebat"),
            new System.Data.OleDb.OleDbParameter("PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "PriMona"),
            new System.Data.OleDb.OleDbParameter("MaFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "MaFish"),
            new System.Data.OleDb.OleDbParameter("KHolFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "KHolFish"),
            new System.Data.OleDb.OleDbParameter("TarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "TarFish"),
            new System.Data.OleDb.OleDbParameter("BarFish", System.Data.OleDb.OleDbType.LongVarWChar, 0, "BarFish"),
            new System.Data.OleDb.OleDbParameter("SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SaveType"),
            new System.Data.OleDb.OleDbParameter("WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, "WrFish"),
            new System.Data.OleDb.OleDbParameter("DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, "DateSave"),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriGeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriPuTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PrPeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SoTitel", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro3", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro4", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro5", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro6", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro7", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMokh", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMona", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SaveType", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_WrFish", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_DateSave", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand10
            // 
            this.oleDbDeleteCommand10.CommandText = resources.GetString("oleDbDeleteCommand10.CommandText");
            this.oleDbDeleteCommand10.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbDeleteCommand10.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_GenTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "GenTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriGeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriGeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriGeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PuTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PuTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriPuTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriPuTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriPuTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PeTitle", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PeTitle", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PrPeTi", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PrPeTi", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PrPeTi", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SoTitel", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SoTitel", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SoTitel", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro1", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro2", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro2", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro3", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro3", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro3", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro4", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro4", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro4", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro5", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro5", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro5", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro6", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro6", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro6", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Pro7", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Pro7", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Pro7", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Mokhatab", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Mokhatab", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMokh", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMokh", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMokh", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Monasebat", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Monasebat", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PriMona", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PriMona", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PriMona", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_SaveType", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_SaveType", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "SaveType", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_WrFish", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_WrFish", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "WrFish", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_DateSave", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_DateSave", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "DateSave", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_Out_TFish
            // 
            this.OleDBDA_Out_TFish.DeleteCommand = this.oleDbDeleteCommand10;
            this.OleDBDA_Out_TFish.InsertCommand = this.oleDbInsertCommand10;
            this.OleDBDA_Out_TFish.SelectCommand = this.oleDbSelectCommand11;
            this.OleDBDA_Out_TFish.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TFish", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("FID", "FID"),
                        new System.Data.Common.DataColumnMapping("GenTitle", "GenTitle"),
                        new System.Data.Common.DataColumnMapping("PriGeTi", "PriGeTi"),
                        new System.Data.Common.DataColumnMapping("PuTitle", "PuTitle"),
                        new System.Data.Common.DataColumnMapping("PriPuTi", "PriPuTi"),
                        new System.Data.Common.DataColumnMapping("PeTitle", "PeTitle"),
                        new System.Data.Common.DataColumnMapping("PrPeTi", "PrPeTi"),
                        new System.Data.Common.DataColumnMapping("SoTitel", "SoTitel"),
                        new System.Data.Common.DataColumnMapping("Pro1", "Pro1"),
                        new System.Data.Common.DataColumnMapping("Pro2", "Pro2"),
                        new System.Data.Common.DataColumnMapping("Pro3", "Pro3"),
                        new System.Data.Common.DataColumnMapping("Pro4", "Pro4"),
                        new System.Data.Common.DataColumnMapping("Pro5", "Pro5"),
                        new System.Data.Common.DataColumnMapping("Pro6", "Pro6"),
                        new System.Data.Common.DataColumnMapping("Pro7", "Pro7"),
                        new System.Data.Common.DataColumnMapping("Mokhatab", "Mokhatab"),
                        new System.Data.Common.DataColumnMapping("PriMokh", "PriMokh"),
                        new System.Data.Common.DataColumnMapping("Monasebat", "Monasebat"),
                        new System.Data.Common.DataColumnMapping("PriMona", "PriMona"),
                        new System.Data.Common.DataColumnMapping("MaFish", "MaFish"),
                        new System.Data.Common.DataColumnMapping("KHolFish", "KHolFish"),
                        new System.Data.Common.DataColumnMapping("TarFish", "TarFish"),
                        new System.Data.Common.DataColumnMapping("BarFish", "BarFish"),
                        new System.Data.Common.DataColumnMapping("SaveType", "SaveType"),
                        new System.Data.Common.DataColumnMapping("WrFish", "WrFish"),
                        new System.Data.Common.DataColumnMapping("DateSave", "DateSave")})});
            this.OleDBDA_Out_TFish.UpdateCommand = this.oleDbUpdateCommand10;
            // 
            // oleDbSelectCommand12
            // 
            this.oleDbSelectCommand12.CommandText = "SELECT     IDGrupe, NaGrupe\r\nFROM         TGrupe";
            this.oleDbSelectCommand12.Connection = this.oleDbConnection2_WriteOutPut;
            // 
            // oleDbInsertCommand11
            // 
            this.oleDbInsertCommand11.CommandText = "INSERT INTO `TGrupe` (`NaGrupe`) VALUES (?)";
            this.oleDbInsertCommand11.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbInsertCommand11.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, "NaGrupe")});
            // 
            // oleDbUpdateCommand11
            // 
            this.oleDbUpdateCommand11.CommandText = "UPDATE `TGrupe` SET `NaGrupe` = ? WHERE ((`IDGrupe` = ?) AND ((? = 1 AND `NaGrup" +
                "e` IS NULL) OR (`NaGrupe` = ?)))";
            this.oleDbUpdateCommand11.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbUpdateCommand11.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, "NaGrupe"),
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_NaGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand11
            // 
            this.oleDbDeleteCommand11.CommandText = "DELETE FROM `TGrupe` WHERE ((`IDGrupe` = ?) AND ((? = 1 AND `NaGrupe` IS NULL) O" +
                "R (`NaGrupe` = ?)))";
            this.oleDbDeleteCommand11.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbDeleteCommand11.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_NaGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_NaGrupe", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "NaGrupe", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_Out_TGrup
            // 
            this.OleDBDA_Out_TGrup.DeleteCommand = this.oleDbDeleteCommand11;
            this.OleDBDA_Out_TGrup.InsertCommand = this.oleDbInsertCommand11;
            this.OleDBDA_Out_TGrup.SelectCommand = this.oleDbSelectCommand12;
            this.OleDBDA_Out_TGrup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TGrupe", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("IDGrupe", "IDGrupe"),
                        new System.Data.Common.DataColumnMapping("NaGrupe", "NaGrupe")})});
            this.OleDBDA_Out_TGrup.UpdateCommand = this.oleDbUpdateCommand11;
            // 
            // oleDbSelectCommand13
            // 
            this.oleDbSelectCommand13.CommandText = "SELECT     IDGrupe, FID, Type\r\nFROM         TMIdelGrupe";
            this.oleDbSelectCommand13.Connection = this.oleDbConnection2_WriteOutPut;
            // 
            // oleDbInsertCommand12
            // 
            this.oleDbInsertCommand12.CommandText = "INSERT INTO `TMIdelGrupe` (`IDGrupe`, `FID`, `Type`) VALUES (?, ?, ?)";
            this.oleDbInsertCommand12.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbInsertCommand12.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, "IDGrupe"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "Type")});
            // 
            // oleDbUpdateCommand12
            // 
            this.oleDbUpdateCommand12.CommandText = "UPDATE `TMIdelGrupe` SET `IDGrupe` = ?, `FID` = ?, `Type` = ? WHERE ((`IDGrupe`" +
                " = ?) AND (`FID` = ?) AND ((? = 1 AND `Type` IS NULL) OR (`Type` = ?)))";
            this.oleDbUpdateCommand12.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbUpdateCommand12.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, "IDGrupe"),
            new System.Data.OleDb.OleDbParameter("FID", System.Data.OleDb.OleDbType.Integer, 0, "FID"),
            new System.Data.OleDb.OleDbParameter("Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "Type"),
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Type", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand12
            // 
            this.oleDbDeleteCommand12.CommandText = "DELETE FROM `TMIdelGrupe` WHERE ((`IDGrupe` = ?) AND (`FID` = ?) AND ((? = 1 AN" +
                "D `Type` IS NULL) OR (`Type` = ?)))";
            this.oleDbDeleteCommand12.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbDeleteCommand12.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_IDGrupe", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IDGrupe", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("Original_FID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Type", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Type", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, System.Data.ParameterDirection.Input, 0, 0, "Type", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_Out_TMidelGrup
            // 
            this.OleDBDA_Out_TMidelGrup.DeleteCommand = this.oleDbDeleteCommand12;
            this.OleDBDA_Out_TMidelGrup.InsertCommand = this.oleDbInsertCommand12;
            this.OleDBDA_Out_TMidelGrup.SelectCommand = this.oleDbSelectCommand13;
            this.OleDBDA_Out_TMidelGrup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TMIdelGrupe", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("IDGrupe", "IDGrupe"),
                        new System.Data.Common.DataColumnMapping("FID", "FID"),
                        new System.Data.Common.DataColumnMapping("Type", "Type")})});
            this.OleDBDA_Out_TMidelGrup.UpdateCommand = this.oleDbUpdateCommand12;
            // 
            // oleDbSelectCommand14
            // 
            this.oleDbSelectCommand14.CommandText = "SELECT     NID, PID, Title\r\nFROM         TNemayeh";
            this.oleDbSelectCommand14.Connection = this.oleDbConnection2_WriteOutPut;
            // 
            // oleDbInsertCommand13
            // 
            this.oleDbInsertCommand13.CommandText = "INSERT INTO `TNemayeh` (`PID`, `Title`) VALUES (?, ?)";
            this.oleDbInsertCommand13.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbInsertCommand13.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("PID", System.Data.OleDb.OleDbType.SmallInt, 0, "PID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title")});
            // 
            // oleDbUpdateCommand13
            // 
            this.oleDbUpdateCommand13.CommandText = "UPDATE `TNemayeh` SET `PID` = ?, `Title` = ? WHERE ((`NID` = ?) AND ((? = 1 AND " +
                "`PID` IS NULL) OR (`PID` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title` = ?)" +
                "))";
            this.oleDbUpdateCommand13.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbUpdateCommand13.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("PID", System.Data.OleDb.OleDbType.SmallInt, 0, "PID"),
            new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 0, "Title"),
            new System.Data.OleDb.OleDbParameter("Original_NID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PID", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand13
            // 
            this.oleDbDeleteCommand13.CommandText = "DELETE FROM `TNemayeh` WHERE ((`NID` = ?) AND ((? = 1 AND `PID` IS NULL) OR (`PI" +
                "D` = ?)) AND ((? = 1 AND `Title` IS NULL) OR (`Title` = ?)))";
            this.oleDbDeleteCommand13.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbDeleteCommand13.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_NID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "NID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_PID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_PID", System.Data.OleDb.OleDbType.SmallInt, 0, System.Data.ParameterDirection.Input, 0, 0, "PID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_Title", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_Title", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Title", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_Out_TNemayeh
            // 
            this.OleDBDA_Out_TNemayeh.DeleteCommand = this.oleDbDeleteCommand13;
            this.OleDBDA_Out_TNemayeh.InsertCommand = this.oleDbInsertCommand13;
            this.OleDBDA_Out_TNemayeh.SelectCommand = this.oleDbSelectCommand14;
            this.OleDBDA_Out_TNemayeh.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TNemayeh", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("NID", "NID"),
                        new System.Data.Common.DataColumnMapping("PID", "PID"),
                        new System.Data.Common.DataColumnMapping("Title", "Title")})});
            this.OleDBDA_Out_TNemayeh.UpdateCommand = this.oleDbUpdateCommand13;
            // 
            // oleDbSelectCommand15
            // 
            this.oleDbSelectCommand15.CommandText = "SELECT     SID, FileName\r\nFROM         TSound";
            this.oleDbSelectCommand15.Connection = this.oleDbConnection2_WriteOutPut;
            // 
            // oleDbInsertCommand14
            // 
            this.oleDbInsertCommand14.CommandText = "INSERT INTO `TSound` (`FileName`) VALUES (?)";
            this.oleDbInsertCommand14.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbInsertCommand14.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("FileName", System.Data.OleDb.OleDbType.VarWChar, 0, "FileName")});
            // 
            // oleDbUpdateCommand14
            // 
            this.oleDbUpdateCommand14.CommandText = "UPDATE `TSound` SET `FileName` = ? WHERE ((`SID` = ?) AND ((? = 1 AND `FileName`" +
                " IS NULL) OR (`FileName` = ?)))";
            this.oleDbUpdateCommand14.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbUpdateCommand14.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("FileName", System.Data.OleDb.OleDbType.VarWChar, 0, "FileName"),
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_FileName", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_FileName", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, false, null)});
            // 
            // oleDbDeleteCommand14
            // 
            this.oleDbDeleteCommand14.CommandText = "DELETE FROM `TSound` WHERE ((`SID` = ?) AND ((? = 1 AND `FileName` IS NULL) OR (" +
                "`FileName` = ?)))";
            this.oleDbDeleteCommand14.Connection = this.oleDbConnection2_WriteOutPut;
            this.oleDbDeleteCommand14.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_SID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "SID", System.Data.DataRowVersion.Original, false, null),
            new System.Data.OleDb.OleDbParameter("IsNull_FileName", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_FileName", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "FileName", System.Data.DataRowVersion.Original, false, null)});
            // 
            // OleDBDA_Out_TSound
            // 
            this.OleDBDA_Out_TSound.DeleteCommand = this.oleDbDeleteCommand14;
            this.OleDBDA_Out_TSound.InsertCommand = this.oleDbInsertCommand14;
            this.OleDBDA_Out_TSound.SelectCommand = this.oleDbSelectCommand15;
            this.OleDBDA_Out_TSound.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TSound", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("SID", "SID"),
                        new System.Data.Common.DataColumnMapping("FileName", "FileName")})});
            this.OleDBDA_Out_TSound.UpdateCommand = this.oleDbUpdateCommand14;
            // 
            // dsGeneralOut1
            // 
            this.dsGeneralOut1.DataSetName = "DSGeneralOut";
            this.dsGeneralOut1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataSetOutPutSetup1
            // 
            this.dataSetOutPutSetup1.DataSetName = "dataSetOutPutSetup";
            this.dataSetOutPutSetup1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControlManbaView
            // 
            this.tabControlManbaView.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlManbaView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlManbaView.Controls.Add(this.tabPage13);
            this.tabControlManbaView.Controls.Add(this.tabPage14);
            this.tabControlManbaView.Controls.Add(this.tabPage15);
            this.tabControlManbaView.Controls.Add(this.tabPage16);
            this.tabControlManbaView.Controls.Add(this.tabPage17);
            this.tabControlManbaView.Controls.Add(this.tabPage18);
            this.tabControlManbaView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControlManbaView.Location = new System.Drawing.Point(41, 129);
            this.tabControlManbaView.Name = "tabControlManbaView";
            this.tabControlManbaView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControlManbaView.RightToLeftLayout = true;
            this.tabControlManbaView.SelectedIndex = 0;
            this.tabControlManbaView.Size = new System.Drawing.Size(320, 99);
            this.tabControlManbaView.TabIndex = 5;
            this.tabControlManbaView.Tag = "";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupKetabView);
            this.tabPage13.Location = new System.Drawing.Point(4, 4);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(312, 73);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Tag = "1";
            this.tabPage13.Text = " کتاب  ";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // groupKetabView
            // 
            this.groupKetabView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupKetabView.Controls.Add(this.txtKetabNasherView);
            this.groupKetabView.Controls.Add(this.txtKetabChapView);
            this.groupKetabView.Controls.Add(this.txtketabNevisandehView);
            this.groupKetabView.Controls.Add(this.label99);
            this.groupKetabView.Controls.Add(this.txtketabOnvanView);
            this.groupKetabView.Controls.Add(this.txtKetabJeldView);
            this.groupKetabView.Controls.Add(this.txtKetabSafheView);
            this.groupKetabView.Controls.Add(this.label100);
            this.groupKetabView.Controls.Add(this.label101);
            this.groupKetabView.Controls.Add(this.label102);
            this.groupKetabView.Controls.Add(this.label103);
            this.groupKetabView.Controls.Add(this.label104);
            this.groupKetabView.Location = new System.Drawing.Point(-1, -7);
            this.groupKetabView.Name = "groupKetabView";
            this.groupKetabView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupKetabView.Size = new System.Drawing.Size(312, 80);
            this.groupKetabView.TabIndex = 6;
            this.groupKetabView.TabStop = false;
            // 
            // txtKetabNasherView
            // 
            this.txtKetabNasherView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKetabNasherView.Location = new System.Drawing.Point(117, 56);
            this.txtKetabNasherView.Name = "txtKetabNasherView";
            this.txtKetabNasherView.ReadOnly = true;
            this.txtKetabNasherView.Size = new System.Drawing.Size(137, 20);
            this.txtKetabNasherView.TabIndex = 27;
            // 
            // txtKetabChapView
            // 
            this.txtKetabChapView.Location = new System.Drawing.Point(6, 11);
            this.txtKetabChapView.Name = "txtKetabChapView";
            this.txtKetabChapView.ReadOnly = true;
            this.txtKetabChapView.Size = new System.Drawing.Size(80, 20);
            this.txtKetabChapView.TabIndex = 3;
            // 
            // txtketabNevisandehView
            // 
            this.txtketabNevisandehView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtketabNevisandehView.Location = new System.Drawing.Point(117, 33);
            this.txtketabNevisandehView.Name = "txtketabNevisandehView";
            this.txtketabNevisandehView.ReadOnly = true;
            this.txtketabNevisandehView.Size = new System.Drawing.Size(137, 20);
            this.txtketabNevisandehView.TabIndex = 26;
            // 
            // label99
            // 
            this.label99.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label99.AutoSize = true;
            this.label99.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label99.Location = new System.Drawing.Point(266, 59);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(29, 13);
            this.label99.TabIndex = 2;
            this.label99.Text = "ناشر";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtketabOnvanView
            // 
            this.txtketabOnvanView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtketabOnvanView.Location = new System.Drawing.Point(117, 10);
            this.txtketabOnvanView.Name = "txtketabOnvanView";
            this.txtketabOnvanView.ReadOnly = true;
            this.txtketabOnvanView.Size = new System.Drawing.Size(137, 20);
            this.txtketabOnvanView.TabIndex = 25;
            // 
            // txtKetabJeldView
            // 
            this.txtKetabJeldView.Location = new System.Drawing.Point(6, 34);
            this.txtKetabJeldView.Name = "txtKetabJeldView";
            this.txtKetabJeldView.ReadOnly = true;
            this.txtKetabJeldView.Size = new System.Drawing.Size(80, 20);
            this.txtKetabJeldView.TabIndex = 4;
            // 
            // txtKetabSafheView
            // 
            this.txtKetabSafheView.Location = new System.Drawing.Point(6, 56);
            this.txtKetabSafheView.Name = "txtKetabSafheView";
            this.txtKetabSafheView.ReadOnly = true;
            this.txtKetabSafheView.Size = new System.Drawing.Size(80, 20);
            this.txtKetabSafheView.TabIndex = 5;
            // 
            // label100
            // 
            this.label100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label100.AutoSize = true;
            this.label100.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label100.Location = new System.Drawing.Point(257, 36);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(45, 13);
            this.label100.TabIndex = 1;
            this.label100.Text = "نویسنده";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label101
            // 
            this.label101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label101.AutoSize = true;
            this.label101.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label101.Location = new System.Drawing.Point(251, 13);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(60, 13);
            this.label101.TabIndex = 0;
            this.label101.Text = "عنوان کتاب";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label102.Location = new System.Drawing.Point(85, 61);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(33, 13);
            this.label102.TabIndex = 5;
            this.label102.Text = "صفحه";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label103.Location = new System.Drawing.Point(92, 38);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(22, 13);
            this.label103.TabIndex = 4;
            this.label103.Text = "جلد";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label104.Location = new System.Drawing.Point(88, 15);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(26, 13);
            this.label104.TabIndex = 3;
            this.label104.Text = "چاپ";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.groupQoranView);
            this.tabPage14.Location = new System.Drawing.Point(4, 4);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(312, 73);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Tag = "2";
            this.tabPage14.Text = "  قرآن  ";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // groupQoranView
            // 
            this.groupQoranView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupQoranView.Controls.Add(this.textBox1);
            this.groupQoranView.Controls.Add(this.txtSurehShomareh);
            this.groupQoranView.Controls.Add(this.chboxOsman);
            this.groupQoranView.Controls.Add(this.txtTozihat);
            this.groupQoranView.Controls.Add(this.label105);
            this.groupQoranView.Controls.Add(this.label106);
            this.groupQoranView.Controls.Add(this.label109);
            this.groupQoranView.Controls.Add(this.textBox2);
            this.groupQoranView.Controls.Add(this.label108);
            this.groupQoranView.Controls.Add(this.label110);
            this.groupQoranView.Controls.Add(this.txtAzAye);
            this.groupQoranView.Controls.Add(this.txtSurehName);
            this.groupQoranView.Controls.Add(this.label107);
            this.groupQoranView.Location = new System.Drawing.Point(-1, -9);
            this.groupQoranView.Name = "groupQoranView";
            this.groupQoranView.Size = new System.Drawing.Size(314, 80);
            this.groupQoranView.TabIndex = 12;
            this.groupQoranView.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(198, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(73, 20);
            this.textBox1.TabIndex = 7;
            // 
            // txtSurehShomareh
            // 
            this.txtSurehShomareh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurehShomareh.Location = new System.Drawing.Point(4, 11);
            this.txtSurehShomareh.Name = "txtSurehShomareh";
            this.txtSurehShomareh.ReadOnly = true;
            this.txtSurehShomareh.Size = new System.Drawing.Size(56, 20);
            this.txtSurehShomareh.TabIndex = 10;
            // 
            // chboxOsman
            // 
            this.chboxOsman.AutoSize = true;
            this.chboxOsman.Checked = true;
            this.chboxOsman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxOsman.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chboxOsman.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chboxOsman.Location = new System.Drawing.Point(11, 58);
            this.chboxOsman.Name = "chboxOsman";
            this.chboxOsman.Size = new System.Drawing.Size(75, 18);
            this.chboxOsman.TabIndex = 6;
            this.chboxOsman.Text = "عثمان طه";
            this.chboxOsman.UseVisualStyleBackColor = true;
            // 
            // txtTozihat
            // 
            this.txtTozihat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTozihat.Location = new System.Drawing.Point(99, 58);
            this.txtTozihat.Name = "txtTozihat";
            this.txtTozihat.ReadOnly = true;
            this.txtTozihat.Size = new System.Drawing.Size(172, 20);
            this.txtTozihat.TabIndex = 5;
            // 
            // label105
            // 
            this.label105.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label105.AutoSize = true;
            this.label105.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label105.Location = new System.Drawing.Point(268, 60);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(49, 13);
            this.label105.TabIndex = 5;
            this.label105.Text = "توضیحات";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label106
            // 
            this.label106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label106.AutoSize = true;
            this.label106.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label106.Location = new System.Drawing.Point(277, 14);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(33, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "سوره";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label109
            // 
            this.label109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label109.AutoSize = true;
            this.label109.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label109.Location = new System.Drawing.Point(276, 38);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(33, 13);
            this.label109.TabIndex = 2;
            this.label109.Text = "صفحه";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Location = new System.Drawing.Point(104, 35);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(67, 20);
            this.textBox2.TabIndex = 8;
            // 
            // label108
            // 
            this.label108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label108.AutoSize = true;
            this.label108.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label108.Location = new System.Drawing.Point(78, 38);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(31, 13);
            this.label108.TabIndex = 4;
            this.label108.Text = "تا آیه";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label110
            // 
            this.label110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label110.AutoSize = true;
            this.label110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label110.Location = new System.Drawing.Point(169, 38);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(31, 13);
            this.label110.TabIndex = 3;
            this.label110.Text = "از آیه";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAzAye
            // 
            this.txtAzAye.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAzAye.Location = new System.Drawing.Point(4, 35);
            this.txtAzAye.Name = "txtAzAye";
            this.txtAzAye.ReadOnly = true;
            this.txtAzAye.Size = new System.Drawing.Size(70, 20);
            this.txtAzAye.TabIndex = 9;
            // 
            // txtSurehName
            // 
            this.txtSurehName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurehName.Location = new System.Drawing.Point(124, 11);
            this.txtSurehName.Name = "txtSurehName";
            this.txtSurehName.ReadOnly = true;
            this.txtSurehName.Size = new System.Drawing.Size(147, 20);
            this.txtSurehName.TabIndex = 11;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label107.Location = new System.Drawing.Point(59, 14);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(65, 13);
            this.label107.TabIndex = 1;
            this.label107.Text = "شماره سوره";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label111);
            this.tabPage15.Controls.Add(this.label112);
            this.tabPage15.Controls.Add(this.txtMatShomarehView1);
            this.tabPage15.Controls.Add(this.label113);
            this.tabPage15.Controls.Add(this.groupMatbuatView);
            this.tabPage15.Location = new System.Drawing.Point(4, 4);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(312, 73);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Tag = "3";
            this.tabPage15.Text = "مطبوعات ";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // label111
            // 
            this.label111.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label111.AutoSize = true;
            this.label111.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label111.Location = new System.Drawing.Point(263, 53);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(36, 13);
            this.label111.TabIndex = 2;
            this.label111.Text = "شماره";
            // 
            // label112
            // 
            this.label112.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label112.AutoSize = true;
            this.label112.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label112.Location = new System.Drawing.Point(271, 28);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(32, 13);
            this.label112.TabIndex = 1;
            this.label112.Text = "    نام";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatShomarehView1
            // 
            this.txtMatShomarehView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMatShomarehView1.Location = new System.Drawing.Point(151, 51);
            this.txtMatShomarehView1.Name = "txtMatShomarehView1";
            this.txtMatShomarehView1.ReadOnly = true;
            this.txtMatShomarehView1.Size = new System.Drawing.Size(106, 20);
            this.txtMatShomarehView1.TabIndex = 2;
            // 
            // label113
            // 
            this.label113.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label113.AutoSize = true;
            this.label113.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label113.Location = new System.Drawing.Point(257, 5);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(54, 13);
            this.label113.TabIndex = 0;
            this.label113.Text = "نوع جریده";
            // 
            // groupMatbuatView
            // 
            this.groupMatbuatView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupMatbuatView.Controls.Add(this.txtMatNoView);
            this.groupMatbuatView.Controls.Add(this.txtMatNameView);
            this.groupMatbuatView.Controls.Add(this.txtMatDateView);
            this.groupMatbuatView.Controls.Add(this.txtMatNevisandeView);
            this.groupMatbuatView.Controls.Add(this.label114);
            this.groupMatbuatView.Controls.Add(this.txtMatSafheView);
            this.groupMatbuatView.Controls.Add(this.label115);
            this.groupMatbuatView.Controls.Add(this.label116);
            this.groupMatbuatView.Location = new System.Drawing.Point(-1, -7);
            this.groupMatbuatView.Name = "groupMatbuatView";
            this.groupMatbuatView.Size = new System.Drawing.Size(314, 80);
            this.groupMatbuatView.TabIndex = 20;
            this.groupMatbuatView.TabStop = false;
            // 
            // txtMatNoView
            // 
            this.txtMatNoView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMatNoView.Location = new System.Drawing.Point(152, 10);
            this.txtMatNoView.Name = "txtMatNoView";
            this.txtMatNoView.ReadOnly = true;
            this.txtMatNoView.Size = new System.Drawing.Size(106, 20);
            this.txtMatNoView.TabIndex = 59;
            // 
            // txtMatNameView
            // 
            this.txtMatNameView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMatNameView.Location = new System.Drawing.Point(153, 34);
            this.txtMatNameView.Name = "txtMatNameView";
            this.txtMatNameView.ReadOnly = true;
            this.txtMatNameView.Size = new System.Drawing.Size(106, 20);
            this.txtMatNameView.TabIndex = 21;
            // 
            // txtMatDateView
            // 
            this.txtMatDateView.Location = new System.Drawing.Point(4, 58);
            this.txtMatDateView.Mask = "0000/00/00";
            this.txtMatDateView.Name = "txtMatDateView";
            this.txtMatDateView.ReadOnly = true;
            this.txtMatDateView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMatDateView.Size = new System.Drawing.Size(100, 20);
            this.txtMatDateView.TabIndex = 58;
            this.txtMatDateView.Tag = "";
            this.txtMatDateView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMatDateView.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // txtMatNevisandeView
            // 
            this.txtMatNevisandeView.Location = new System.Drawing.Point(3, 35);
            this.txtMatNevisandeView.Name = "txtMatNevisandeView";
            this.txtMatNevisandeView.ReadOnly = true;
            this.txtMatNevisandeView.Size = new System.Drawing.Size(100, 20);
            this.txtMatNevisandeView.TabIndex = 4;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label114.Location = new System.Drawing.Point(112, 59);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(32, 13);
            this.label114.TabIndex = 5;
            this.label114.Text = "تاریخ";
            // 
            // txtMatSafheView
            // 
            this.txtMatSafheView.Location = new System.Drawing.Point(3, 11);
            this.txtMatSafheView.Name = "txtMatSafheView";
            this.txtMatSafheView.ReadOnly = true;
            this.txtMatSafheView.Size = new System.Drawing.Size(100, 20);
            this.txtMatSafheView.TabIndex = 3;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label115.Location = new System.Drawing.Point(102, 37);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(45, 13);
            this.label115.TabIndex = 4;
            this.label115.Text = "نویسنده";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label116.Location = new System.Drawing.Point(110, 15);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(33, 13);
            this.label116.TabIndex = 3;
            this.label116.Text = "صفحه";
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.groupInternetView);
            this.tabPage16.Location = new System.Drawing.Point(4, 4);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(312, 73);
            this.tabPage16.TabIndex = 3;
            this.tabPage16.Tag = "4";
            this.tabPage16.Text = "  اینترنت  ";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // groupInternetView
            // 
            this.groupInternetView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupInternetView.Controls.Add(this.txtInternetNameView);
            this.groupInternetView.Controls.Add(this.txtInternetNevisandeView);
            this.groupInternetView.Controls.Add(this.label117);
            this.groupInternetView.Controls.Add(this.label118);
            this.groupInternetView.Controls.Add(this.txtInternetNaqleqolView);
            this.groupInternetView.Controls.Add(this.label119);
            this.groupInternetView.Controls.Add(this.label120);
            this.groupInternetView.Controls.Add(this.txtInternetAddressView);
            this.groupInternetView.Location = new System.Drawing.Point(-1, -7);
            this.groupInternetView.Name = "groupInternetView";
            this.groupInternetView.Size = new System.Drawing.Size(314, 80);
            this.groupInternetView.TabIndex = 0;
            this.groupInternetView.TabStop = false;
            // 
            // txtInternetNameView
            // 
            this.txtInternetNameView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInternetNameView.Location = new System.Drawing.Point(152, 34);
            this.txtInternetNameView.Name = "txtInternetNameView";
            this.txtInternetNameView.ReadOnly = true;
            this.txtInternetNameView.Size = new System.Drawing.Size(97, 20);
            this.txtInternetNameView.TabIndex = 5;
            // 
            // txtInternetNevisandeView
            // 
            this.txtInternetNevisandeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInternetNevisandeView.Location = new System.Drawing.Point(5, 34);
            this.txtInternetNevisandeView.Name = "txtInternetNevisandeView";
            this.txtInternetNevisandeView.ReadOnly = true;
            this.txtInternetNevisandeView.Size = new System.Drawing.Size(95, 20);
            this.txtInternetNevisandeView.TabIndex = 4;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label117.Location = new System.Drawing.Point(104, 38);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(45, 13);
            this.label117.TabIndex = 2;
            this.label117.Text = "نویسنده";
            // 
            // label118
            // 
            this.label118.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label118.AutoSize = true;
            this.label118.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label118.Location = new System.Drawing.Point(249, 17);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(58, 13);
            this.label118.TabIndex = 0;
            this.label118.Text = "آدرس سایت";
            // 
            // txtInternetNaqleqolView
            // 
            this.txtInternetNaqleqolView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInternetNaqleqolView.Location = new System.Drawing.Point(5, 57);
            this.txtInternetNaqleqolView.Name = "txtInternetNaqleqolView";
            this.txtInternetNaqleqolView.ReadOnly = true;
            this.txtInternetNaqleqolView.Size = new System.Drawing.Size(244, 20);
            this.txtInternetNaqleqolView.TabIndex = 3;
            // 
            // label119
            // 
            this.label119.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label119.AutoSize = true;
            this.label119.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label119.Location = new System.Drawing.Point(273, 39);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(20, 13);
            this.label119.TabIndex = 1;
            this.label119.Text = "نام";
            // 
            // label120
            // 
            this.label120.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label120.AutoSize = true;
            this.label120.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label120.Location = new System.Drawing.Point(260, 58);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(49, 13);
            this.label120.TabIndex = 3;
            this.label120.Text = "توضیحات";
            // 
            // txtInternetAddressView
            // 
            this.txtInternetAddressView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInternetAddressView.Location = new System.Drawing.Point(5, 11);
            this.txtInternetAddressView.Name = "txtInternetAddressView";
            this.txtInternetAddressView.ReadOnly = true;
            this.txtInternetAddressView.Size = new System.Drawing.Size(244, 20);
            this.txtInternetAddressView.TabIndex = 6;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.groupCDView);
            this.tabPage17.Location = new System.Drawing.Point(4, 4);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(312, 73);
            this.tabPage17.TabIndex = 4;
            this.tabPage17.Tag = "5";
            this.tabPage17.Text = " سی دی ";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // groupCDView
            // 
            this.groupCDView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCDView.Controls.Add(this.txtCDNegareshView);
            this.groupCDView.Controls.Add(this.txtCDTolidKonandeView);
            this.groupCDView.Controls.Add(this.txtCDNameView);
            this.groupCDView.Controls.Add(this.label121);
            this.groupCDView.Controls.Add(this.label122);
            this.groupCDView.Controls.Add(this.txtCDTozihView);
            this.groupCDView.Controls.Add(this.label123);
            this.groupCDView.Controls.Add(this.label124);
            this.groupCDView.Location = new System.Drawing.Point(-1, -7);
            this.groupCDView.Name = "groupCDView";
            this.groupCDView.Size = new System.Drawing.Size(314, 80);
            this.groupCDView.TabIndex = 0;
            this.groupCDView.TabStop = false;
            // 
            // txtCDNegareshView
            // 
            this.txtCDNegareshView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDNegareshView.Location = new System.Drawing.Point(5, 34);
            this.txtCDNegareshView.Name = "txtCDNegareshView";
            this.txtCDNegareshView.ReadOnly = true;
            this.txtCDNegareshView.Size = new System.Drawing.Size(105, 20);
            this.txtCDNegareshView.TabIndex = 14;
            // 
            // txtCDTolidKonandeView
            // 
            this.txtCDTolidKonandeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDTolidKonandeView.Location = new System.Drawing.Point(151, 34);
            this.txtCDTolidKonandeView.Name = "txtCDTolidKonandeView";
            this.txtCDTolidKonandeView.ReadOnly = true;
            this.txtCDTolidKonandeView.Size = new System.Drawing.Size(110, 20);
            this.txtCDTolidKonandeView.TabIndex = 13;
            // 
            // txtCDNameView
            // 
            this.txtCDNameView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDNameView.Location = new System.Drawing.Point(5, 10);
            this.txtCDNameView.Name = "txtCDNameView";
            this.txtCDNameView.ReadOnly = true;
            this.txtCDNameView.Size = new System.Drawing.Size(256, 20);
            this.txtCDNameView.TabIndex = 12;
            // 
            // label121
            // 
            this.label121.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label121.AutoSize = true;
            this.label121.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label121.Location = new System.Drawing.Point(267, 18);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(38, 13);
            this.label121.TabIndex = 8;
            this.label121.Text = "نام CD";
            // 
            // label122
            // 
            this.label122.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label122.AutoSize = true;
            this.label122.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label122.Location = new System.Drawing.Point(259, 38);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(58, 13);
            this.label122.TabIndex = 9;
            this.label122.Text = " تولیدکننده";
            // 
            // txtCDTozihView
            // 
            this.txtCDTozihView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDTozihView.Location = new System.Drawing.Point(5, 57);
            this.txtCDTozihView.Name = "txtCDTozihView";
            this.txtCDTozihView.ReadOnly = true;
            this.txtCDTozihView.Size = new System.Drawing.Size(256, 20);
            this.txtCDTozihView.TabIndex = 3;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label123.Location = new System.Drawing.Point(110, 37);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(36, 13);
            this.label123.TabIndex = 10;
            this.label123.Text = "نگارش";
            // 
            // label124
            // 
            this.label124.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label124.AutoSize = true;
            this.label124.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label124.Location = new System.Drawing.Point(260, 60);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(49, 13);
            this.label124.TabIndex = 11;
            this.label124.Text = "توضیحات";
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.groupNaqlQolView);
            this.tabPage18.Location = new System.Drawing.Point(4, 4);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(312, 73);
            this.tabPage18.TabIndex = 5;
            this.tabPage18.Tag = "6";
            this.tabPage18.Text = " نقل قول ";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // groupNaqlQolView
            // 
            this.groupNaqlQolView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolGuyandeView);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolMonasebatView);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolTelView);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolDateView);
            this.groupNaqlQolView.Controls.Add(this.label125);
            this.groupNaqlQolView.Controls.Add(this.label126);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolEmailView);
            this.groupNaqlQolView.Controls.Add(this.label127);
            this.groupNaqlQolView.Controls.Add(this.label128);
            this.groupNaqlQolView.Controls.Add(this.label129);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolMakanView);
            this.groupNaqlQolView.Controls.Add(this.label130);
            this.groupNaqlQolView.Location = new System.Drawing.Point(-1, -7);
            this.groupNaqlQolView.Name = "groupNaqlQolView";
            this.groupNaqlQolView.Size = new System.Drawing.Size(314, 80);
            this.groupNaqlQolView.TabIndex = 0;
            this.groupNaqlQolView.TabStop = false;
            // 
            // txtNaqlQolGuyandeView
            // 
            this.txtNaqlQolGuyandeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolGuyandeView.Location = new System.Drawing.Point(156, 11);
            this.txtNaqlQolGuyandeView.Name = "txtNaqlQolGuyandeView";
            this.txtNaqlQolGuyandeView.ReadOnly = true;
            this.txtNaqlQolGuyandeView.Size = new System.Drawing.Size(108, 20);
            this.txtNaqlQolGuyandeView.TabIndex = 61;
            // 
            // txtNaqlQolMonasebatView
            // 
            this.txtNaqlQolMonasebatView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolMonasebatView.Location = new System.Drawing.Point(156, 34);
            this.txtNaqlQolMonasebatView.Name = "txtNaqlQolMonasebatView";
            this.txtNaqlQolMonasebatView.ReadOnly = true;
            this.txtNaqlQolMonasebatView.Size = new System.Drawing.Size(108, 20);
            this.txtNaqlQolMonasebatView.TabIndex = 60;
            // 
            // txtNaqlQolTelView
            // 
            this.txtNaqlQolTelView.Location = new System.Drawing.Point(5, 34);
            this.txtNaqlQolTelView.Name = "txtNaqlQolTelView";
            this.txtNaqlQolTelView.ReadOnly = true;
            this.txtNaqlQolTelView.Size = new System.Drawing.Size(113, 20);
            this.txtNaqlQolTelView.TabIndex = 59;
            // 
            // txtNaqlQolDateView
            // 
            this.txtNaqlQolDateView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolDateView.Location = new System.Drawing.Point(156, 57);
            this.txtNaqlQolDateView.Mask = "0000/00/00";
            this.txtNaqlQolDateView.Name = "txtNaqlQolDateView";
            this.txtNaqlQolDateView.ReadOnly = true;
            this.txtNaqlQolDateView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNaqlQolDateView.Size = new System.Drawing.Size(108, 20);
            this.txtNaqlQolDateView.TabIndex = 58;
            this.txtNaqlQolDateView.Tag = "";
            this.txtNaqlQolDateView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNaqlQolDateView.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // label125
            // 
            this.label125.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label125.AutoSize = true;
            this.label125.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label125.Location = new System.Drawing.Point(270, 14);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(39, 13);
            this.label125.TabIndex = 8;
            this.label125.Text = "گوینده";
            // 
            // label126
            // 
            this.label126.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label126.AutoSize = true;
            this.label126.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label126.Location = new System.Drawing.Point(265, 37);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(41, 13);
            this.label126.TabIndex = 9;
            this.label126.Text = "مناسبت";
            // 
            // txtNaqlQolEmailView
            // 
            this.txtNaqlQolEmailView.Location = new System.Drawing.Point(5, 57);
            this.txtNaqlQolEmailView.Name = "txtNaqlQolEmailView";
            this.txtNaqlQolEmailView.ReadOnly = true;
            this.txtNaqlQolEmailView.Size = new System.Drawing.Size(113, 20);
            this.txtNaqlQolEmailView.TabIndex = 5;
            // 
            // label127
            // 
            this.label127.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label127.AutoSize = true;
            this.label127.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label127.Location = new System.Drawing.Point(275, 63);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(32, 13);
            this.label127.TabIndex = 10;
            this.label127.Text = "تاریخ";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label128.Location = new System.Drawing.Point(120, 60);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(30, 13);
            this.label128.TabIndex = 18;
            this.label128.Text = "ایمیل";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label129.Location = new System.Drawing.Point(122, 37);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(26, 13);
            this.label129.TabIndex = 11;
            this.label129.Text = "تلفن";
            // 
            // txtNaqlQolMakanView
            // 
            this.txtNaqlQolMakanView.Location = new System.Drawing.Point(5, 11);
            this.txtNaqlQolMakanView.Name = "txtNaqlQolMakanView";
            this.txtNaqlQolMakanView.ReadOnly = true;
            this.txtNaqlQolMakanView.Size = new System.Drawing.Size(113, 20);
            this.txtNaqlQolMakanView.TabIndex = 3;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label130.Location = new System.Drawing.Point(121, 14);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(30, 13);
            this.label130.TabIndex = 16;
            this.label130.Text = "مکان";
            // 
            // FormMakeReadOnly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(225)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(402, 161);
            this.Controls.Add(this.tabControlManbaView);
            this.Controls.Add(this.BuBack);
            this.Controls.Add(this.ButOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormMakeReadOnly";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تولید خروجی";
            this.Load += new System.EventHandler(this.MakeReadOnly_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneralOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetOutPutSetup1)).EndInit();
            this.tabControlManbaView.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.groupKetabView.ResumeLayout(false);
            this.groupKetabView.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.groupQoranView.ResumeLayout(false);
            this.groupQoranView.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.groupMatbuatView.ResumeLayout(false);
            this.groupMatbuatView.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.groupInternetView.ResumeLayout(false);
            this.groupInternetView.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.groupCDView.ResumeLayout(false);
            this.groupCDView.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.groupNaqlQolView.ResumeLayout(false);
            this.groupNaqlQolView.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
