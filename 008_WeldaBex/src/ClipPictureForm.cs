/*
 * Lets the user review page images passed in from Form1, set cutting options for each image, and
 * split each checked image into rows of word bitmaps. ChkListPicture copies the caller's list and
 * stays index-for-index in step with informatinPictureArray. Selecting an entry loads its settings
 * into the controls with handlers detached. Each settings handler writes back to the selected
 * entry, or to every checked entry when chkAll is on. btnAuto_Click runs AutoCliping on each
 * checked entry, drives the progress overlay, hands the result to Form1 and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
namespace WeldaBex
{
    public class ClipPictureForm : Form
    {
        private OpenFileDialog openFileDialog1;
        private ToolTip toolTip1;
        private ColorDialog colorDialog1;
        private PictureBox pictureBox1;
        private CheckedListBox ChkListPicture;
        private CheckBox chkOne;
        private CheckBox ChkSelectColor;
        private Button btnBoresheSatrh;
        private Button btnBoreshLoghat;
        /// <summary>
        /// Clip rectangle read by Cliping. X1..X2 and Y1..Y2 bound the region, and
        /// ClipingOfLimitedArea zeroes all four after each run.
        /// </summary>
        private int RealX1;
        private int RealX2;
        private int RealY1;
        private int RealY2;
        /// <summary>
        /// Shared PictureClass used by AutoCliping and the level helpers for analysis and resizing;
        /// Cliping creates its own instance instead.
        /// </summary>
        PictureClass PC;
        private Button btnDecreaseFore;
        private Button btnDecrease;
        private Button btnColor;
        private CheckBox chkKhat;
        private ProgressBar progressBar1;
        private ComboBox cmbDeghat;
        private Button btnAuto;
        private CheckBox chkDeghat;
        private CheckBox chkAll;
        private CheckBox ChkLines;
        private CheckBox chkNormalaize;
        private ComboBox cmbNormalaize;
        /// <summary>
        /// Per-image settings, matched to ChkListPicture items by index, so both lists must keep
        /// the same order and length. The constructor replaces this empty list with the caller's
        /// list itself.
        /// </summary>
        private ArrayList informatinPictureArray = new ArrayList();
        public Panel panelConvertDB;
        public Panel panel_CopyCut;
        public Label label137;
        public ProgressBar progressBarCopyCut;
        private Panel panel2;
        private RadioButton rdbMatnSade;
        private RadioButton rdbMatnKeshide;
        private GroupBox groupBox2;
        private RadioButton rdbdastKhat;
        private RadioButton rdbType;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private CheckBox checkBox1;
        private GroupBox groupBox4;
        private CheckBox checkBox4;
        private CheckBox checkBox2;
        private Label label1;
        private Label label2;
        private NumericUpDown numericUpDown1;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private Button btnCancelAllList;
        private Button btnSelectAllList;
        private Button btnPreviewCut;
        private Button button1;
        /// <summary>
        /// Set by chkAll_CheckedChanged so that the next first tick in the list is forced back to
        /// Unchecked. ChkListPicture_ItemCheck clears it again.
        /// </summary>
        private bool CheckedItemFlag = false;
        private CheckBox chkDecreasePicSize;
        private GroupBox groupBox7;
        /// <summary>
        /// Receives the finished rows and words through sendingToTextBox or sendingToOneTextBox.
        /// </summary>
        Form1 frm1Base;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Has the same signature as EventHandler, so btnAuto_Click can re-post itself through
        /// Control.Invoke.
        /// </summary>
        public delegate void del(object sender, EventArgs e);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires handlers. disableEvent, enableEvent and SetCutingCheckBox
        /// detach and reattach these same handlers. The initial state has all three range boxes
        /// checked, which sums to 7, the whole image. numericUpDown1 allows 0 to 7 and starts at 7.
        /// Typed and plain text are selected. progressBar1 sits inside panel_CopyCut, so it is only
        /// visible while that panel is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChkLines = new System.Windows.Forms.CheckBox();
            this.btnAuto = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkOne = new System.Windows.Forms.CheckBox();
            this.ChkListPicture = new System.Windows.Forms.CheckedListBox();
            this.cmbNormalaize = new System.Windows.Forms.ComboBox();
            this.chkNormalaize = new System.Windows.Forms.CheckBox();
            this.cmbDeghat = new System.Windows.Forms.ComboBox();
            this.chkDeghat = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.ChkSelectColor = new System.Windows.Forms.CheckBox();
            this.chkKhat = new System.Windows.Forms.CheckBox();
            this.btnBoresheSatrh = new System.Windows.Forms.Button();
            this.btnBoreshLoghat = new System.Windows.Forms.Button();
            this.btnDecreaseFore = new System.Windows.Forms.Button();
            this.btnDecrease = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelConvertDB = new System.Windows.Forms.Panel();
            this.panel_CopyCut = new System.Windows.Forms.Panel();
            this.label137 = new System.Windows.Forms.Label();
            this.progressBarCopyCut = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPreviewCut = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnCancelAllList = new System.Windows.Forms.Button();
            this.btnSelectAllList = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chkDecreasePicSize = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbdastKhat = new System.Windows.Forms.RadioButton();
            this.rdbType = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbMatnSade = new System.Windows.Forms.RadioButton();
            this.rdbMatnKeshide = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelConvertDB.SuspendLayout();
            this.panel_CopyCut.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChkLines
            // 
            this.ChkLines.AutoSize = true;
            this.ChkLines.Location = new System.Drawing.Point(256, 484);
            this.ChkLines.Name = "ChkLines";
            this.ChkLines.Size = new System.Drawing.Size(83, 17);
            this.ChkLines.TabIndex = 47;
            this.ChkLines.Text = "نمايش خط ها";
            this.ChkLines.UseVisualStyleBackColor = true;
            // 
            // btnAuto
            // 
            this.btnAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAuto.Location = new System.Drawing.Point(115, 484);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(79, 23);
            this.btnAuto.TabIndex = 13;
            this.btnAuto.Text = "قطعه سازی";
            this.toolTip1.SetToolTip(this.btnAuto, "انجام عمليات تبديل");
            this.btnAuto.UseVisualStyleBackColor = true;
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(146, 484);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(104, 17);
            this.chkAll.TabIndex = 46;
            this.chkAll.Text = "بر همه انجام شود";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkOne
            // 
            this.chkOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOne.AutoSize = true;
            this.chkOne.Location = new System.Drawing.Point(61, 513);
            this.chkOne.Name = "chkOne";
            this.chkOne.Size = new System.Drawing.Size(118, 17);
            this.chkOne.TabIndex = 26;
            this.chkOne.Text = "در يك فيش وارد شود";
            this.chkOne.UseVisualStyleBackColor = true;
            // 
            // ChkListPicture
            // 
            this.ChkListPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkListPicture.FormattingEnabled = true;
            this.ChkListPicture.Location = new System.Drawing.Point(16, 25);
            this.ChkListPicture.Name = "ChkListPicture";
            this.ChkListPicture.Size = new System.Drawing.Size(178, 94);
            this.ChkListPicture.TabIndex = 7;
            this.ChkListPicture.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ChkListPicture_ItemCheck);
            this.ChkListPicture.SelectedIndexChanged += new System.EventHandler(this.ChkListPicture_SelectedIndexChanged);
            this.ChkListPicture.Validated += new System.EventHandler(this.ChkListPicture_Validated);
            // 
            // cmbNormalaize
            // 
            this.cmbNormalaize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNormalaize.FormattingEnabled = true;
            this.cmbNormalaize.Items.AddRange(new object[] {
            "25",
            "30",
            "35",
            "40",
            "45"});
            this.cmbNormalaize.Location = new System.Drawing.Point(45, 280);
            this.cmbNormalaize.Name = "cmbNormalaize";
            this.cmbNormalaize.Size = new System.Drawing.Size(36, 21);
            this.cmbNormalaize.TabIndex = 48;
            this.cmbNormalaize.SelectedIndexChanged += new System.EventHandler(this.cmbNormalaize_SelectedIndexChanged);
            // 
            // chkNormalaize
            // 
            this.chkNormalaize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNormalaize.AutoSize = true;
            this.chkNormalaize.Location = new System.Drawing.Point(90, 284);
            this.chkNormalaize.Name = "chkNormalaize";
            this.chkNormalaize.Size = new System.Drawing.Size(82, 17);
            this.chkNormalaize.TabIndex = 24;
            this.chkNormalaize.Text = "نرمال سازی";
            this.chkNormalaize.UseVisualStyleBackColor = true;
            this.chkNormalaize.CheckedChanged += new System.EventHandler(this.chkNormalaize_CheckedChanged);
            // 
            // cmbDeghat
            // 
            this.cmbDeghat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDeghat.FormattingEnabled = true;
            this.cmbDeghat.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbDeghat.Location = new System.Drawing.Point(36, 19);
            this.cmbDeghat.Name = "cmbDeghat";
            this.cmbDeghat.Size = new System.Drawing.Size(29, 21);
            this.cmbDeghat.TabIndex = 23;
            this.cmbDeghat.SelectedIndexChanged += new System.EventHandler(this.cmbDeghat_SelectedIndexChanged);
            // 
            // chkDeghat
            // 
            this.chkDeghat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDeghat.AutoSize = true;
            this.chkDeghat.Location = new System.Drawing.Point(77, 21);
            this.chkDeghat.Name = "chkDeghat";
            this.chkDeghat.Size = new System.Drawing.Size(86, 17);
            this.chkDeghat.TabIndex = 22;
            this.chkDeghat.Text = "بالا بردن دقت";
            this.toolTip1.SetToolTip(this.chkDeghat, "براي عكس هايي كه از تنوع پس زمينه برخوردارند");
            this.chkDeghat.UseVisualStyleBackColor = true;
            this.chkDeghat.CheckedChanged += new System.EventHandler(this.chkDeghat_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 135);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(441, 29);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 32;
            this.progressBar1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            // 
            // ChkSelectColor
            // 
            this.ChkSelectColor.AutoSize = true;
            this.ChkSelectColor.Location = new System.Drawing.Point(165, 16);
            this.ChkSelectColor.Name = "ChkSelectColor";
            this.ChkSelectColor.Size = new System.Drawing.Size(75, 17);
            this.ChkSelectColor.TabIndex = 28;
            this.ChkSelectColor.Text = "انتخاب رنگ";
            this.ChkSelectColor.UseVisualStyleBackColor = true;
            // 
            // chkKhat
            // 
            this.chkKhat.AutoSize = true;
            this.chkKhat.Location = new System.Drawing.Point(57, 20);
            this.chkKhat.Name = "chkKhat";
            this.chkKhat.Size = new System.Drawing.Size(65, 17);
            this.chkKhat.TabIndex = 17;
            this.chkKhat.Text = "دست خط";
            this.chkKhat.UseVisualStyleBackColor = true;
            // 
            // btnBoresheSatrh
            // 
            this.btnBoresheSatrh.Location = new System.Drawing.Point(74, 84);
            this.btnBoresheSatrh.Name = "btnBoresheSatrh";
            this.btnBoresheSatrh.Size = new System.Drawing.Size(72, 24);
            this.btnBoresheSatrh.TabIndex = 2;
            this.btnBoresheSatrh.Text = "برش سطر ";
            this.btnBoresheSatrh.UseVisualStyleBackColor = true;
            // 
            // btnBoreshLoghat
            // 
            this.btnBoreshLoghat.Location = new System.Drawing.Point(152, 84);
            this.btnBoreshLoghat.Name = "btnBoreshLoghat";
            this.btnBoreshLoghat.Size = new System.Drawing.Size(72, 23);
            this.btnBoreshLoghat.TabIndex = 3;
            this.btnBoreshLoghat.Text = "برش لغت ";
            this.btnBoreshLoghat.UseVisualStyleBackColor = true;
            // 
            // btnDecreaseFore
            // 
            this.btnDecreaseFore.Location = new System.Drawing.Point(75, 74);
            this.btnDecreaseFore.Name = "btnDecreaseFore";
            this.btnDecreaseFore.Size = new System.Drawing.Size(106, 23);
            this.btnDecreaseFore.TabIndex = 27;
            this.btnDecreaseFore.Text = "اصلاح زمينه";
            this.btnDecreaseFore.UseVisualStyleBackColor = true;
            // 
            // btnDecrease
            // 
            this.btnDecrease.Location = new System.Drawing.Point(75, 45);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.Size = new System.Drawing.Size(106, 23);
            this.btnDecrease.TabIndex = 14;
            this.btnDecrease.Text = "اصلاح پس زمينه";
            this.btnDecrease.UseVisualStyleBackColor = true;
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.White;
            this.btnColor.Location = new System.Drawing.Point(15, 16);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(29, 23);
            this.btnColor.TabIndex = 18;
            this.btnColor.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Silver;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(522, 513);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelConvertDB
            // 
            this.panelConvertDB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelConvertDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelConvertDB.Controls.Add(this.panel_CopyCut);
            this.panelConvertDB.Location = new System.Drawing.Point(16, 26);
            this.panelConvertDB.Name = "panelConvertDB";
            this.panelConvertDB.Size = new System.Drawing.Size(479, 220);
            this.panelConvertDB.TabIndex = 49;
            // 
            // panel_CopyCut
            // 
            this.panel_CopyCut.Controls.Add(this.label137);
            this.panel_CopyCut.Controls.Add(this.progressBar1);
            this.panel_CopyCut.Controls.Add(this.progressBarCopyCut);
            this.panel_CopyCut.Location = new System.Drawing.Point(4, 8);
            this.panel_CopyCut.Name = "panel_CopyCut";
            this.panel_CopyCut.Size = new System.Drawing.Size(467, 201);
            this.panel_CopyCut.TabIndex = 16;
            this.panel_CopyCut.Visible = false;
            // 
            // label137
            // 
            this.label137.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label137.Location = new System.Drawing.Point(308, 48);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(143, 13);
            this.label137.TabIndex = 14;
            this.label137.Text = "لطفا منتظر بمانید  ....";
            // 
            // progressBarCopyCut
            // 
            this.progressBarCopyCut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBarCopyCut.Location = new System.Drawing.Point(13, 78);
            this.progressBarCopyCut.Name = "progressBarCopyCut";
            this.progressBarCopyCut.Size = new System.Drawing.Size(441, 29);
            this.progressBarCopyCut.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(226, 225, 253);
            this.panel2.Controls.Add(this.btnPreviewCut);
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.chkOne);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.btnAuto);
            this.panel2.Location = new System.Drawing.Point(540, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(221, 537);
            this.panel2.TabIndex = 50;
            // 
            // btnPreviewCut
            // 
            this.btnPreviewCut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreviewCut.Location = new System.Drawing.Point(27, 484);
            this.btnPreviewCut.Name = "btnPreviewCut";
            this.btnPreviewCut.Size = new System.Drawing.Size(75, 23);
            this.btnPreviewCut.TabIndex = 48;
            this.btnPreviewCut.Text = "پیش نمایش";
            this.btnPreviewCut.UseVisualStyleBackColor = true;
            this.btnPreviewCut.Click += new System.EventHandler(this.btnPreviewCut_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.btnCancelAllList);
            this.groupBox6.Controls.Add(this.btnSelectAllList);
            this.groupBox6.Controls.Add(this.ChkListPicture);
            this.groupBox6.Location = new System.Drawing.Point(9, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox6.Size = new System.Drawing.Size(206, 160);
            this.groupBox6.TabIndex = 40;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "لیست";
            // 
            // btnCancelAllList
            // 
            this.btnCancelAllList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAllList.Location = new System.Drawing.Point(108, 125);
            this.btnCancelAllList.Name = "btnCancelAllList";
            this.btnCancelAllList.Size = new System.Drawing.Size(75, 23);
            this.btnCancelAllList.TabIndex = 39;
            this.btnCancelAllList.Text = "لغو همه";
            this.btnCancelAllList.UseVisualStyleBackColor = true;
            this.btnCancelAllList.Click += new System.EventHandler(this.btnCancelAllList_Click);
            // 
            // btnSelectAllList
            // 
            this.btnSelectAllList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAllList.Location = new System.Drawing.Point(28, 125);
            this.btnSelectAllList.Name = "btnSelectAllList";
            this.btnSelectAllList.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAllList.TabIndex = 38;
            this.btnSelectAllList.Text = "انتخاب همه";
            this.btnSelectAllList.UseVisualStyleBackColor = true;
            this.btnSelectAllList.Click += new System.EventHandler(this.btnSelectAllList_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Controls.Add(this.cmbNormalaize);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Controls.Add(this.chkNormalaize);
            this.groupBox5.Location = new System.Drawing.Point(9, 171);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox5.Size = new System.Drawing.Size(206, 307);
            this.groupBox5.TabIndex = 37;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "تنظیمات عکس";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.chkDecreasePicSize);
            this.groupBox7.Location = new System.Drawing.Point(9, 202);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(190, 75);
            this.groupBox7.TabIndex = 56;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "بالابردن سرعت";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.checkBox4);
            this.groupBox4.Controls.Add(this.checkBox2);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Location = new System.Drawing.Point(7, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(178, 33);
            this.groupBox4.TabIndex = 54;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "محدوده ی بررسی";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "کل عکس";
            // 
            // checkBox4
            // 
            this.checkBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(59, 16);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 51;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(46, 16);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 50;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(32, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 49;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkDecreasePicSize
            // 
            this.chkDecreasePicSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDecreasePicSize.AutoSize = true;
            this.chkDecreasePicSize.Location = new System.Drawing.Point(53, 54);
            this.chkDecreasePicSize.Name = "chkDecreasePicSize";
            this.chkDecreasePicSize.Size = new System.Drawing.Size(110, 17);
            this.chkDecreasePicSize.TabIndex = 55;
            this.chkDecreasePicSize.Text = "کاهش کیفیت عکس";
            this.chkDecreasePicSize.UseVisualStyleBackColor = true;
            this.chkDecreasePicSize.CheckedChanged += new System.EventHandler(this.chkDecreasePicSize_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.numericUpDown1);
            this.groupBox3.Controls.Add(this.cmbDeghat);
            this.groupBox3.Controls.Add(this.chkDeghat);
            this.groupBox3.Location = new System.Drawing.Point(9, 125);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(191, 76);
            this.groupBox3.TabIndex = 36;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تشخیص سطر";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "فاصله سطر ها";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Location = new System.Drawing.Point(36, 46);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown1.TabIndex = 55;
            this.numericUpDown1.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.rdbdastKhat);
            this.groupBox2.Controls.Add(this.rdbType);
            this.groupBox2.Location = new System.Drawing.Point(9, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(191, 47);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع نوشتار";
            // 
            // rdbdastKhat
            // 
            this.rdbdastKhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbdastKhat.AutoSize = true;
            this.rdbdastKhat.Location = new System.Drawing.Point(19, 17);
            this.rdbdastKhat.Name = "rdbdastKhat";
            this.rdbdastKhat.Size = new System.Drawing.Size(73, 17);
            this.rdbdastKhat.TabIndex = 33;
            this.rdbdastKhat.Text = "دست نویس";
            this.rdbdastKhat.UseVisualStyleBackColor = true;
            this.rdbdastKhat.CheckedChanged += new System.EventHandler(this.chkdastKhat_CheckedChanged);
            // 
            // rdbType
            // 
            this.rdbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbType.AutoSize = true;
            this.rdbType.Checked = true;
            this.rdbType.Location = new System.Drawing.Point(110, 17);
            this.rdbType.Name = "rdbType";
            this.rdbType.Size = new System.Drawing.Size(51, 17);
            this.rdbType.TabIndex = 32;
            this.rdbType.TabStop = true;
            this.rdbType.Text = "تایپی";
            this.rdbType.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rdbMatnSade);
            this.groupBox1.Controls.Add(this.rdbMatnKeshide);
            this.groupBox1.Location = new System.Drawing.Point(9, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(191, 47);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع متن";
            // 
            // rdbMatnSade
            // 
            this.rdbMatnSade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMatnSade.AutoSize = true;
            this.rdbMatnSade.Checked = true;
            this.rdbMatnSade.Location = new System.Drawing.Point(112, 19);
            this.rdbMatnSade.Name = "rdbMatnSade";
            this.rdbMatnSade.Size = new System.Drawing.Size(49, 17);
            this.rdbMatnSade.TabIndex = 33;
            this.rdbMatnSade.TabStop = true;
            this.rdbMatnSade.Text = "ساده";
            this.rdbMatnSade.UseVisualStyleBackColor = true;
            // 
            // rdbMatnKeshide
            // 
            this.rdbMatnKeshide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMatnKeshide.AutoSize = true;
            this.rdbMatnKeshide.Location = new System.Drawing.Point(36, 19);
            this.rdbMatnKeshide.Name = "rdbMatnKeshide";
            this.rdbMatnKeshide.Size = new System.Drawing.Size(56, 17);
            this.rdbMatnKeshide.TabIndex = 32;
            this.rdbMatnKeshide.Text = "کشیده";
            this.rdbMatnKeshide.UseVisualStyleBackColor = true;
            this.rdbMatnKeshide.CheckedChanged += new System.EventHandler(this.chkCorect_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(386, 480);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 51;
            this.button1.Text = "test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ClipPictureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(761, 537);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ChkLines);
            this.Controls.Add(this.panelConvertDB);
            this.Name = "ClipPictureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelConvertDB.ResumeLayout(false);
            this.panel_CopyCut.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Takes the caller's settings list by reference, so edits made here show in infPicArray,
        /// and copies the list items. informatinPictureArray must be assigned before the selection
        /// is set. Selecting index 0 fires ChkListPicture_SelectedIndexChanged, which reads that
        /// list to load the first entry. An empty list leaves nothing selected.
        /// </summary>
        public ClipPictureForm(ArrayList infPicArray, CheckedListBox ChkListPic, Form1 Frm1)
        {
            InitializeComponent();
            frm1Base = Frm1;
            PC = new PictureClass(this);
            informatinPictureArray = infPicArray;
            for (int i = 0; i < ChkListPic.Items.Count; i++)
            {
                ChkListPicture.Items.Add(ChkListPic.Items[i]);
            }
            if (ChkListPic.Items.Count != 0)
                ChkListPicture.SelectedIndex = 0;

        }
        /// <summary>
        /// Clips the selected image, or with chkAll on clips every checked image in turn. It
        /// selects each one so its settings load, and only the last result stays in the picture
        /// box. Zeroing the rectangle afterwards means a repeat call without new coordinates takes
        /// Cliping's equal-bounds path.
        /// </summary>
        private void ClipingOfLimitedArea()
        {
            if (chkAll.Checked)
            {
                for (int i = 0; i < ChkListPicture.Items.Count; i++)
                {
                    if (ChkListPicture.GetItemChecked(i) == true)
                    {
                        ChkListPicture.SelectedIndex = i;
                        ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                        System.Drawing.Bitmap b = Cliping(imageInf);
                        pictureBox1.Image = b;
                    }
                }
            }
            else
            {
                ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                System.Drawing.Bitmap b = Cliping(imageInf);
                pictureBox1.Image = b;
            }
            pictureBox1.Cursor = Cursors.Arrow;
            RealX1 = 0;
            RealX2 = 0;
            RealY1 = 0;
            RealY2 = 0;
        }
        /// <summary>
        /// Replaces infImage.Picture with the clipped region. When X1 equals X2 or Y1 equals Y2, no
        /// clip is made, and both the stored picture and the return value become null. For example,
        /// all four at 0 gives null.
        /// </summary>
        private System.Drawing.Bitmap Cliping(ImageInformatinClass infImage)
        {
            Bitmap BoreshTemp = null;
            if (RealX1 != RealX2 && RealY1 != RealY2)
            {
                PictureClass PC = new PictureClass(this);
                BoreshTemp = PC.ClipPicture(infImage.Picture, RealX1, RealX2, RealY1, RealY2);
            }
            infImage.Picture = BoreshTemp;
            return BoreshTemp;
        }
        /// <summary>
        /// Cuts every checked image and sends the result to Form1. okCancel passes between images
        /// through AutoCliping's ref parameter: "?" shows the review dialog, "OKAll" skips it for
        /// the rest, and "CancelAll" stops the loop. Results gathered before a cancel are still
        /// sent. The form closes at the end, except when nothing is checked or an exception is
        /// caught and shown.
        /// </summary>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            try
            {
                // When called off the UI thread, this re-runs the handler on the list box's
                // thread.
                if (ChkListPicture.InvokeRequired)
                {
                    del ss = new del(btnAuto_Click);
                    ChkListPicture.Invoke(ss, sender, e);
                }
                else
                {
                    if (ChkListPicture.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("هيچ عكسي انتخاب نشده است");
                        return;
                    }
                    progressBar1.Visible = true;
                    progressBar1.Value = 0;
                    ArrayList FinishinSatrhaLoghat = new ArrayList();
                    int CheckedItemLenght = 0;
                    // With ChkLines off, the review dialog is skipped for all images from the
                    // start; btnPreviewCut turns ChkLines on.
                    string okCancel = "?";
                    if (ChkLines.Checked == false)
                        okCancel = "OKAll";
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i))
                        {
                            CheckedItemLenght += 1;
                            // Selecting the entry loads its settings into the controls.
                            // AutoCliping reads numericUpDown1 directly, so this is how it
                            // receives the entry's VSpaceNumber.
                            ChkListPicture.SelectedIndex = i;
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            ArrayList SatrhaLoghatCLipingPics = AutoCliping(imageInf, ref okCancel);
                            if (okCancel == "CancelAll")
                            {
                                break;
                            }
                            // AutoCliping returns null when the user skips the image or cancels,
                            // so nothing is added for it.
                            if (SatrhaLoghatCLipingPics!=null)
                                FinishinSatrhaLoghat.Add(SatrhaLoghatCLipingPics);

                            // Percent of checked images done, in integer arithmetic; with 3
                            // checked, the bar reads 33, 66, then 100.
                            progressBar1.Value = (CheckedItemLenght * 100) / ChkListPicture.CheckedItems.Count;
                        }
                    }
                    // When chkOne is checked, the list goes to sendingToOneTextBox; otherwise it
                    // goes to sendingToTextBox.
                    if (chkOne.Checked == false)
                    {
                        this.WindowState = FormWindowState.Minimized;
                        frm1Base.sendingToTextBox(FinishinSatrhaLoghat);
                    }
                    else
                    {
                        this.WindowState = FormWindowState.Minimized;
                        frm1Base.sendingToOneTextBox(FinishinSatrhaLoghat);
                    }
                    progressBar1.Visible = false;
                }
                this.Close();
            }
            catch (Exception ew)
            {
                MessageBox.Show(ew.Message);
                progressBar1.Visible = false;
            }
        }
        /// <summary>
        /// Returns one inner list of word bitmaps per text row, or null on skip or cancel. Rows are
        /// found on a working copy that may be shrunk, cropped to the chosen thirds and cleaned.
        /// The final cut uses infImage.Picture, resized the same way when needed. The crop keeps
        /// full height, so row positions found on the copy still fit the full-width picture.
        /// OkCancelAll decides whether the dialog shows and is rewritten from the dialog's answer.
        /// </summary>
        private ArrayList AutoCliping(ImageInformatinClass infImage, ref string OkCancelAll)
        {
            // Shows the overlay with a maximum of 55; it is reset again before row detection.
            PrepareCopyCut(50);

            ArrayList Countor = new ArrayList();
            ArrayList SatrhoLoghat = new ArrayList();
            Image Temper = infImage.Picture;
            if (infImage.DecreasePicSize == true)
            {
                // Scales to a height of 700 and keeps the aspect ratio; for example, 1400x1000
                // becomes 980x700.
                if (Temper.Width > 800 || Temper.Height > 700)
                    Temper = PC.ResizeBitmap((Bitmap)Temper, Temper.Width * 700 / Temper.Height, 700);
            }
            // "1-M" is the whole image; any other level crops the copy to the chosen thirds so
            // fewer pixels are examined.
            if (infImage.cutLevel!="1-M")
            Temper = CutForRaisingComputSpeed(infImage.cutLevel, Temper);
            AddToProgress();
            decimal EpsilonConst;
            // With deghat on, the copy is cleaned once at level 1. A CompareTwoAvrage value above
            // 0.9 selects DecreaseBackground; otherwise DecreaseForeground is used.
            if (infImage.deghat == true)
            {
                EpsilonConst = PC.CompareTwoAvrage(Temper);
                if (Convert.ToDouble(EpsilonConst).CompareTo(0.9) > 0)
                    Temper = DecreaseBackground(Temper, 1);
                else
                    Temper = DecreaseForeground(Temper, 1);
            }
            AddToProgress();
            // This average serves as the threshold for the pixel counts below, and also as the RGB
            // threshold passed to row and word detection.
            decimal MaxRGBAll = PC.AvrageOfRGBPixel(Temper);             
            decimal AvrageOfRGBOfPixels = MaxRGBAll;             
            ArrayList TemperArray = new ArrayList();             
            // Returns the foreground counts and fills TemperArray with the background counts
            // through ref.
            ArrayList TemperCountor = PC.CountBackAndForeColorPixeles(new Bitmap(Temper), Convert.ToInt32(MaxRGBAll), ref TemperArray);             
            decimal CountOfForeShar = PC.AvrageFunction(TemperCountor);             
            decimal CountOfBackShar = PC.AvrageFunction(TemperArray);             
            // Ratio is back/fore, so ALLPixels = fore² / back. For example, fore 20 and back 40
            // give a ratio of 2 and ALLPixels 10. If either count is 0, both values are set to 0.
            decimal Ratio = CountOfForeShar == 0 ? 0 : CountOfBackShar / CountOfForeShar; 
            decimal ALLPixels = Ratio == 0 ? 0 : CountOfForeShar / Ratio;

            //جهت تنظیم محدوده ی 45 و60 
            decimal AvrageOfAllPixels = new decimal(1);
            // The pre-increment is evaluated first, so the later ALLPixels terms see the new
            // value. Typed text with ALLPixels 10: 11 - (5.5 + 1.571) = 3.93, ceiling 4.
            // Handwritten: 11 - 2.2 = 8.8, ceiling 9. A value of 0 gives 1.
            if (ALLPixels == 0)
                AvrageOfAllPixels = 1;
            else if (infImage.dastKhat == false)
                AvrageOfAllPixels = ++ALLPixels - (ALLPixels / 2 + ALLPixels / 7);
            else
                AvrageOfAllPixels = ++ALLPixels - ALLPixels / 5;

            AvrageOfAllPixels = Math.Ceiling(AvrageOfAllPixels);
            // Resets the bar to 1, so the steps before this point do not count toward its 55.
            PrepareCopyCut(50);
            AddToProgress();
            // Row spacing comes from the control, which holds the selected entry's VSpaceNumber in
            // the range 0 to 7.
            decimal MetodologyParameter = numericUpDown1.Value;
            Countor = PC.FindSatrhaAuto(Temper, AvrageOfRGBOfPixels, AvrageOfAllPixels, MetodologyParameter);
            AddToProgress();
            ArrayList sat = new ArrayList();
            sat = Countor;
            // TextType is true when rdbMatnKeshide is chosen; in that case the rows go through
            // CorrectSatrha.
            if (infImage.TextType)
                sat = PC.CorrectSatrha(Countor);
            AddToProgress();
            ArrayList ReturnMain = new ArrayList();
            // ReturnMain carries the dialog's answer. Item 0 true skips this image. A second item
            // means an apply-to-all choice: true cancels the remaining images, and false accepts
            // them without further dialogs. sat is passed by ref, so the rows used below are
            // whatever the dialog leaves there.
            ReturnMain.Add(false);
            if (OkCancelAll != "OKAll")
            {
                using (ShowingClipingLine frm = new ShowingClipingLine(infImage.Picture, ref sat, ref ReturnMain))
                frm.ShowDialog();
            }
            AddToProgress();
            // Cancel is checked before skip. A cancel returns null and makes btnAuto_Click stop
            // its loop. Otherwise OKAll is stored, so later images skip the dialog.
            if (ReturnMain.Count > 1)
            {
                if ((bool)ReturnMain[1] == true)
                {
                    OkCancelAll = "CancelAll";
                    return null;
                }
                OkCancelAll = "OKAll";
            }
            if ((bool)ReturnMain[0] == true)
                return null;
            Image tempImage = infImage.Picture;
            if (infImage.DecreasePicSize == true)
            {
                if (tempImage.Width > 800 || tempImage.Height > 700)
                    tempImage = PC.ResizeBitmap((Bitmap)tempImage, tempImage.Width * 700 / tempImage.Height, 700);
            }
            // GetSatrha cuts from pictureBox1.Image, so the picture must be shown before that
            // call.
            pictureBox1.Image = tempImage;
            PC.PreviewFindSatrha(sat, 1);
            Countor = PC.GetSatrha(sat, pictureBox1.Image);
            AddToProgress();
            ArrayList SatrhaLoghatCLipingPics = new ArrayList();
            decimal loghatMinCount = new decimal(0);
            decimal loghatMaxCount = new decimal(7);
            foreach (Bitmap bmp in Countor)
            {
                ArrayList SatrhLoghatCli = new ArrayList();
                // Words are found per row with the same RGB threshold and fixed bounds of 0 and 7.
                ArrayList LoghatFinalBase = PC.FindLoghatAuto(bmp, AvrageOfRGBOfPixels, loghatMinCount, loghatMaxCount);
                ArrayList LoghatPicArray = PC.GetLoghat(LoghatFinalBase, bmp);
                AddToProgress();
                Bitmap NormailzedLoghat = new Bitmap(bmp);
                foreach (Bitmap bmpLog in LoghatPicArray)
                {
                    NormailzedLoghat = bmpLog;
                    if (infImage.Normalize)
                    {
                        // Scales each word to a fixed height and keeps its aspect; a 90x30 word
                        // with NormalizeNumber 40 becomes 120x40. Both sides are held at least 1,
                        // so a setting of 0 gives 1x1 rather than a zero-size bitmap.
                        int h = infImage.NormalizeNumber;
                        if (h < 1) h = 1;
                        int w = (bmpLog.Width * infImage.NormalizeNumber) / bmpLog.Height;
                        if (w < 1) w = 1;
                        NormailzedLoghat = PC.ResizeBitmap(bmpLog, w, h);
                    }
                    SatrhLoghatCli.Add(NormailzedLoghat);
                }
                AddToProgress();
                SatrhaLoghatCLipingPics.Add(SatrhLoghatCli);
            }
            // Fills the bar, then hides the overlay before returning the rows.
            EndWorkForCopyCut();
            return SatrhaLoghatCLipingPics;
        }
        /// <summary>
        /// Crops only horizontally and passes the full height, in the same X1, X2, Y1, Y2 order
        /// that Cliping uses. For width 900: "0.33-L" gives 297 and 0, "0.33-M" 594 and 297,
        /// "0.33-R" 900 and 594, "0.66-L" 594 and 0, and "0.66-R" 900 and 297. Any other string,
        /// including "1-M", returns the image unchanged.
        /// </summary>
        private Image CutForRaisingComputSpeed(string cutLevel, Image BoreshTemp)
        {
            if (cutLevel == "0.33-R")
                BoreshTemp = PC.ClipPicture(BoreshTemp, BoreshTemp.Width, (int)(0.66 * (double)BoreshTemp.Width), 0, BoreshTemp.Height);
            else if (cutLevel == "0.33-L")
                BoreshTemp = PC.ClipPicture(BoreshTemp, (int)(0.33 * (double)BoreshTemp.Width), 0, 0, BoreshTemp.Height);
            else if (cutLevel == "0.33-M")
                BoreshTemp = PC.ClipPicture(BoreshTemp, (int)(0.66 * (double)BoreshTemp.Width), (int)(0.33 * (double)BoreshTemp.Width), 0, BoreshTemp.Height);
            else if (cutLevel == "0.66-L")
                BoreshTemp = PC.ClipPicture(BoreshTemp, (int)(0.66 * (double)BoreshTemp.Width), 0, 0, BoreshTemp.Height);
            else if (cutLevel == "0.66-R")
                BoreshTemp = PC.ClipPicture(BoreshTemp, BoreshTemp.Width, (int)(0.33 * (double)BoreshTemp.Width), 0, BoreshTemp.Height);
            
            return BoreshTemp;
        }
        /// <summary>
        /// Sets the clicked button's background to the chosen colour; cancelling the dialog leaves
        /// it unchanged.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
                ((Button)sender).BackColor = colorDialog1.Color;
        }
        /// <summary>
        /// Selects the first precision option. If that changes the selection,
        /// cmbDeghat_SelectedIndexChanged stores the option's text in the current entry, or in all
        /// checked entries.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            cmbDeghat.SelectedIndex = 0;
        }
        /// <summary>
        /// Loads the newly selected entry's settings. With no selection, it clears the picture and
        /// resets the controls. Any exception raised while doing so is shown in a message box.
        /// </summary>
        private void ChkListPicture_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ChkListPicture.SelectedIndex != -1)
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    SetAttribImage(imageInf);
                }
                else
                {
                    pictureBox1.Image = null;
                    rdbMatnSade.Checked = true;
                    rdbdastKhat.Checked = false;
                    chkDeghat.Checked = false;
                    chkNormalaize.Checked = false;
                    cmbNormalaize.Text = "1";
                    cmbDeghat.Text = "1";
                }
            }
            catch (Exception ew)
            {
                MessageBox.Show(ew.Message);
            }
        }
        /// <summary>
        /// Handlers are detached first, so pushing each value into a control does not write it back
        /// into this entry, or into every checked entry when chkAll is on. VSpaceNumber must lie
        /// within 0 to 7, because numericUpDown1 rejects other values.
        /// </summary>
        private void SetAttribImage(ImageInformatinClass infImage)
        {
            disableEvent();
            pictureBox1.Image = infImage.Picture;
            if (infImage.TextType)
                rdbMatnKeshide.Checked = infImage.TextType;
            else
                rdbMatnSade.Checked = true;
            if (infImage.dastKhat)
                rdbdastKhat.Checked = infImage.dastKhat;
            else
                rdbType.Checked = true;

            chkDeghat.Checked = infImage.deghat;
            chkNormalaize.Checked = infImage.Normalize;
            cmbNormalaize.Text = infImage.NormalizeNumber.ToString();
            cmbDeghat.Text = infImage.deghateBala;
            numericUpDown1.Value = infImage.VSpaceNumber;
            chkDecreasePicSize.Checked = infImage.DecreasePicSize;
            // The range boxes are set with their own handler detached inside SetCutingCheckBox,
            // which is not part of disableEvent.
            SetCutingCheckBox(infImage.cutLevel);
            SetCutingCheckBoxLable(infImage.cutLevel);
            enableEvent();
        }
        /// <summary>
        /// Must be paired with disableEvent. Each call adds another subscription, so two calls in a
        /// row would run every handler twice per change.
        /// </summary>
        private void enableEvent()
        {
            rdbMatnKeshide.CheckedChanged += new EventHandler(chkCorect_CheckedChanged);
            rdbdastKhat.CheckedChanged += new EventHandler(chkdastKhat_CheckedChanged);
            chkDeghat.CheckedChanged += new EventHandler(chkDeghat_CheckedChanged);
            chkNormalaize.CheckedChanged += new EventHandler(chkNormalaize_CheckedChanged);
            cmbNormalaize.SelectedIndexChanged += new EventHandler(cmbNormalaize_SelectedIndexChanged);
            cmbDeghat.SelectedIndexChanged += new EventHandler(cmbDeghat_SelectedIndexChanged);
            numericUpDown1.ValueChanged += new EventHandler(numericUpDown1_ValueChanged);
            chkDecreasePicSize.CheckedChanged += new EventHandler(chkDecreasePicSize_CheckedChanged);
        }
        /// <summary>
        /// Removing with a new delegate works because delegates for the same method on the same
        /// instance compare equal; removing a handler that is not attached does nothing.
        /// </summary>
        private void disableEvent()
        {
            rdbMatnKeshide.CheckedChanged -= new EventHandler(chkCorect_CheckedChanged);
            rdbdastKhat.CheckedChanged -= new EventHandler(chkdastKhat_CheckedChanged);
            chkDeghat.CheckedChanged -= new EventHandler(chkDeghat_CheckedChanged);
            chkNormalaize.CheckedChanged -= new EventHandler(chkNormalaize_CheckedChanged);
            cmbNormalaize.SelectedIndexChanged -= new EventHandler(cmbNormalaize_SelectedIndexChanged);
            cmbDeghat.SelectedIndexChanged -= new EventHandler(cmbDeghat_SelectedIndexChanged);
            numericUpDown1.ValueChanged -= new EventHandler(numericUpDown1_ValueChanged);
            chkDecreasePicSize.CheckedChanged -= new EventHandler(chkDecreasePicSize_CheckedChanged);
        }
        /// <summary>
        /// Acts only when chkAll turns on while no item is checked and the selected item reads
        /// Checked. In that case it turns chkAll off, clears all checks and sets CheckedItemFlag.
        /// When nothing is checked, a selection must exist, or GetItemCheckState throws.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                if (ChkListPicture.CheckedItems.Count == 0 && ChkListPicture.GetItemCheckState(ChkListPicture.SelectedIndex) == CheckState.Checked)
                {
                    chkAll.Checked = false;
                    btnCancelAllList.PerformClick();
                    CheckedItemFlag = true;
                }
            }
        }
        /// <summary>
        /// Wired only to rdbdastKhat, so it runs both when that option gains and when it loses its
        /// check; losing it checks rdbType. With chkAll on, the value goes to every checked entry;
        /// otherwise it goes to the selected entry, which must exist. The other settings handlers
        /// below use the same write-back pattern.
        /// </summary>
        private void chkdastKhat_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbdastKhat.Checked == false)
                rdbType.Checked = true;
            if (ChkListPicture.Items.Count != 0)
            {
                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.dastKhat = rdbdastKhat.Checked;
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.dastKhat = rdbdastKhat.Checked;
                }
            }
        }
        /// <summary>
        /// Stores rdbMatnKeshide's state as TextType; unchecking it checks rdbMatnSade.
        /// </summary>
        private void chkCorect_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMatnKeshide.Checked == false)
                rdbMatnSade.Checked = true;
            if (ChkListPicture.Items.Count != 0)
            {
                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.TextType = rdbMatnKeshide.Checked;
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.TextType = rdbMatnKeshide.Checked;
                }
            }
        }
        /// <summary>
        /// Stores the flag that makes AutoCliping clean the working copy before analysis.
        /// </summary>
        private void chkDeghat_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkListPicture.Items.Count != 0)
            {
                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.deghat = chkDeghat.Checked;
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.deghat = chkDeghat.Checked;
                }
            }
        }
        /// <summary>
        /// Stores the combo's text rather than its index, which is what SetAttribImage restores.
        /// </summary>
        private void cmbDeghat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChkListPicture.Items.Count != 0)
            {

                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.deghateBala = cmbDeghat.Text;
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.deghateBala = cmbDeghat.Text;
                }
            }
        }
        /// <summary>
        /// Shows a hand cursor while colour picking is on, and an arrow otherwise.
        /// </summary>
        private void ChkSelectColor_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkSelectColor.Checked)
                pictureBox1.Cursor = Cursors.Hand;
            else
                pictureBox1.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Level 1 takes its threshold from AvrageOfAllRGBPixeles and level 2 from
        /// AvrageOfRGBPixel; any other level returns the input unchanged. The five helpers below
        /// follow the same scheme, each with its matching PictureClass call.
        /// </summary>
        private Image DecreaseBackground(Image infImage, decimal DecLevel)
        {
            Image BoreshTemp = infImage;
            decimal AvrageOfRGBPixels = 0.0000M;
            if (DecLevel == 1)
            {
                AvrageOfRGBPixels = PC.AvrageOfAllRGBPixeles(infImage);
                BoreshTemp = PC.DecreaseBackColor(infImage, AvrageOfRGBPixels);
            }
            else if (DecLevel == 2)
            {
                AvrageOfRGBPixels = PC.AvrageOfRGBPixel(infImage);
                BoreshTemp = PC.DecreaseBackColor(infImage, AvrageOfRGBPixels);
            }
            return BoreshTemp;
        }
        private Image DecreaseForeground(Image infImage, decimal DecLevel)
        {
            Image BoreshTemp = infImage;
            decimal AvrageOfRGBPixels = 0.0000M;
            if (DecLevel == 1)
            {
                AvrageOfRGBPixels = PC.AvrageOfAllRGBPixeles(infImage);
                BoreshTemp = PC.DecreaseForeColor(infImage, AvrageOfRGBPixels);
            }
            else if (DecLevel == 2)
            {
                AvrageOfRGBPixels = PC.AvrageOfRGBPixel(infImage);
                BoreshTemp = PC.DecreaseForeColor(infImage, AvrageOfRGBPixels);
            }
            return BoreshTemp;
        }
        private Image DecreaseBoth(Image infImage, decimal DecLevel)
        {
            Image BoreshTemp = infImage;
            decimal AvrageOfRGBPixels = 0.0000M;
            if (DecLevel == 1)
            {
                AvrageOfRGBPixels = PC.AvrageOfAllRGBPixeles(infImage);
                BoreshTemp = PC.DecreaseBothColor(infImage, AvrageOfRGBPixels);
            }
            else if (DecLevel == 2)
            {
                AvrageOfRGBPixels = PC.AvrageOfRGBPixel(infImage);
                BoreshTemp = PC.DecreaseBothColor(infImage, AvrageOfRGBPixels);
            }
            return BoreshTemp;
        }
        private Image IncreaseBackground(Image infImage, decimal DecLevel)
        {
            Image BoreshTemp = infImage;
            decimal AvrageOfRGBPixels = 0.0000M;
            if (DecLevel == 1)
            {
                AvrageOfRGBPixels = PC.AvrageOfAllRGBPixeles(infImage);
                BoreshTemp = PC.IncreaseBackColor(infImage, AvrageOfRGBPixels);
            }
            else if (DecLevel == 2)
            {
                AvrageOfRGBPixels = PC.AvrageOfRGBPixel(infImage);
                BoreshTemp = PC.IncreaseBackColor(infImage, AvrageOfRGBPixels);
            }
            return BoreshTemp;
        }
        private Image IncreaseForeground(Image infImage, decimal DecLevel)
        {
            Image BoreshTemp = infImage;
            decimal AvrageOfRGBPixels = 0.0000M;
            if (DecLevel == 1)
            {
                AvrageOfRGBPixels = PC.AvrageOfAllRGBPixeles(infImage);
                BoreshTemp = PC.IncreaseForeColor(infImage, AvrageOfRGBPixels);
            }
            else if (DecLevel == 2)
            {
                AvrageOfRGBPixels = PC.AvrageOfRGBPixel(infImage);
                BoreshTemp = PC.IncreaseForeColor(infImage, AvrageOfRGBPixels);
            }
            return BoreshTemp;
        }
        private Image IncreaseBoth(Image infImage, decimal DecLevel)
        {
            Image BoreshTemp = infImage;
            decimal AvrageOfRGBPixels = 0.0000M;
            if (DecLevel == 1)
            {
                AvrageOfRGBPixels = PC.AvrageOfAllRGBPixeles(infImage);
                BoreshTemp = PC.IncreaseBothColor(infImage, AvrageOfRGBPixels);
            }
            else if (DecLevel == 2)
            {
                AvrageOfRGBPixels = PC.AvrageOfRGBPixel(infImage);
                BoreshTemp = PC.IncreaseBothColor(infImage, AvrageOfRGBPixels);
            }
            return BoreshTemp;
        }
        /// <summary>
        /// Stores whether AutoCliping scales each word to NormalizeNumber height.
        /// </summary>
        private void chkNormalaize_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkListPicture.Items.Count != 0)
            {
                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.Normalize = chkNormalaize.Checked;
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.Normalize = chkNormalaize.Checked;
                }
            }
        }
        /// <summary>
        /// int.Parse throws FormatException when the text is not a whole number, such as text typed
        /// into the combo. The listed items 25 to 45 parse.
        /// </summary>
        private void cmbNormalaize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChkListPicture.Items.Count != 0)
            {
                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.NormalizeNumber = int.Parse(cmbNormalaize.Text);
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.NormalizeNumber = int.Parse(cmbNormalaize.Text);
                }
            }
        }
        #region methodChemicalSignLetter
        /// <summary>
        /// Brings the overlay above the other controls and restarts the bar at 1, with 5 steps of
        /// headroom; Max 50 gives 55.
        /// </summary>
        public void PrepareCopyCut(int Max)
        {
            // baar   خط پایین باعث نمایش 
            panelConvertDB.BringToFront();
            panelConvertDB.Visible = true;
            panel_CopyCut.Visible = true;
            progressBarCopyCut.Maximum = Max + 5;
            progressBarCopyCut.Minimum = 0;
            progressBarCopyCut.Value = 1;
        }
        /* توابع مربوط به 
          نمایش ادامه نوار پیشرفت تبدیل*/
        public void AddToProgress()
        {
            // Capped at Maximum, so extra steps, such as those on pages with many rows, stop at
            // the end instead of throwing.
            if (progressBarCopyCut.Value < progressBarCopyCut.Maximum)
                progressBarCopyCut.Value += 1;
            // Processes pending window messages so the bar repaints during the long run on the UI
            // thread. Queued clicks are handled here too, so other handlers can run in the middle
            // of cutting.
            Application.DoEvents();
        }
        /// <summary>
        /// Hides the overlay and sends it behind the picture again.
        /// </summary>
        public void EndWorkForCopyCut()
        {   // نمایش پایان نوار پیشرفت تبدیل
            progressBarCopyCut.Value = progressBarCopyCut.Maximum;
            panelConvertDB.Visible = false;
            panel_CopyCut.Visible = false;
            panelConvertDB.SendToBack();

        }
        #endregion

        /// <summary>
        /// ItemCheck and chkAll handlers are detached while ticking, so chkAll is not toggled per
        /// item. chkAll is then set directly; its handler sees checked items and does nothing.
        /// </summary>
        private void btnSelectAllList_Click(object sender, EventArgs e)
        {
            ChkListPicture.ItemCheck -= new ItemCheckEventHandler(ChkListPicture_ItemCheck);
            chkAll.CheckedChanged-=new EventHandler(chkAll_CheckedChanged);
            if (ChkListPicture.Items.Count != 0)
            {
                for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    ChkListPicture.SetItemCheckState(i, CheckState.Checked);
            }
            chkAll.CheckedChanged+=new EventHandler(chkAll_CheckedChanged);
            ChkListPicture.ItemCheck += new ItemCheckEventHandler(ChkListPicture_ItemCheck);
            chkAll.Checked = true;
        }

        /// <summary>
        /// Same as btnSelectAllList_Click in reverse: unticks every item with handlers detached,
        /// then turns chkAll off.
        /// </summary>
        private void btnCancelAllList_Click(object sender, EventArgs e)
        {
            ChkListPicture.ItemCheck -= new ItemCheckEventHandler(ChkListPicture_ItemCheck);
            chkAll.CheckedChanged -= new EventHandler(chkAll_CheckedChanged);
            if (ChkListPicture.Items.Count != 0)
            {
                for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    ChkListPicture.SetItemCheckState(i, CheckState.Unchecked);
            }
            chkAll.CheckedChanged += new EventHandler(chkAll_CheckedChanged);
            ChkListPicture.ItemCheck += new ItemCheckEventHandler(ChkListPicture_ItemCheck);
            chkAll.Checked = false;
        }

        /// <summary>
        /// Runs the full cutting pass with ChkLines on, so the review dialog is shown until an
        /// apply-to-all choice. PerformClick returns only after btnAuto_Click has sent results and
        /// closed the form.
        /// </summary>
        private void btnPreviewCut_Click(object sender, EventArgs e)
        {
            ChkLines.CheckState = CheckState.Checked;
            btnAuto.PerformClick();
            ChkLines.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Shared by the three range boxes, whose values 1, 2 and 4 sum to a level code. A sum of 5
        /// (left and right without the middle) reverts the box just changed, and a sum of 0
        /// re-checks it; either revert runs this handler again. Example: with left on, ticking
        /// right gives 5, right is unticked, and the rerun sees 1 and stores "0.33-L".
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            int maxCreate = GetCreateNumber();
            if (maxCreate == 5)
            {
                if (((CheckBox)sender).Checked == true)
                    ((CheckBox)sender).CheckState = CheckState.Unchecked;
                else
                    ((CheckBox)sender).CheckState = CheckState.Checked;
            }
            else if (maxCreate == 0)
            {
                ((CheckBox)sender).CheckState = CheckState.Checked;
            }
            else
            {
                string cutLevel = GetCutingLevel(maxCreate);
                label1.Text = GetCutingLebel(maxCreate);
                if (ChkListPicture.Items.Count != 0)
                {
                    if (chkAll.Checked)
                    {
                        for (int i = 0; i < ChkListPicture.Items.Count; i++)
                        {
                            if (ChkListPicture.GetItemChecked(i) == true)
                            {
                                ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                                imageInf.cutLevel = cutLevel;
                            }
                        }
                    }
                    else
                    {
                        ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                        imageInf.cutLevel = cutLevel;
                    }
                }
            }
        }
        /// <summary>
        /// Label text for a level code. Codes 1, 2, 3, 4, 6 and 7 match GetCutingLevel; any other
        /// code falls back to the whole-image text.
        /// </summary>
        private string GetCutingLebel(int NumCreate)
        {
            switch (NumCreate)
            { 
            case 1:
                return "یک سوم چپ";
            case 2:
                return "یک سوم میانی";
            case 3:
                return "دو سوم چپ"; 
            case 4:
                return "یک سوم راست";
            case 6:
                return "دو سوم راست"; 
            case 7:
                return "کل عکس";
            }
            return "کل عکس";
        }
        /// <summary>
        /// Label text for a stored level string; unknown strings leave label1 unchanged.
        /// </summary>
        private void SetCutingCheckBoxLable(string CutingLevel)
        {
            switch (CutingLevel)
            {
                case "0.33-L":
                    label1.Text = "یک سوم چپ";
                    break;
                case "0.33-M":
                    label1.Text = "یک سوم میانی";
                    break;
                case "0.66-L":
                    label1.Text = "دو سوم چپ";
                    break;
                case "0.33-R":
                    label1.Text = "یک سوم راست";
                    break;
                case "0.66-R":
                    label1.Text = "دو سوم راست";
                    break;
                case "1-M":
                    label1.Text = "کل عکس";
                    break;    
            }
        }
        /// <summary>
        /// Maps the checkbox sum to the string read by CutForRaisingComputSpeed. 1 is the left
        /// third, 2 the middle, 3 the left two thirds, 4 the right third and 6 the right two
        /// thirds. 7 and any other code give "1-M".
        /// </summary>
        private string GetCutingLevel(int NumCreate)
        {
            switch (NumCreate)
            {
                case 1:
                    return "0.33-L";
                case 2:
                    return "0.33-M";
                case 3:
                    return "0.66-L";
                case 4:
                    return "0.33-R";
                case 6:
                    return "0.66-R"; 
                case 7:
                    return "1-M";
            }
            return "1-M";
        }
        /// <summary>
        /// Reverse of GetCutingLevel: sets the boxes from a level string with their handler
        /// detached. The string must contain '-', or s[1] throws. A suffix other than L, M or R
        /// leaves the boxes as they were. Under M, any prefix other than 0.33, such as "1-M",
        /// checks all three boxes.
        /// </summary>
        private void SetCutingCheckBox(string CutingLevel)
        {
            checkBox1.CheckedChanged -= new EventHandler(checkBox1_CheckedChanged);
            checkBox2.CheckedChanged -= new EventHandler(checkBox1_CheckedChanged);
            checkBox4.CheckedChanged -= new EventHandler(checkBox1_CheckedChanged);
            string[] s = CutingLevel.Split('-');
            switch (s[1])
            {
                case "L":
                    if (s[0] == "0.33")
                    {
                        checkBox1.Checked = true;
                        checkBox2.Checked = false;
                        checkBox4.Checked = false;
                    }
                    else
                    {
                        checkBox1.Checked = true;
                        checkBox2.Checked = true;
                        checkBox4.Checked = false;
                    }
                    break;
                case "M":
                    if (s[0] == "0.33")
                    {
                        checkBox1.Checked = false;
                        checkBox2.Checked = true;
                        checkBox4.Checked = false;
                    }
                    else
                    {
                        checkBox1.Checked = true;
                        checkBox2.Checked = true;
                        checkBox4.Checked = true;
                    }
                    break;
                case "R":
                    if (s[0] == "0.33")
                    {

                        checkBox1.Checked = false;
                        checkBox2.Checked = false;
                        checkBox4.Checked = true;

                    }
                    else
                    {
                        checkBox1.Checked = false;
                        checkBox2.Checked = true;
                        checkBox4.Checked = true;
                    }
                    break;
            }
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            checkBox2.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            checkBox4.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
        }
        /// <summary>
        /// Adds 1, 2 and 4 for checkBox1, checkBox2 and checkBox4, giving a value from 0 to 7.
        /// </summary>
        private int GetCreateNumber()
        {
            int maxCreate = 0;
            if (checkBox1.Checked == true)
            {
                maxCreate = maxCreate + 1;
            }
            if (checkBox2.Checked == true)
            {
                maxCreate = maxCreate + 2;
            }
            if (checkBox4.Checked == true)
            {
                maxCreate = maxCreate + 4;
            }
            return maxCreate;
        }
        /// <summary>
        /// Runs the crop on the displayed image using the selected entry's cutLevel; a selection
        /// must exist.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
            CutForRaisingComputSpeed(imageInf.cutLevel, pictureBox1.Image);
        }

        /// <summary>
        /// Stores the row spacing that AutoCliping later reads through numericUpDown1.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (ChkListPicture.Items.Count != 0)
            {
                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.VSpaceNumber = numericUpDown1.Value;
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.VSpaceNumber = numericUpDown1.Value;
                }
            }
        }

        /// <summary>
        /// Stores whether AutoCliping shrinks images wider than 800 or taller than 700.
        /// </summary>
        private void chkDecreasePicSize_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkListPicture.Items.Count != 0)
            {
                if (chkAll.Checked)
                {
                    for (int i = 0; i < ChkListPicture.Items.Count; i++)
                    {
                        if (ChkListPicture.GetItemChecked(i) == true)
                        {
                            ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[i];
                            imageInf.DecreasePicSize = chkDecreasePicSize.Checked;
                        }
                    }
                }
                else
                {
                    ImageInformatinClass imageInf = (ImageInformatinClass)informatinPictureArray[ChkListPicture.SelectedIndex];
                    imageInf.DecreasePicSize = chkDecreasePicSize.Checked;
                }
            }
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so CheckedItems still holds the old set.
        /// Ticking the first item turns chkAll on, so later setting changes go to all checked
        /// entries; unticking the last item turns it off. While CheckedItemFlag is set, that first
        /// tick is cancelled by forcing NewValue to Unchecked.
        /// </summary>
        private void ChkListPicture_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (ChkListPicture.CheckedItems.Count == 0 && e.CurrentValue == CheckState.Unchecked)
            {
                chkAll.Checked = true;
                if (CheckedItemFlag == true)
                {
                    e.NewValue = CheckState.Unchecked;
                    CheckedItemFlag = false;
                }
            }
            if (ChkListPicture.CheckedItems.Count == 1 && e.CurrentValue == CheckState.Checked)
                chkAll.Checked = false;

        }

        private void ChkListPicture_Validated(object sender, EventArgs e)
        {

        }
    }
}
