/*
 * A Windows Forms dialog for print settings: on Load it copies configuration record 1 into a
 * paper-size combo and fifteen check boxes. The OK button writes them all back to the same record
 * and closes with DialogResult.OK. The designer-assigned CancelButton closes with
 * DialogResult.Cancel and saves nothing. Flags are stored as integers and read back with Convert,
 * so checked becomes 1 and any nonzero value loads as checked. The constructor argument only
 * chooses the OK caption.
 */
using System;
using System.Windows.Forms;

namespace WeldaBex {
    public class frmPrintFormat : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbPage;
        private System.Windows.Forms.Label label1_Page;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cansel;
        private System.Windows.Forms.CheckBox cheboMatn;
        private System.Windows.Forms.CheckBox cheboTar;
        private System.Windows.Forms.CheckBox cheboBar;
        private System.Windows.Forms.CheckBox cheboNemaye;
        private System.Windows.Forms.CheckBox cheboManba;
        private System.Windows.Forms.CheckBox chebokholaseh;
        private System.Windows.Forms.CheckBox cheboGroup;
        private System.Windows.Forms.CheckBox cheboMonasebat;
        private System.Windows.Forms.CheckBox cheboMokhatab;
        private System.Windows.Forms.CheckBox cheboFishID;
        private System.Windows.Forms.CheckBox cheboMozu;
        private System.Windows.Forms.CheckBox cheboShowEmpty;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnDeSelectAll;
        private System.Windows.Forms.CheckBox cheboAdamNemayesh;
        private System.Windows.Forms.CheckBox cheboNevisande;
        private System.Windows.Forms.CheckBox cheboGhaleb;

        private int Parent = 1;	//1:from view record	2:from settings

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// TempParent 1 gives the first caption; any other value sets the same caption that
        /// InitializeComponent already assigned. The argument is not stored in the Parent field.
        /// </summary>
        public frmPrintFormat(int TempParent) {
            InitializeComponent();

            if (TempParent == 1) {
                btn_OK.Text = "چاپ";
            }
            else
                btn_OK.Text = "ذخیره";
        }

        /// <summary>
        /// Fetches record 1, overwrites the print properties from the controls, then writes record
        /// 1 back with Update. The properties match those read in frmPrintFormat_Load, so the
        /// settings round-trip between the two methods.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e) {
            try {
                WeldaBex.Classes.cl_config rscf = new WeldaBex.Classes.cl_config();
                rscf.Fetch(1);

                // cmbPage is a DropDownList holding A4 and A5, so its Text is one of those or
                // empty if nothing is selected.
                rscf.PrintPaper = cmbPage.Text;
                // Convert.ToInt32(bool) yields 1 for true and 0 for false; for example, a checked
                // Bar box stores Bar = 1.
                rscf.Bar = Convert.ToInt32(cheboBar.Checked);
                rscf.FishNumber = Convert.ToInt32(cheboFishID.Checked);
                rscf.Group = Convert.ToInt32(cheboGroup.Checked);
                rscf.Ghaleb = Convert.ToInt32(cheboGhaleb.Checked);
                rscf.Kholaseh = Convert.ToInt32(chebokholaseh.Checked);
                rscf.Manabe = Convert.ToInt32(cheboManba.Checked);
                rscf.Matn = Convert.ToInt32(cheboMatn.Checked);
                rscf.Mokhatab = Convert.ToInt32(cheboMokhatab.Checked);
                rscf.Monasebat = Convert.ToInt32(cheboMonasebat.Checked);
                rscf.Mozu = Convert.ToInt32(cheboMozu.Checked);
                rscf.Nemayeh = Convert.ToInt32(cheboNemaye.Checked);
                rscf.Tar = Convert.ToInt32(cheboTar.Checked);
                rscf.ShowEmpty = Convert.ToInt32(cheboShowEmpty.Checked);

                rscf.DontShowForm = Convert.ToInt32(cheboAdamNemayesh.Checked);
                rscf.Nevisande = Convert.ToInt32(cheboNevisande.Checked);

                rscf.Update(1);
            }
            catch (Exception) {
            }

            // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
            // caller, whether or not Update succeeded.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Mirrors btn_OK_Click in reverse. Convert.ToBoolean treats any nonzero stored value as
        /// checked; for example, 2 also checks the box. Unlike the OK handler, this method has no
        /// try/catch, so a failure in Fetch propagates out of Load.
        /// </summary>
        private void frmPrintFormat_Load(object sender, System.EventArgs e) {
            WeldaBex.Classes.cl_config rscf = new WeldaBex.Classes.cl_config();
            rscf.Fetch(1);

            cmbPage.Text = rscf.PrintPaper;
            cheboBar.Checked = Convert.ToBoolean(rscf.Bar);
            cheboFishID.Checked = Convert.ToBoolean(rscf.FishNumber);
            cheboGroup.Checked = Convert.ToBoolean(rscf.Group);
            cheboGhaleb.Checked = Convert.ToBoolean(rscf.Ghaleb);
            chebokholaseh.Checked = Convert.ToBoolean(rscf.Kholaseh);
            cheboManba.Checked = Convert.ToBoolean(rscf.Manabe);
            cheboMatn.Checked = Convert.ToBoolean(rscf.Matn);
            cheboMokhatab.Checked = Convert.ToBoolean(rscf.Mokhatab);
            cheboMonasebat.Checked = Convert.ToBoolean(rscf.Monasebat);
            cheboMozu.Checked = Convert.ToBoolean(rscf.Mozu);
            cheboNemaye.Checked = Convert.ToBoolean(rscf.Nemayeh);
            cheboTar.Checked = Convert.ToBoolean(rscf.Tar);
            cheboShowEmpty.Checked = Convert.ToBoolean(rscf.ShowEmpty);
            cheboAdamNemayesh.Checked = Convert.ToBoolean(rscf.DontShowForm);
            cheboNevisande.Checked = Convert.ToBoolean(rscf.Nevisande);
        }

