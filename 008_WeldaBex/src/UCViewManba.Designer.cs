namespace WeldaBex
{
    partial class UCViewManba
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlManbaView = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNasher = new System.Windows.Forms.TextBox();
            this.txtNobateChape = new System.Windows.Forms.TextBox();
            this.txtNevisavde = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBookName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnl_groupBox1Hidden = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSafhe = new System.Windows.Forms.TextBox();
            this.txtGeld = new System.Windows.Forms.TextBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.groupQoranView = new System.Windows.Forms.GroupBox();
            this.pnl_groupQoranViewHidden = new System.Windows.Forms.Panel();
            this.txtSafheView = new System.Windows.Forms.TextBox();
            this.chboxOsmanView = new System.Windows.Forms.CheckBox();
            this.txtTozihatView = new System.Windows.Forms.TextBox();
            this.txtTaAyeView = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.txtAzAyeView = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.txtSurehShomarehView = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtSurehNameView = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.groupMatbuatView = new System.Windows.Forms.GroupBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.txtMatShomarehView = new System.Windows.Forms.TextBox();
            this.txtMatNoView = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.txtMatNameView = new System.Windows.Forms.TextBox();
            this.txtMatDateView = new System.Windows.Forms.MaskedTextBox();
            this.pnl_groupMatbuatViewHidden = new System.Windows.Forms.Panel();
            this.label116 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.txtMatSafheView = new System.Windows.Forms.TextBox();
            this.txtMatNevisandeView = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.groupInternetView = new System.Windows.Forms.GroupBox();
            this.pnl_groupInternetViewHidden = new System.Windows.Forms.Panel();
            this.txtInternetNevisandeView = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txtInternetNaqleqolView = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.txtInternetNameView = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.txtInternetAddressView = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.groupCDView = new System.Windows.Forms.GroupBox();
            this.pnl_groupCDViewHidden = new System.Windows.Forms.Panel();
            this.txtCDTozihView = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.txtCDNegareshView = new System.Windows.Forms.TextBox();
            this.txtCDTolidKonandeView = new System.Windows.Forms.TextBox();
            this.txtCDNameView = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.groupNaqlQolView = new System.Windows.Forms.GroupBox();
            this.pnl_groupNaqlQolViewHidden = new System.Windows.Forms.Panel();
            this.label126 = new System.Windows.Forms.Label();
            this.txtNaqlQolMonasebatView = new System.Windows.Forms.TextBox();
            this.txtNaqlQolDateView = new System.Windows.Forms.MaskedTextBox();
            this.txtNaqlQolMakanView = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.txtNaqlQolGuyandeView = new System.Windows.Forms.TextBox();
            this.txtNaqlQolTelView = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.txtNaqlQolEmailView = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.tabControlManbaView.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnl_groupBox1Hidden.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupQoranView.SuspendLayout();
            this.pnl_groupQoranViewHidden.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupMatbuatView.SuspendLayout();
            this.pnl_groupMatbuatViewHidden.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.groupInternetView.SuspendLayout();
            this.pnl_groupInternetViewHidden.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.groupCDView.SuspendLayout();
            this.pnl_groupCDViewHidden.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.groupNaqlQolView.SuspendLayout();
            this.pnl_groupNaqlQolViewHidden.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlManbaView
            // 
            this.tabControlManbaView.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlManbaView.Controls.Add(this.tabPage13);
            this.tabControlManbaView.Controls.Add(this.tabPage14);
            this.tabControlManbaView.Controls.Add(this.tabPage15);
            this.tabControlManbaView.Controls.Add(this.tabPage16);
            this.tabControlManbaView.Controls.Add(this.tabPage17);
            this.tabControlManbaView.Controls.Add(this.tabPage18);
            this.tabControlManbaView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControlManbaView.Location = new System.Drawing.Point(5, 0);
            this.tabControlManbaView.Multiline = true;
            this.tabControlManbaView.Name = "tabControlManbaView";
            this.tabControlManbaView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControlManbaView.RightToLeftLayout = true;
            this.tabControlManbaView.SelectedIndex = 0;
            this.tabControlManbaView.Size = new System.Drawing.Size(321, 216);
            this.tabControlManbaView.TabIndex = 34;
            this.tabControlManbaView.Tag = "";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox1);
            this.tabPage13.Location = new System.Drawing.Point(4, 4);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(313, 190);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Tag = "1";
            this.tabPage13.Text = " کتاب  ";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNasher);
            this.groupBox1.Controls.Add(this.txtNobateChape);
            this.groupBox1.Controls.Add(this.txtNevisavde);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBookName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pnl_groupBox1Hidden);
            this.groupBox1.Location = new System.Drawing.Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(305, 184);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(226, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 26);
            this.label6.TabIndex = 3;
            this.label6.Text = "چاپ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNasher
            // 
            this.txtNasher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNasher.Location = new System.Drawing.Point(20, 71);
            this.txtNasher.Name = "txtNasher";
            this.txtNasher.ReadOnly = true;
            this.txtNasher.Size = new System.Drawing.Size(200, 20);
            this.txtNasher.TabIndex = 2;
            // 
            // txtNobateChape
            // 
            this.txtNobateChape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNobateChape.Location = new System.Drawing.Point(21, 97);
            this.txtNobateChape.Name = "txtNobateChape";
            this.txtNobateChape.ReadOnly = true;
            this.txtNobateChape.Size = new System.Drawing.Size(200, 20);
            this.txtNobateChape.TabIndex = 3;
            // 
            // txtNevisavde
            // 
            this.txtNevisavde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNevisavde.Location = new System.Drawing.Point(21, 45);
            this.txtNevisavde.Name = "txtNevisavde";
            this.txtNevisavde.ReadOnly = true;
            this.txtNevisavde.Size = new System.Drawing.Size(200, 20);
            this.txtNevisavde.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(229, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 26);
            this.label1.TabIndex = 2;
            this.label1.Text = "ناشر";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBookName
            // 
            this.txtBookName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBookName.Location = new System.Drawing.Point(21, 19);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.ReadOnly = true;
            this.txtBookName.Size = new System.Drawing.Size(200, 20);
            this.txtBookName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(230, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 26);
            this.label2.TabIndex = 1;
            this.label2.Text = "نویسنده";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(228, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "عنوان کتاب";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_groupBox1Hidden
            // 
            this.pnl_groupBox1Hidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_groupBox1Hidden.Controls.Add(this.label5);
            this.pnl_groupBox1Hidden.Controls.Add(this.label4);
            this.pnl_groupBox1Hidden.Controls.Add(this.txtSafhe);
            this.pnl_groupBox1Hidden.Controls.Add(this.txtGeld);
            this.pnl_groupBox1Hidden.Location = new System.Drawing.Point(14, 120);
            this.pnl_groupBox1Hidden.Name = "pnl_groupBox1Hidden";
            this.pnl_groupBox1Hidden.Size = new System.Drawing.Size(285, 57);
            this.pnl_groupBox1Hidden.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(214, -1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 26);
            this.label5.TabIndex = 4;
            this.label5.Text = "جلد";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(213, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 26);
            this.label4.TabIndex = 5;
            this.label4.Text = "صفحه";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSafhe
            // 
            this.txtSafhe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSafhe.Location = new System.Drawing.Point(8, 29);
            this.txtSafhe.Name = "txtSafhe";
            this.txtSafhe.ReadOnly = true;
            this.txtSafhe.Size = new System.Drawing.Size(200, 20);
            this.txtSafhe.TabIndex = 1;
            // 
            // txtGeld
            // 
            this.txtGeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGeld.Location = new System.Drawing.Point(8, 3);
            this.txtGeld.Name = "txtGeld";
            this.txtGeld.ReadOnly = true;
            this.txtGeld.Size = new System.Drawing.Size(200, 20);
            this.txtGeld.TabIndex = 0;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.groupQoranView);
            this.tabPage14.Location = new System.Drawing.Point(4, 4);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(313, 190);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Tag = "2";
            this.tabPage14.Text = "  قرآن  ";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // groupQoranView
            // 
            this.groupQoranView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupQoranView.Controls.Add(this.pnl_groupQoranViewHidden);
            this.groupQoranView.Controls.Add(this.txtSurehShomarehView);
            this.groupQoranView.Controls.Add(this.label106);
            this.groupQoranView.Controls.Add(this.txtSurehNameView);
            this.groupQoranView.Controls.Add(this.label107);
            this.groupQoranView.Location = new System.Drawing.Point(5, 0);
            this.groupQoranView.Name = "groupQoranView";
            this.groupQoranView.Size = new System.Drawing.Size(305, 184);
            this.groupQoranView.TabIndex = 12;
            this.groupQoranView.TabStop = false;
            // 
            // pnl_groupQoranViewHidden
            // 
            this.pnl_groupQoranViewHidden.Controls.Add(this.txtSafheView);
            this.pnl_groupQoranViewHidden.Controls.Add(this.chboxOsmanView);
            this.pnl_groupQoranViewHidden.Controls.Add(this.txtTozihatView);
            this.pnl_groupQoranViewHidden.Controls.Add(this.txtTaAyeView);
            this.pnl_groupQoranViewHidden.Controls.Add(this.label105);
            this.pnl_groupQoranViewHidden.Controls.Add(this.label110);
            this.pnl_groupQoranViewHidden.Controls.Add(this.label108);
            this.pnl_groupQoranViewHidden.Controls.Add(this.txtAzAyeView);
            this.pnl_groupQoranViewHidden.Controls.Add(this.label109);
            this.pnl_groupQoranViewHidden.Location = new System.Drawing.Point(-6, 67);
            this.pnl_groupQoranViewHidden.Name = "pnl_groupQoranViewHidden";
            this.pnl_groupQoranViewHidden.Size = new System.Drawing.Size(297, 104);
            this.pnl_groupQoranViewHidden.TabIndex = 12;
            // 
            // txtSafheView
            // 
            this.txtSafheView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSafheView.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSafheView.Location = new System.Drawing.Point(32, 26);
            this.txtSafheView.Name = "txtSafheView";
            this.txtSafheView.ReadOnly = true;
            this.txtSafheView.Size = new System.Drawing.Size(200, 20);
            this.txtSafheView.TabIndex = 1;
            // 
            // chboxOsmanView
            // 
            this.chboxOsmanView.AutoSize = true;
            this.chboxOsmanView.Checked = true;
            this.chboxOsmanView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxOsmanView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chboxOsmanView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chboxOsmanView.Location = new System.Drawing.Point(224, 3);
            this.chboxOsmanView.Name = "chboxOsmanView";
            this.chboxOsmanView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chboxOsmanView.Size = new System.Drawing.Size(68, 17);
            this.chboxOsmanView.TabIndex = 0;
            this.chboxOsmanView.Text = "عثمان طه";
            this.chboxOsmanView.UseVisualStyleBackColor = true;
            // 
            // txtTozihatView
            // 
            this.txtTozihatView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTozihatView.Location = new System.Drawing.Point(32, 79);
            this.txtTozihatView.Name = "txtTozihatView";
            this.txtTozihatView.ReadOnly = true;
            this.txtTozihatView.Size = new System.Drawing.Size(200, 20);
            this.txtTozihatView.TabIndex = 2;
            // 
            // txtTaAyeView
            // 
            this.txtTaAyeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaAyeView.Location = new System.Drawing.Point(32, 52);
            this.txtTaAyeView.Name = "txtTaAyeView";
            this.txtTaAyeView.ReadOnly = true;
            this.txtTaAyeView.Size = new System.Drawing.Size(70, 20);
            this.txtTaAyeView.TabIndex = 3;
            // 
            // label105
            // 
            this.label105.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label105.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label105.Location = new System.Drawing.Point(230, 75);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(64, 26);
            this.label105.TabIndex = 5;
            this.label105.Text = "توضیحات";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label110
            // 
            this.label110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label110.Location = new System.Drawing.Point(250, 57);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(31, 13);
            this.label110.TabIndex = 11;
            this.label110.Text = "از آیه";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label108
            // 
            this.label108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label108.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label108.Location = new System.Drawing.Point(113, 56);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(31, 13);
            this.label108.TabIndex = 12;
            this.label108.Text = "تا آیه";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAzAyeView
            // 
            this.txtAzAyeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAzAyeView.Location = new System.Drawing.Point(161, 53);
            this.txtAzAyeView.Name = "txtAzAyeView";
            this.txtAzAyeView.ReadOnly = true;
            this.txtAzAyeView.Size = new System.Drawing.Size(71, 20);
            this.txtAzAyeView.TabIndex = 2;
            // 
            // label109
            // 
            this.label109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label109.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label109.Location = new System.Drawing.Point(236, 23);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(64, 26);
            this.label109.TabIndex = 10;
            this.label109.Text = "صفحه";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSurehShomarehView
            // 
            this.txtSurehShomarehView.Location = new System.Drawing.Point(26, 43);
            this.txtSurehShomarehView.Name = "txtSurehShomarehView";
            this.txtSurehShomarehView.ReadOnly = true;
            this.txtSurehShomarehView.Size = new System.Drawing.Size(200, 20);
            this.txtSurehShomarehView.TabIndex = 1;
            // 
            // label106
            // 
            this.label106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label106.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label106.Location = new System.Drawing.Point(230, 13);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(64, 26);
            this.label106.TabIndex = 0;
            this.label106.Text = "سوره";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSurehNameView
            // 
            this.txtSurehNameView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurehNameView.Location = new System.Drawing.Point(26, 17);
            this.txtSurehNameView.Name = "txtSurehNameView";
            this.txtSurehNameView.ReadOnly = true;
            this.txtSurehNameView.Size = new System.Drawing.Size(200, 20);
            this.txtSurehNameView.TabIndex = 0;
            // 
            // label107
            // 
            this.label107.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label107.Location = new System.Drawing.Point(224, 40);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(70, 26);
            this.label107.TabIndex = 1;
            this.label107.Text = "شماره سوره";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.groupMatbuatView);
            this.tabPage15.Location = new System.Drawing.Point(4, 4);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(313, 190);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Tag = "3";
            this.tabPage15.Text = "مطبوعات ";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // groupMatbuatView
            // 
            this.groupMatbuatView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupMatbuatView.Controls.Add(this.label111);
            this.groupMatbuatView.Controls.Add(this.label113);
            this.groupMatbuatView.Controls.Add(this.txtMatShomarehView);
            this.groupMatbuatView.Controls.Add(this.txtMatNoView);
            this.groupMatbuatView.Controls.Add(this.label114);
            this.groupMatbuatView.Controls.Add(this.txtMatNameView);
            this.groupMatbuatView.Controls.Add(this.txtMatDateView);
            this.groupMatbuatView.Controls.Add(this.pnl_groupMatbuatViewHidden);
            this.groupMatbuatView.Controls.Add(this.label112);
            this.groupMatbuatView.Location = new System.Drawing.Point(5, -2);
            this.groupMatbuatView.Name = "groupMatbuatView";
            this.groupMatbuatView.Size = new System.Drawing.Size(305, 184);
            this.groupMatbuatView.TabIndex = 20;
            this.groupMatbuatView.TabStop = false;
            // 
            // label111
            // 
            this.label111.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label111.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label111.Location = new System.Drawing.Point(227, 64);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(64, 26);
            this.label111.TabIndex = 2;
            this.label111.Text = "شماره";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label113.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label113.Location = new System.Drawing.Point(227, 14);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(64, 26);
            this.label113.TabIndex = 0;
            this.label113.Text = "نوع جریده";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMatShomarehView
            // 
            this.txtMatShomarehView.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.txtMatShomarehView.Location = new System.Drawing.Point(23, 68);
            this.txtMatShomarehView.Name = "txtMatShomarehView";
            this.txtMatShomarehView.ReadOnly = true;
            this.txtMatShomarehView.Size = new System.Drawing.Size(200, 20);
            this.txtMatShomarehView.TabIndex = 2;
            // 
            // txtMatNoView
            // 
            this.txtMatNoView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMatNoView.Location = new System.Drawing.Point(23, 16);
            this.txtMatNoView.Name = "txtMatNoView";
            this.txtMatNoView.ReadOnly = true;
            this.txtMatNoView.Size = new System.Drawing.Size(200, 20);
            this.txtMatNoView.TabIndex = 0;
            // 
            // label114
            // 
            this.label114.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label114.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label114.Location = new System.Drawing.Point(227, 88);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(64, 26);
            this.label114.TabIndex = 5;
            this.label114.Text = "تاریخ";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMatNameView
            // 
            this.txtMatNameView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMatNameView.Location = new System.Drawing.Point(23, 42);
            this.txtMatNameView.Name = "txtMatNameView";
            this.txtMatNameView.ReadOnly = true;
            this.txtMatNameView.Size = new System.Drawing.Size(200, 20);
            this.txtMatNameView.TabIndex = 1;
            // 
            // txtMatDateView
            // 
            this.txtMatDateView.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.txtMatDateView.Location = new System.Drawing.Point(23, 94);
            this.txtMatDateView.Mask = "0000/00/00";
            this.txtMatDateView.Name = "txtMatDateView";
            this.txtMatDateView.ReadOnly = true;
            this.txtMatDateView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMatDateView.Size = new System.Drawing.Size(200, 20);
            this.txtMatDateView.TabIndex = 3;
            this.txtMatDateView.Tag = "";
            this.txtMatDateView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMatDateView.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // pnl_groupMatbuatViewHidden
            // 
            this.pnl_groupMatbuatViewHidden.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.pnl_groupMatbuatViewHidden.Controls.Add(this.label116);
            this.pnl_groupMatbuatViewHidden.Controls.Add(this.label115);
            this.pnl_groupMatbuatViewHidden.Controls.Add(this.txtMatSafheView);
            this.pnl_groupMatbuatViewHidden.Controls.Add(this.txtMatNevisandeView);
            this.pnl_groupMatbuatViewHidden.Location = new System.Drawing.Point(13, 125);
            this.pnl_groupMatbuatViewHidden.Name = "pnl_groupMatbuatViewHidden";
            this.pnl_groupMatbuatViewHidden.Size = new System.Drawing.Size(295, 53);
            this.pnl_groupMatbuatViewHidden.TabIndex = 60;
            // 
            // label116
            // 
            this.label116.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label116.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label116.Location = new System.Drawing.Point(214, -1);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(64, 26);
            this.label116.TabIndex = 3;
            this.label116.Text = "صفحه";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label115
            // 
            this.label115.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label115.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label115.Location = new System.Drawing.Point(214, 25);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(64, 26);
            this.label115.TabIndex = 4;
            this.label115.Text = "نویسنده";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMatSafheView
            // 
            this.txtMatSafheView.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.txtMatSafheView.Location = new System.Drawing.Point(10, 3);
            this.txtMatSafheView.Name = "txtMatSafheView";
            this.txtMatSafheView.ReadOnly = true;
            this.txtMatSafheView.Size = new System.Drawing.Size(200, 20);
            this.txtMatSafheView.TabIndex = 1;
            // 
            // txtMatNevisandeView
            // 
            this.txtMatNevisandeView.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.txtMatNevisandeView.Location = new System.Drawing.Point(10, 29);
            this.txtMatNevisandeView.Name = "txtMatNevisandeView";
            this.txtMatNevisandeView.ReadOnly = true;
            this.txtMatNevisandeView.Size = new System.Drawing.Size(200, 20);
            this.txtMatNevisandeView.TabIndex = 2;
            // 
            // label112
            // 
            this.label112.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label112.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label112.Location = new System.Drawing.Point(233, 39);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(64, 26);
            this.label112.TabIndex = 1;
            this.label112.Text = "    نام";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.groupInternetView);
            this.tabPage16.Location = new System.Drawing.Point(4, 4);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(313, 190);
            this.tabPage16.TabIndex = 3;
            this.tabPage16.Tag = "4";
            this.tabPage16.Text = "  اینترنت  ";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // groupInternetView
            // 
            this.groupInternetView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupInternetView.Controls.Add(this.pnl_groupInternetViewHidden);
            this.groupInternetView.Controls.Add(this.txtInternetNameView);
            this.groupInternetView.Controls.Add(this.label119);
            this.groupInternetView.Controls.Add(this.txtInternetAddressView);
            this.groupInternetView.Controls.Add(this.label118);
            this.groupInternetView.Location = new System.Drawing.Point(5, 0);
            this.groupInternetView.Name = "groupInternetView";
            this.groupInternetView.Size = new System.Drawing.Size(305, 184);
            this.groupInternetView.TabIndex = 0;
            this.groupInternetView.TabStop = false;
            // 
            // pnl_groupInternetViewHidden
            // 
            this.pnl_groupInternetViewHidden.Controls.Add(this.txtInternetNevisandeView);
            this.pnl_groupInternetViewHidden.Controls.Add(this.label117);
            this.pnl_groupInternetViewHidden.Controls.Add(this.txtInternetNaqleqolView);
            this.pnl_groupInternetViewHidden.Controls.Add(this.label120);
            this.pnl_groupInternetViewHidden.Location = new System.Drawing.Point(20, 93);
            this.pnl_groupInternetViewHidden.Name = "pnl_groupInternetViewHidden";
            this.pnl_groupInternetViewHidden.Size = new System.Drawing.Size(282, 55);
            this.pnl_groupInternetViewHidden.TabIndex = 7;
            // 
            // txtInternetNevisandeView
            // 
            this.txtInternetNevisandeView.Location = new System.Drawing.Point(8, 29);
            this.txtInternetNevisandeView.Name = "txtInternetNevisandeView";
            this.txtInternetNevisandeView.ReadOnly = true;
            this.txtInternetNevisandeView.Size = new System.Drawing.Size(200, 20);
            this.txtInternetNevisandeView.TabIndex = 1;
            // 
            // label117
            // 
            this.label117.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label117.Location = new System.Drawing.Point(207, 29);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(64, 26);
            this.label117.TabIndex = 4;
            this.label117.Text = "نویسنده";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInternetNaqleqolView
            // 
            this.txtInternetNaqleqolView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInternetNaqleqolView.Location = new System.Drawing.Point(8, 3);
            this.txtInternetNaqleqolView.Name = "txtInternetNaqleqolView";
            this.txtInternetNaqleqolView.ReadOnly = true;
            this.txtInternetNaqleqolView.Size = new System.Drawing.Size(200, 20);
            this.txtInternetNaqleqolView.TabIndex = 0;
            // 
            // label120
            // 
            this.label120.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label120.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label120.Location = new System.Drawing.Point(207, 5);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(64, 26);
            this.label120.TabIndex = 3;
            this.label120.Text = "توضیحات";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInternetNameView
            // 
            this.txtInternetNameView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInternetNameView.Location = new System.Drawing.Point(26, 67);
            this.txtInternetNameView.Name = "txtInternetNameView";
            this.txtInternetNameView.ReadOnly = true;
            this.txtInternetNameView.Size = new System.Drawing.Size(200, 20);
            this.txtInternetNameView.TabIndex = 1;
            // 
            // label119
            // 
            this.label119.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label119.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label119.Location = new System.Drawing.Point(225, 66);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(64, 26);
            this.label119.TabIndex = 1;
            this.label119.Text = "نام";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInternetAddressView
            // 
            this.txtInternetAddressView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInternetAddressView.Location = new System.Drawing.Point(26, 43);
            this.txtInternetAddressView.Name = "txtInternetAddressView";
            this.txtInternetAddressView.ReadOnly = true;
            this.txtInternetAddressView.Size = new System.Drawing.Size(200, 20);
            this.txtInternetAddressView.TabIndex = 0;
            // 
            // label118
            // 
            this.label118.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label118.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label118.Location = new System.Drawing.Point(225, 40);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(64, 26);
            this.label118.TabIndex = 0;
            this.label118.Text = "آدرس سایت";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.groupCDView);
            this.tabPage17.Location = new System.Drawing.Point(4, 4);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(313, 190);
            this.tabPage17.TabIndex = 4;
            this.tabPage17.Tag = "5";
            this.tabPage17.Text = " سی دی ";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // groupCDView
            // 
            this.groupCDView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCDView.Controls.Add(this.pnl_groupCDViewHidden);
            this.groupCDView.Controls.Add(this.txtCDNegareshView);
            this.groupCDView.Controls.Add(this.txtCDTolidKonandeView);
            this.groupCDView.Controls.Add(this.txtCDNameView);
            this.groupCDView.Controls.Add(this.label121);
            this.groupCDView.Controls.Add(this.label122);
            this.groupCDView.Controls.Add(this.label123);
            this.groupCDView.Location = new System.Drawing.Point(5, 0);
            this.groupCDView.Name = "groupCDView";
            this.groupCDView.Size = new System.Drawing.Size(305, 184);
            this.groupCDView.TabIndex = 0;
            this.groupCDView.TabStop = false;
            // 
            // pnl_groupCDViewHidden
            // 
            this.pnl_groupCDViewHidden.Controls.Add(this.txtCDTozihView);
            this.pnl_groupCDViewHidden.Controls.Add(this.label124);
            this.pnl_groupCDViewHidden.Location = new System.Drawing.Point(11, 114);
            this.pnl_groupCDViewHidden.Name = "pnl_groupCDViewHidden";
            this.pnl_groupCDViewHidden.Size = new System.Drawing.Size(278, 34);
            this.pnl_groupCDViewHidden.TabIndex = 1;
            // 
            // txtCDTozihView
            // 
            this.txtCDTozihView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDTozihView.Location = new System.Drawing.Point(15, 3);
            this.txtCDTozihView.Name = "txtCDTozihView";
            this.txtCDTozihView.ReadOnly = true;
            this.txtCDTozihView.Size = new System.Drawing.Size(201, 20);
            this.txtCDTozihView.TabIndex = 3;
            // 
            // label124
            // 
            this.label124.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label124.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label124.Location = new System.Drawing.Point(214, -1);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(64, 26);
            this.label124.TabIndex = 11;
            this.label124.Text = "توضیحات";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCDNegareshView
            // 
            this.txtCDNegareshView.Location = new System.Drawing.Point(26, 87);
            this.txtCDNegareshView.Name = "txtCDNegareshView";
            this.txtCDNegareshView.ReadOnly = true;
            this.txtCDNegareshView.Size = new System.Drawing.Size(200, 20);
            this.txtCDNegareshView.TabIndex = 2;
            // 
            // txtCDTolidKonandeView
            // 
            this.txtCDTolidKonandeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDTolidKonandeView.Location = new System.Drawing.Point(26, 62);
            this.txtCDTolidKonandeView.Name = "txtCDTolidKonandeView";
            this.txtCDTolidKonandeView.ReadOnly = true;
            this.txtCDTolidKonandeView.Size = new System.Drawing.Size(200, 20);
            this.txtCDTolidKonandeView.TabIndex = 1;
            // 
            // txtCDNameView
            // 
            this.txtCDNameView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDNameView.Location = new System.Drawing.Point(26, 37);
            this.txtCDNameView.Name = "txtCDNameView";
            this.txtCDNameView.ReadOnly = true;
            this.txtCDNameView.Size = new System.Drawing.Size(200, 20);
            this.txtCDNameView.TabIndex = 0;
            // 
            // label121
            // 
            this.label121.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label121.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label121.Location = new System.Drawing.Point(223, 33);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(64, 26);
            this.label121.TabIndex = 8;
            this.label121.Text = "نام CD";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label122
            // 
            this.label122.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label122.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label122.Location = new System.Drawing.Point(225, 59);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(64, 26);
            this.label122.TabIndex = 9;
            this.label122.Text = " تولیدکننده";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label123
            // 
            this.label123.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label123.Location = new System.Drawing.Point(228, 85);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(64, 26);
            this.label123.TabIndex = 10;
            this.label123.Text = "نگارش";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.groupNaqlQolView);
            this.tabPage18.Location = new System.Drawing.Point(4, 4);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(313, 190);
            this.tabPage18.TabIndex = 5;
            this.tabPage18.Tag = "6";
            this.tabPage18.Text = " نقل قول ";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // groupNaqlQolView
            // 
            this.groupNaqlQolView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupNaqlQolView.Controls.Add(this.pnl_groupNaqlQolViewHidden);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolGuyandeView);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolTelView);
            this.groupNaqlQolView.Controls.Add(this.label125);
            this.groupNaqlQolView.Controls.Add(this.txtNaqlQolEmailView);
            this.groupNaqlQolView.Controls.Add(this.label128);
            this.groupNaqlQolView.Controls.Add(this.label129);
            this.groupNaqlQolView.Location = new System.Drawing.Point(5, 0);
            this.groupNaqlQolView.Name = "groupNaqlQolView";
            this.groupNaqlQolView.Size = new System.Drawing.Size(305, 184);
            this.groupNaqlQolView.TabIndex = 0;
            this.groupNaqlQolView.TabStop = false;
            // 
            // pnl_groupNaqlQolViewHidden
            // 
            this.pnl_groupNaqlQolViewHidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_groupNaqlQolViewHidden.Controls.Add(this.label126);
            this.pnl_groupNaqlQolViewHidden.Controls.Add(this.txtNaqlQolMonasebatView);
            this.pnl_groupNaqlQolViewHidden.Controls.Add(this.txtNaqlQolDateView);
            this.pnl_groupNaqlQolViewHidden.Controls.Add(this.txtNaqlQolMakanView);
            this.pnl_groupNaqlQolViewHidden.Controls.Add(this.label127);
            this.pnl_groupNaqlQolViewHidden.Controls.Add(this.label130);
            this.pnl_groupNaqlQolViewHidden.Location = new System.Drawing.Point(27, 92);
            this.pnl_groupNaqlQolViewHidden.Name = "pnl_groupNaqlQolViewHidden";
            this.pnl_groupNaqlQolViewHidden.Size = new System.Drawing.Size(269, 80);
            this.pnl_groupNaqlQolViewHidden.TabIndex = 62;
            // 
            // label126
            // 
            this.label126.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label126.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label126.Location = new System.Drawing.Point(214, 3);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(45, 26);
            this.label126.TabIndex = 9;
            this.label126.Text = "مناسبت";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNaqlQolMonasebatView
            // 
            this.txtNaqlQolMonasebatView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolMonasebatView.Location = new System.Drawing.Point(12, 6);
            this.txtNaqlQolMonasebatView.Name = "txtNaqlQolMonasebatView";
            this.txtNaqlQolMonasebatView.ReadOnly = true;
            this.txtNaqlQolMonasebatView.Size = new System.Drawing.Size(200, 20);
            this.txtNaqlQolMonasebatView.TabIndex = 0;
            // 
            // txtNaqlQolDateView
            // 
            this.txtNaqlQolDateView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolDateView.Location = new System.Drawing.Point(12, 58);
            this.txtNaqlQolDateView.Mask = "0000/00/00";
            this.txtNaqlQolDateView.Name = "txtNaqlQolDateView";
            this.txtNaqlQolDateView.ReadOnly = true;
            this.txtNaqlQolDateView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNaqlQolDateView.Size = new System.Drawing.Size(200, 20);
            this.txtNaqlQolDateView.TabIndex = 2;
            this.txtNaqlQolDateView.Tag = "";
            this.txtNaqlQolDateView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNaqlQolDateView.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // txtNaqlQolMakanView
            // 
            this.txtNaqlQolMakanView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolMakanView.Location = new System.Drawing.Point(12, 32);
            this.txtNaqlQolMakanView.Name = "txtNaqlQolMakanView";
            this.txtNaqlQolMakanView.ReadOnly = true;
            this.txtNaqlQolMakanView.Size = new System.Drawing.Size(200, 20);
            this.txtNaqlQolMakanView.TabIndex = 1;
            // 
            // label127
            // 
            this.label127.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label127.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label127.Location = new System.Drawing.Point(204, 55);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(64, 26);
            this.label127.TabIndex = 10;
            this.label127.Text = "تاریخ";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label130
            // 
            this.label130.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label130.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label130.Location = new System.Drawing.Point(209, 28);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(52, 26);
            this.label130.TabIndex = 16;
            this.label130.Text = "مکان";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNaqlQolGuyandeView
            // 
            this.txtNaqlQolGuyandeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolGuyandeView.Location = new System.Drawing.Point(39, 21);
            this.txtNaqlQolGuyandeView.Name = "txtNaqlQolGuyandeView";
            this.txtNaqlQolGuyandeView.ReadOnly = true;
            this.txtNaqlQolGuyandeView.Size = new System.Drawing.Size(200, 20);
            this.txtNaqlQolGuyandeView.TabIndex = 0;
            // 
            // txtNaqlQolTelView
            // 
            this.txtNaqlQolTelView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolTelView.Location = new System.Drawing.Point(39, 47);
            this.txtNaqlQolTelView.Name = "txtNaqlQolTelView";
            this.txtNaqlQolTelView.ReadOnly = true;
            this.txtNaqlQolTelView.Size = new System.Drawing.Size(200, 20);
            this.txtNaqlQolTelView.TabIndex = 1;
            // 
            // label125
            // 
            this.label125.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label125.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label125.Location = new System.Drawing.Point(231, 19);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(64, 26);
            this.label125.TabIndex = 8;
            this.label125.Text = "گوینده";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNaqlQolEmailView
            // 
            this.txtNaqlQolEmailView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaqlQolEmailView.Location = new System.Drawing.Point(39, 72);
            this.txtNaqlQolEmailView.Name = "txtNaqlQolEmailView";
            this.txtNaqlQolEmailView.ReadOnly = true;
            this.txtNaqlQolEmailView.Size = new System.Drawing.Size(200, 20);
            this.txtNaqlQolEmailView.TabIndex = 2;
            // 
            // label128
            // 
            this.label128.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label128.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label128.Location = new System.Drawing.Point(234, 70);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(64, 26);
            this.label128.TabIndex = 18;
            this.label128.Text = "ایمیل";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label129
            // 
            this.label129.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label129.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label129.Location = new System.Drawing.Point(232, 43);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(64, 26);
            this.label129.TabIndex = 11;
            this.label129.Text = "تلفن";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCViewManba
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(225)))), ((int)(((byte)(253)))));
            this.Controls.Add(this.tabControlManbaView);
            this.Name = "UCViewManba";
            this.Size = new System.Drawing.Size(326, 217);
            this.tabControlManbaView.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnl_groupBox1Hidden.ResumeLayout(false);
            this.pnl_groupBox1Hidden.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.groupQoranView.ResumeLayout(false);
            this.groupQoranView.PerformLayout();
            this.pnl_groupQoranViewHidden.ResumeLayout(false);
            this.pnl_groupQoranViewHidden.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.groupMatbuatView.ResumeLayout(false);
            this.groupMatbuatView.PerformLayout();
            this.pnl_groupMatbuatViewHidden.ResumeLayout(false);
            this.pnl_groupMatbuatViewHidden.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.groupInternetView.ResumeLayout(false);
            this.groupInternetView.PerformLayout();
            this.pnl_groupInternetViewHidden.ResumeLayout(false);
            this.pnl_groupInternetViewHidden.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.groupCDView.ResumeLayout(false);
            this.groupCDView.PerformLayout();
            this.pnl_groupCDViewHidden.ResumeLayout(false);
            this.pnl_groupCDViewHidden.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.groupNaqlQolView.ResumeLayout(false);
            this.groupNaqlQolView.PerformLayout();
            this.pnl_groupNaqlQolViewHidden.ResumeLayout(false);
            this.pnl_groupNaqlQolViewHidden.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.TabControl tabControlManbaView;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtNasher;
        internal System.Windows.Forms.TextBox txtNobateChape;
        internal System.Windows.Forms.TextBox txtNevisavde;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtBookName;
        internal System.Windows.Forms.TextBox txtGeld;
        internal System.Windows.Forms.TextBox txtSafhe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.GroupBox groupQoranView;
        internal System.Windows.Forms.TextBox txtSurehShomarehView;
        internal System.Windows.Forms.TextBox txtTozihatView;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        internal System.Windows.Forms.TextBox txtSurehNameView;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.GroupBox groupMatbuatView;
        private System.Windows.Forms.Label label113;
        internal System.Windows.Forms.TextBox txtMatShomarehView;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        internal System.Windows.Forms.TextBox txtMatNoView;
        internal System.Windows.Forms.TextBox txtMatNameView;
        internal System.Windows.Forms.MaskedTextBox txtMatDateView;
        internal System.Windows.Forms.TextBox txtMatNevisandeView;
        private System.Windows.Forms.Label label114;
        internal System.Windows.Forms.TextBox txtMatSafheView;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.GroupBox groupInternetView;
        internal System.Windows.Forms.TextBox txtInternetNameView;
        internal System.Windows.Forms.TextBox txtInternetNevisandeView;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        internal System.Windows.Forms.TextBox txtInternetNaqleqolView;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        internal System.Windows.Forms.TextBox txtInternetAddressView;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.GroupBox groupCDView;
        internal System.Windows.Forms.TextBox txtCDNegareshView;
        internal System.Windows.Forms.TextBox txtCDTolidKonandeView;
        internal System.Windows.Forms.TextBox txtCDNameView;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        internal System.Windows.Forms.TextBox txtCDTozihView;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.GroupBox groupNaqlQolView;
        internal System.Windows.Forms.TextBox txtNaqlQolGuyandeView;
        internal System.Windows.Forms.TextBox txtNaqlQolMonasebatView;
        internal System.Windows.Forms.TextBox txtNaqlQolTelView;
        internal System.Windows.Forms.MaskedTextBox txtNaqlQolDateView;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        internal System.Windows.Forms.TextBox txtNaqlQolEmailView;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        internal System.Windows.Forms.TextBox txtNaqlQolMakanView;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Panel pnl_groupBox1Hidden;
        private System.Windows.Forms.Panel pnl_groupQoranViewHidden;
        internal System.Windows.Forms.TextBox txtSafheView;
        internal System.Windows.Forms.CheckBox chboxOsmanView;
        internal System.Windows.Forms.TextBox txtTaAyeView;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label108;
        internal System.Windows.Forms.TextBox txtAzAyeView;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Panel pnl_groupMatbuatViewHidden;
        private System.Windows.Forms.Panel pnl_groupInternetViewHidden;
        private System.Windows.Forms.Panel pnl_groupCDViewHidden;
        private System.Windows.Forms.Panel pnl_groupNaqlQolViewHidden;
    }
}
