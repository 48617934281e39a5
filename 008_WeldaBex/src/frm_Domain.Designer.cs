namespace WeldaBex
{
    partial class frm_Domain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnDeSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.cheBoKholaseh = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.cheBoGroup = new System.Windows.Forms.CheckBox();
            this.cheBoMonasebat = new System.Windows.Forms.CheckBox();
            this.cheBoMokhatab = new System.Windows.Forms.CheckBox();
            this.cheBoBardasht = new System.Windows.Forms.CheckBox();
            this.cheBoTarjomeh = new System.Windows.Forms.CheckBox();
            this.cheBoMatn = new System.Windows.Forms.CheckBox();
            this.cheBoMozuKhas = new System.Windows.Forms.CheckBox();
            this.cheBoMozuAm = new System.Windows.Forms.CheckBox();
            this.cheBoMozuKolli = new System.Windows.Forms.CheckBox();
            this.btnCansel = new System.Windows.Forms.Button();
            this.cheBoMozuAll = new System.Windows.Forms.CheckBox();
            this.cheBoGhaleb = new System.Windows.Forms.CheckBox();
            this.comTypeSearch = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnDeSelectAll
            // 
            this.btnDeSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnDeSelectAll.Location = new System.Drawing.Point(224, 139);
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            this.btnDeSelectAll.Size = new System.Drawing.Size(73, 23);
            this.btnDeSelectAll.TabIndex = 24;
            this.btnDeSelectAll.Text = "لغو همه";
            this.btnDeSelectAll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDeSelectAll.UseVisualStyleBackColor = true;
            this.btnDeSelectAll.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(302, 139);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(73, 23);
            this.btnSelectAll.TabIndex = 23;
            this.btnSelectAll.Text = "انتخاب همه";
            this.btnSelectAll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // cheBoKholaseh
            // 
            this.cheBoKholaseh.AutoSize = true;
            this.cheBoKholaseh.Location = new System.Drawing.Point(148, 34);
            this.cheBoKholaseh.Name = "cheBoKholaseh";
            this.cheBoKholaseh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoKholaseh.Size = new System.Drawing.Size(82, 17);
            this.cheBoKholaseh.TabIndex = 16;
            this.cheBoKholaseh.Tag = "10";
            this.cheBoKholaseh.Text = "خلاصه فیش";
            this.cheBoKholaseh.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(146, 139);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 23);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "تایید";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cheBoGroup
            // 
            this.cheBoGroup.AutoSize = true;
            this.cheBoGroup.Location = new System.Drawing.Point(39, 83);
            this.cheBoGroup.Name = "cheBoGroup";
            this.cheBoGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoGroup.Size = new System.Drawing.Size(49, 17);
            this.cheBoGroup.TabIndex = 22;
            this.cheBoGroup.Tag = "9";
            this.cheBoGroup.Text = "گروه ";
            this.cheBoGroup.UseVisualStyleBackColor = true;
            // 
            // cheBoMonasebat
            // 
            this.cheBoMonasebat.AutoSize = true;
            this.cheBoMonasebat.Location = new System.Drawing.Point(24, 59);
            this.cheBoMonasebat.Name = "cheBoMonasebat";
            this.cheBoMonasebat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoMonasebat.Size = new System.Drawing.Size(64, 17);
            this.cheBoMonasebat.TabIndex = 21;
            this.cheBoMonasebat.Tag = "8";
            this.cheBoMonasebat.Text = "مناسبت";
            this.cheBoMonasebat.UseVisualStyleBackColor = true;
            // 
            // cheBoMokhatab
            // 
            this.cheBoMokhatab.AutoSize = true;
            this.cheBoMokhatab.Location = new System.Drawing.Point(26, 34);
            this.cheBoMokhatab.Name = "cheBoMokhatab";
            this.cheBoMokhatab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoMokhatab.Size = new System.Drawing.Size(62, 17);
            this.cheBoMokhatab.TabIndex = 20;
            this.cheBoMokhatab.Tag = "7";
            this.cheBoMokhatab.Text = "مخاطب ";
            this.cheBoMokhatab.UseVisualStyleBackColor = true;
            // 
            // cheBoBardasht
            // 
            this.cheBoBardasht.AutoSize = true;
            this.cheBoBardasht.Location = new System.Drawing.Point(138, 108);
            this.cheBoBardasht.Name = "cheBoBardasht";
            this.cheBoBardasht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoBardasht.Size = new System.Drawing.Size(92, 17);
            this.cheBoBardasht.TabIndex = 19;
            this.cheBoBardasht.Tag = "6";
            this.cheBoBardasht.Text = "برداشت فیش ";
            this.cheBoBardasht.UseVisualStyleBackColor = true;
            // 
            // cheBoTarjomeh
            // 
            this.cheBoTarjomeh.AutoSize = true;
            this.cheBoTarjomeh.Location = new System.Drawing.Point(147, 83);
            this.cheBoTarjomeh.Name = "cheBoTarjomeh";
            this.cheBoTarjomeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoTarjomeh.Size = new System.Drawing.Size(83, 17);
            this.cheBoTarjomeh.TabIndex = 18;
            this.cheBoTarjomeh.Tag = "5";
            this.cheBoTarjomeh.Text = "ترجمه فیش ";
            this.cheBoTarjomeh.UseVisualStyleBackColor = true;
            // 
            // cheBoMatn
            // 
            this.cheBoMatn.AutoSize = true;
            this.cheBoMatn.Location = new System.Drawing.Point(157, 59);
            this.cheBoMatn.Name = "cheBoMatn";
            this.cheBoMatn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoMatn.Size = new System.Drawing.Size(73, 17);
            this.cheBoMatn.TabIndex = 17;
            this.cheBoMatn.Tag = "4";
            this.cheBoMatn.Text = "متن فیش ";
            this.cheBoMatn.UseVisualStyleBackColor = true;
            // 
            // cheBoMozuKhas
            // 
            this.cheBoMozuKhas.AutoSize = true;
            this.cheBoMozuKhas.Location = new System.Drawing.Point(277, 108);
            this.cheBoMozuKhas.Name = "cheBoMozuKhas";
            this.cheBoMozuKhas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoMozuKhas.Size = new System.Drawing.Size(90, 17);
            this.cheBoMozuKhas.TabIndex = 15;
            this.cheBoMozuKhas.Tag = "3";
            this.cheBoMozuKhas.Text = " موضوع خاص ";
            this.cheBoMozuKhas.UseVisualStyleBackColor = true;
            // 
            // cheBoMozuAm
            // 
            this.cheBoMozuAm.AutoSize = true;
            this.cheBoMozuAm.Location = new System.Drawing.Point(283, 83);
            this.cheBoMozuAm.Name = "cheBoMozuAm";
            this.cheBoMozuAm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoMozuAm.Size = new System.Drawing.Size(84, 17);
            this.cheBoMozuAm.TabIndex = 14;
            this.cheBoMozuAm.Tag = "2";
            this.cheBoMozuAm.Text = " موضوع عام ";
            this.cheBoMozuAm.UseVisualStyleBackColor = true;
            // 
            // cheBoMozuKolli
            // 
            this.cheBoMozuKolli.AutoSize = true;
            this.cheBoMozuKolli.Location = new System.Drawing.Point(280, 59);
            this.cheBoMozuKolli.Name = "cheBoMozuKolli";
            this.cheBoMozuKolli.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoMozuKolli.Size = new System.Drawing.Size(87, 17);
            this.cheBoMozuKolli.TabIndex = 13;
            this.cheBoMozuKolli.Tag = "1";
            this.cheBoMozuKolli.Text = " موضوع کلی ";
            this.cheBoMozuKolli.UseVisualStyleBackColor = true;
            // 
            // btnCansel
            // 
            this.btnCansel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCansel.Location = new System.Drawing.Point(68, 139);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.Size = new System.Drawing.Size(73, 23);
            this.btnCansel.TabIndex = 26;
            this.btnCansel.Text = "انصراف";
            this.btnCansel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCansel.UseVisualStyleBackColor = true;
            this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // cheBoMozuAll
            // 
            this.cheBoMozuAll.AutoSize = true;
            this.cheBoMozuAll.Location = new System.Drawing.Point(271, 34);
            this.cheBoMozuAll.Name = "cheBoMozuAll";
            this.cheBoMozuAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoMozuAll.Size = new System.Drawing.Size(96, 17);
            this.cheBoMozuAll.TabIndex = 27;
            this.cheBoMozuAll.Tag = "3";
            this.cheBoMozuAll.Text = "همه موضوع ها";
            this.cheBoMozuAll.UseVisualStyleBackColor = true;
            this.cheBoMozuAll.CheckedChanged += new System.EventHandler(this.cheBoAllMozu_CheckedChanged);
            // 
            // cheBoGhaleb
            // 
            this.cheBoGhaleb.AutoSize = true;
            this.cheBoGhaleb.Location = new System.Drawing.Point(47, 108);
            this.cheBoGhaleb.Name = "cheBoGhaleb";
            this.cheBoGhaleb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cheBoGhaleb.Size = new System.Drawing.Size(41, 17);
            this.cheBoGhaleb.TabIndex = 28;
            this.cheBoGhaleb.Tag = "9";
            this.cheBoGhaleb.Text = "نوع";
            this.cheBoGhaleb.UseVisualStyleBackColor = true;
            // 
            // comTypeSearch
            // 
            this.comTypeSearch.FormattingEnabled = true;
            this.comTypeSearch.Items.AddRange(new object[] {
            "و",
            "یا"});
            this.comTypeSearch.Location = new System.Drawing.Point(324, 7);
            this.comTypeSearch.Name = "comTypeSearch";
            this.comTypeSearch.Size = new System.Drawing.Size(43, 21);
            this.comTypeSearch.TabIndex = 29;
            // 
            // frm_Domain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(226, 225, 253);
            this.CancelButton = this.btnCansel;
            this.ClientSize = new System.Drawing.Size(395, 177);
            this.ControlBox = false;
            this.Controls.Add(this.comTypeSearch);
            this.Controls.Add(this.cheBoGhaleb);
            this.Controls.Add(this.cheBoMozuAll);
            this.Controls.Add(this.btnCansel);
            this.Controls.Add(this.btnDeSelectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.cheBoKholaseh);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cheBoGroup);
            this.Controls.Add(this.cheBoMonasebat);
            this.Controls.Add(this.cheBoMokhatab);
            this.Controls.Add(this.cheBoBardasht);
            this.Controls.Add(this.cheBoTarjomeh);
            this.Controls.Add(this.cheBoMatn);
            this.Controls.Add(this.cheBoMozuKhas);
            this.Controls.Add(this.cheBoMozuAm);
            this.Controls.Add(this.cheBoMozuKolli);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Domain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دامنه مورد جستجو";
            this.Load += new System.EventHandler(this.frm_Domain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnDeSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        internal System.Windows.Forms.CheckBox cheBoKholaseh;
        private System.Windows.Forms.Button btnOk;
        internal System.Windows.Forms.CheckBox cheBoGroup;
        internal System.Windows.Forms.CheckBox cheBoMonasebat;
        internal System.Windows.Forms.CheckBox cheBoMokhatab;
        internal System.Windows.Forms.CheckBox cheBoBardasht;
        internal System.Windows.Forms.CheckBox cheBoTarjomeh;
        internal System.Windows.Forms.CheckBox cheBoMatn;
        internal System.Windows.Forms.CheckBox cheBoMozuKhas;
        internal System.Windows.Forms.CheckBox cheBoMozuAm;
        internal System.Windows.Forms.CheckBox cheBoMozuKolli;
        private System.Windows.Forms.Button btnCansel;
        internal System.Windows.Forms.CheckBox cheBoMozuAll;
        internal System.Windows.Forms.CheckBox cheBoGhaleb;
        public System.Windows.Forms.ComboBox comTypeSearch;
    }
}