        /// <summary>
        /// Checks the thirteen content boxes only. cheboShowEmpty and cheboAdamNemayesh are left as
        /// they are, since they control display behaviour rather than which fields print.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e) {
            cheboMatn.Checked = true;
            cheboTar.Checked = true;
            cheboBar.Checked = true;
            chebokholaseh.Checked = true;
            cheboManba.Checked = true;
            cheboNemaye.Checked = true;
            cheboMozu.Checked = true;
            cheboMokhatab.Checked = true;
            cheboMonasebat.Checked = true;
            cheboGroup.Checked = true;
            cheboGhaleb.Checked = true;
            cheboFishID.Checked = true;
            cheboNevisande.Checked = true;
        }

        /// <summary>
        /// Clears the same thirteen boxes that btnSelectAll_Click checks and leaves the same two
        /// boxes unchanged.
        /// </summary>
        private void btnDeSelectAll_Click(object sender, System.EventArgs e) {
            cheboMatn.Checked = false;
            cheboTar.Checked = false;
            cheboBar.Checked = false;
            chebokholaseh.Checked = false;
            cheboManba.Checked = false;
            cheboNemaye.Checked = false;
            cheboMozu.Checked = false;
            cheboMokhatab.Checked = false;
            cheboMonasebat.Checked = false;
            cheboGroup.Checked = false;
            cheboGhaleb.Checked = false;
            cheboFishID.Checked = false;
            cheboNevisande.Checked = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // disposing is true only on an explicit Dispose call. In that case, managed components
            // held by the designer container are released; components stays null unless the
            // designer adds non-control components.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPage = new System.Windows.Forms.ComboBox();
            this.cheboAdamNemayesh = new System.Windows.Forms.CheckBox();
            this.label1_Page = new System.Windows.Forms.Label();
            this.cheboShowEmpty = new System.Windows.Forms.CheckBox();
            this.cheboMatn = new System.Windows.Forms.CheckBox();
            this.cheboTar = new System.Windows.Forms.CheckBox();
            this.cheboBar = new System.Windows.Forms.CheckBox();
            this.cheboNemaye = new System.Windows.Forms.CheckBox();
            this.cheboManba = new System.Windows.Forms.CheckBox();
            this.chebokholaseh = new System.Windows.Forms.CheckBox();
            this.cheboGroup = new System.Windows.Forms.CheckBox();
            this.cheboMonasebat = new System.Windows.Forms.CheckBox();
            this.cheboMokhatab = new System.Windows.Forms.CheckBox();
            this.cheboFishID = new System.Windows.Forms.CheckBox();
            this.cheboMozu = new System.Windows.Forms.CheckBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnDeSelectAll = new System.Windows.Forms.Button();
            this.cheboNevisande = new System.Windows.Forms.CheckBox();
            this.btn_Cansel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.cheboGhaleb = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(226)), ((System.Byte)(235)), ((System.Byte)(253)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.cmbPage,
                                                                                 this.cheboAdamNemayesh,
                                                                                 this.label1_Page});
            this.panel1.Location = new System.Drawing.Point(-1, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 44);
            this.panel1.TabIndex = 13;
            // 
            // cmbPage
            // 
            this.cmbPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmbPage.FormattingEnabled = true;
            this.cmbPage.Items.AddRange(new object[] {
                                                         "A4",
                                                         "A5"});
            this.cmbPage.Location = new System.Drawing.Point(288, 10);
            this.cmbPage.Name = "cmbPage";
            this.cmbPage.Size = new System.Drawing.Size(101, 22);
            this.cmbPage.TabIndex = 8;
            // 
            // cheboAdamNemayesh
            // 
            this.cheboAdamNemayesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboAdamNemayesh.AutoSize = true;
            this.cheboAdamNemayesh.Location = new System.Drawing.Point(67, 15);
            this.cheboAdamNemayesh.Name = "cheboAdamNemayesh";
            this.cheboAdamNemayesh.Size = new System.Drawing.Size(147, 17);
            this.cheboAdamNemayesh.TabIndex = 29;
            this.cheboAdamNemayesh.Text = "عدم نمایش پنجره تنظیمات";
            this.cheboAdamNemayesh.UseVisualStyleBackColor = true;
            // 
            // label1_Page
            // 
            this.label1_Page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1_Page.AutoSize = true;
            this.label1_Page.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1_Page.Location = new System.Drawing.Point(388, 14);
            this.label1_Page.Name = "label1_Page";
            this.label1_Page.Size = new System.Drawing.Size(50, 13);
            this.label1_Page.TabIndex = 11;
            this.label1_Page.Text = "قطع کاغذ";
            // 
            // cheboShowEmpty
            // 
            this.cheboShowEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboShowEmpty.AutoSize = true;
            this.cheboShowEmpty.Location = new System.Drawing.Point(273, 136);
            this.cheboShowEmpty.Name = "cheboShowEmpty";
            this.cheboShowEmpty.Size = new System.Drawing.Size(179, 17);
            this.cheboShowEmpty.TabIndex = 27;
            this.cheboShowEmpty.Text = "نمایش عناصر در صورت خالی بودن";
            this.cheboShowEmpty.UseVisualStyleBackColor = true;
            // 
            // cheboMatn
            // 
            this.cheboMatn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboMatn.AutoSize = true;
            this.cheboMatn.Location = new System.Drawing.Point(408, 57);
            this.cheboMatn.Name = "cheboMatn";
            this.cheboMatn.Size = new System.Drawing.Size(44, 17);
            this.cheboMatn.TabIndex = 16;
            this.cheboMatn.Text = "متن";
            this.cheboMatn.UseVisualStyleBackColor = true;
            // 
            // cheboTar
            // 
            this.cheboTar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboTar.AutoSize = true;
            this.cheboTar.Location = new System.Drawing.Point(398, 83);
            this.cheboTar.Name = "cheboTar";
            this.cheboTar.Size = new System.Drawing.Size(54, 17);
            this.cheboTar.TabIndex = 17;
            this.cheboTar.Text = "ترجمه";
            this.cheboTar.UseVisualStyleBackColor = true;
            // 
            // cheboBar
            // 
            this.cheboBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboBar.AutoSize = true;
            this.cheboBar.Location = new System.Drawing.Point(389, 109);
            this.cheboBar.Name = "cheboBar";
            this.cheboBar.Size = new System.Drawing.Size(63, 17);
            this.cheboBar.TabIndex = 18;
            this.cheboBar.Text = "برداشت";
            this.cheboBar.UseVisualStyleBackColor = true;
            // 
            // cheboNemaye
            // 
            this.cheboNemaye.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboNemaye.AutoSize = true;
            this.cheboNemaye.Location = new System.Drawing.Point(305, 109);
            this.cheboNemaye.Name = "cheboNemaye";
            this.cheboNemaye.Size = new System.Drawing.Size(62, 17);
            this.cheboNemaye.TabIndex = 21;
            this.cheboNemaye.Text = "نمایه ها";
            this.cheboNemaye.UseVisualStyleBackColor = true;
            // 
            // cheboManba
            // 
            this.cheboManba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboManba.AutoSize = true;
            this.cheboManba.Location = new System.Drawing.Point(319, 83);
            this.cheboManba.Name = "cheboManba";
            this.cheboManba.Size = new System.Drawing.Size(48, 17);
            this.cheboManba.TabIndex = 20;
            this.cheboManba.Text = "منابع";
            this.cheboManba.UseVisualStyleBackColor = true;
            // 
            // chebokholaseh
            // 
            this.chebokholaseh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chebokholaseh.AutoSize = true;
            this.chebokholaseh.Location = new System.Drawing.Point(311, 57);
            this.chebokholaseh.Name = "chebokholaseh";
            this.chebokholaseh.Size = new System.Drawing.Size(56, 17);
            this.chebokholaseh.TabIndex = 19;
            this.chebokholaseh.Text = "خلاصه";
            this.chebokholaseh.UseVisualStyleBackColor = true;
            // 
            // cheboGroup
            // 
            this.cheboGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboGroup.AutoSize = true;
            this.cheboGroup.Location = new System.Drawing.Point(125, 57);
            this.cheboGroup.Name = "cheboGroup";
            this.cheboGroup.Size = new System.Drawing.Size(46, 17);
            this.cheboGroup.TabIndex = 24;
            this.cheboGroup.Text = "گروه";
            this.cheboGroup.UseVisualStyleBackColor = true;
            // 
            // cheboMonasebat
            // 
            this.cheboMonasebat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboMonasebat.AutoSize = true;
            this.cheboMonasebat.Location = new System.Drawing.Point(206, 109);
            this.cheboMonasebat.Name = "cheboMonasebat";
            this.cheboMonasebat.Size = new System.Drawing.Size(64, 17);
            this.cheboMonasebat.TabIndex = 23;
            this.cheboMonasebat.Text = "مناسبت";
            this.cheboMonasebat.UseVisualStyleBackColor = true;
            // 
            // cheboMokhatab
            // 
            this.cheboMokhatab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboMokhatab.AutoSize = true;
            this.cheboMokhatab.Location = new System.Drawing.Point(211, 83);
            this.cheboMokhatab.Name = "cheboMokhatab";
            this.cheboMokhatab.Size = new System.Drawing.Size(59, 17);
            this.cheboMokhatab.TabIndex = 22;
            this.cheboMokhatab.Text = "مخاطب";
            this.cheboMokhatab.UseVisualStyleBackColor = true;
            // 
            // cheboFishID
            // 
            this.cheboFishID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboFishID.AutoSize = true;
            this.cheboFishID.Location = new System.Drawing.Point(89, 83);
            this.cheboFishID.Name = "cheboFishID";
            this.cheboFishID.Size = new System.Drawing.Size(82, 17);
            this.cheboFishID.TabIndex = 25;
            this.cheboFishID.Text = "شماره فیش";
            this.cheboFishID.UseVisualStyleBackColor = true;
            // 
            // cheboMozu
            // 
            this.cheboMozu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboMozu.AutoSize = true;
            this.cheboMozu.Location = new System.Drawing.Point(212, 57);
            this.cheboMozu.Name = "cheboMozu";
            this.cheboMozu.Size = new System.Drawing.Size(58, 17);
            this.cheboMozu.TabIndex = 26;
            this.cheboMozu.Text = "موضوع";
            this.cheboMozu.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectAll.Location = new System.Drawing.Point(230, 161);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(73, 26);
            this.btnSelectAll.TabIndex = 27;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "همه";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeSelectAll
            // 
            this.btnDeSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeSelectAll.Location = new System.Drawing.Point(155, 161);
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            this.btnDeSelectAll.Size = new System.Drawing.Size(73, 26);
            this.btnDeSelectAll.TabIndex = 28;
            this.btnDeSelectAll.Tag = "";
            this.btnDeSelectAll.Text = "لغوهمه";
            this.btnDeSelectAll.UseVisualStyleBackColor = false;
            this.btnDeSelectAll.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            // 
            // cheboNevisande
            // 
            this.cheboNevisande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboNevisande.AutoSize = true;
            this.cheboNevisande.Location = new System.Drawing.Point(107, 109);
            this.cheboNevisande.Name = "cheboNevisande";
            this.cheboNevisande.Size = new System.Drawing.Size(64, 17);
            this.cheboNevisande.TabIndex = 29;
            this.cheboNevisande.Text = "نویسنده";
            this.cheboNevisande.UseVisualStyleBackColor = true;
            // 
            // btn_Cansel
            // 
            this.btn_Cansel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cansel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cansel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cansel.Image = global::WeldaBex.Properties.Resources.close;
            this.btn_Cansel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Cansel.Location = new System.Drawing.Point(305, 161);
            this.btn_Cansel.Name = "btn_Cansel";
            this.btn_Cansel.Size = new System.Drawing.Size(73, 26);
            this.btn_Cansel.TabIndex = 15;
            this.btn_Cansel.Tag = "";
            this.btn_Cansel.Text = "انصراف";
            this.btn_Cansel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cansel.UseVisualStyleBackColor = false;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Image = global::WeldaBex.Properties.Resources.save;
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_OK.Location = new System.Drawing.Point(380, 161);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(73, 26);
            this.btn_OK.TabIndex = 14;
            this.btn_OK.Tag = "";
            this.btn_OK.Text = "ذخیره";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // cheboGhaleb
            // 
            this.cheboGhaleb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cheboGhaleb.AutoSize = true;
            this.cheboGhaleb.Location = new System.Drawing.Point(48, 57);
            this.cheboGhaleb.Name = "cheboGhaleb";
            this.cheboGhaleb.Size = new System.Drawing.Size(41, 17);
            this.cheboGhaleb.TabIndex = 30;
            this.cheboGhaleb.Text = "نوع";
            this.cheboGhaleb.UseVisualStyleBackColor = true;
            // 
            // frmPrintFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(226)), ((System.Byte)(225)), ((System.Byte)(253)));
            this.CancelButton = this.btn_Cansel;
            this.ClientSize = new System.Drawing.Size(471, 199);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.cheboGhaleb,
                                                                          this.cheboNevisande,
                                                                          this.cheboShowEmpty,
                                                                          this.btnSelectAll,
                                                                          this.btnDeSelectAll,
                                                                          this.cheboMozu,
                                                                          this.cheboFishID,
                                                                          this.cheboGroup,
                                                                          this.cheboMonasebat,
                                                                          this.cheboMokhatab,
                                                                          this.cheboNemaye,
                                                                          this.cheboManba,
                                                                          this.chebokholaseh,
                                                                          this.cheboBar,
                                                                          this.cheboTar,
                                                                          this.cheboMatn,
                                                                          this.btn_OK,
                                                                          this.btn_Cansel,
                                                                          this.panel1});
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.Name = "frmPrintFormat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشخصات چاپ";
            this.Load += new System.EventHandler(this.frmPrintFormat_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
