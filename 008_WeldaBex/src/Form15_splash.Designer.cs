namespace WeldaBex
    {
    partial class Form15_splash
        {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form15_splash));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.CMS_Notify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMINewFish = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMICopyToActive = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMICopyToNewFish = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.picSimple = new System.Windows.Forms.PictureBox();
            this.PicProfesional = new System.Windows.Forms.PictureBox();
            this.piHelp = new System.Windows.Forms.PictureBox();
            this.piboOK = new System.Windows.Forms.PictureBox();
            this.piboCansel = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CMS_Notify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicProfesional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piboOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piboCansel)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CMS_Notify
            // 
            this.CMS_Notify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMINewFish,
            this.TSMICopyToActive,
            this.TSMICopyToNewFish,
            this.toolStripSeparator1,
            this.TSMIExit});
            this.CMS_Notify.Name = "CMS_Notify";
            this.CMS_Notify.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMS_Notify.Size = new System.Drawing.Size(190, 98);
            // 
            // TSMINewFish
            // 
            this.TSMINewFish.Image = WeldaBex.Properties.Resources.news_general;
            this.TSMINewFish.Name = "TSMINewFish";
            this.TSMINewFish.Size = new System.Drawing.Size(189, 22);
            this.TSMINewFish.Text = "ایجاد فیش جدید";
            this.TSMINewFish.Click += new System.EventHandler(this.TSMINewFish_Click);
            // 
            // TSMICopyToActive
            // 
            this.TSMICopyToActive.Name = "TSMICopyToActive";
            this.TSMICopyToActive.Size = new System.Drawing.Size(189, 22);
            this.TSMICopyToActive.Text = "کپی خودکار به فیش فعال";
            this.TSMICopyToActive.Click += new System.EventHandler(this.TSMICopyToActive_Click);
            // 
            // TSMICopyToNewFish
            // 
            this.TSMICopyToNewFish.Name = "TSMICopyToNewFish";
            this.TSMICopyToNewFish.Size = new System.Drawing.Size(189, 22);
            this.TSMICopyToNewFish.Text = "کپی خودکار به فیش جدید";
            this.TSMICopyToNewFish.Click += new System.EventHandler(this.TSMICopyToNewFish_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // TSMIExit
            // 
            this.TSMIExit.ForeColor = System.Drawing.Color.Red;
            this.TSMIExit.Image = WeldaBex.Properties.Resources.close;
            this.TSMIExit.Name = "TSMIExit";
            this.TSMIExit.Size = new System.Drawing.Size(189, 22);
            this.TSMIExit.Text = "خروج";
            this.TSMIExit.Click += new System.EventHandler(this.TSMIExit_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.CMS_Notify;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "فیش تبلیغ";
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // webBrowser2
            // 
            this.webBrowser2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(771, 480);
            this.webBrowser2.TabIndex = 6;
            this.webBrowser2.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // picSimple
            // 
            this.picSimple.BackgroundImage = WeldaBex.Properties.Resources.Picture2;
            this.picSimple.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSimple.Location = new System.Drawing.Point(656, 420);
            this.picSimple.Name = "picSimple";
            this.picSimple.Size = new System.Drawing.Size(44, 44);
            this.picSimple.TabIndex = 9;
            this.picSimple.TabStop = false;
            this.toolTip1.SetToolTip(this.picSimple, "فیش نویسی آسان");
            this.picSimple.Visible = false;
            this.picSimple.MouseLeave += new System.EventHandler(this.picSimple_MouseLeave);
            this.picSimple.Click += new System.EventHandler(this.picSimple_Click);
            this.picSimple.MouseEnter += new System.EventHandler(this.picSimple_MouseEnter);
            // 
            // PicProfesional
            // 
            this.PicProfesional.BackgroundImage = WeldaBex.Properties.Resources.Picture11;
            this.PicProfesional.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicProfesional.Location = new System.Drawing.Point(706, 420);
            this.PicProfesional.Name = "PicProfesional";
            this.PicProfesional.Size = new System.Drawing.Size(44, 44);
            this.PicProfesional.TabIndex = 8;
            this.PicProfesional.TabStop = false;
            this.toolTip1.SetToolTip(this.PicProfesional, "حرفه ای شوید");
            this.PicProfesional.Visible = false;
            this.PicProfesional.MouseLeave += new System.EventHandler(this.PicProfesional_MouseLeave);
            this.PicProfesional.Click += new System.EventHandler(this.PicProfesional_Click);
            this.PicProfesional.MouseEnter += new System.EventHandler(this.PicProfesional_MouseEnter);
            // 
            // piHelp
            // 
            this.piHelp.BackgroundImage = WeldaBex.Properties.Resources.Picture1;
            this.piHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piHelp.Location = new System.Drawing.Point(66, 89);
            this.piHelp.Name = "piHelp";
            this.piHelp.Size = new System.Drawing.Size(140, 34);
            this.piHelp.TabIndex = 7;
            this.piHelp.TabStop = false;
            this.piHelp.Visible = false;
            this.piHelp.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.piHelp.Click += new System.EventHandler(this.piHelp_Click);
            this.piHelp.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // piboOK
            // 
            this.piboOK.Image = WeldaBex.Properties.Resources.vrod_1;
            this.piboOK.Location = new System.Drawing.Point(116, 387);
            this.piboOK.Name = "piboOK";
            this.piboOK.Size = new System.Drawing.Size(75, 46);
            this.piboOK.TabIndex = 5;
            this.piboOK.TabStop = false;
            this.piboOK.Visible = false;
            this.piboOK.MouseLeave += new System.EventHandler(this.piboOK_MouseLeave);
            this.piboOK.Click += new System.EventHandler(this.piboOK_Click);
            this.piboOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.piboOK_MouseDown);
            this.piboOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.piboOK_MouseUp);
            this.piboOK.MouseEnter += new System.EventHandler(this.piboOK_MouseEnter);
            // 
            // piboCansel
            // 
            this.piboCansel.Image = WeldaBex.Properties.Resources.khroj_1;
            this.piboCansel.Location = new System.Drawing.Point(36, 387);
            this.piboCansel.Name = "piboCansel";
            this.piboCansel.Size = new System.Drawing.Size(75, 46);
            this.piboCansel.TabIndex = 4;
            this.piboCansel.TabStop = false;
            this.piboCansel.Visible = false;
            this.piboCansel.MouseLeave += new System.EventHandler(this.piboCansel_MouseLeave);
            this.piboCansel.Click += new System.EventHandler(this.piboCansel_Click);
            this.piboCansel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.piboCansel_MouseDown);
            this.piboCansel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.piboCansel_MouseUp);
            this.piboCansel.MouseEnter += new System.EventHandler(this.piboCansel_MouseEnter);
            // 
            // Form15_splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(770, 480);
            this.Controls.Add(this.piboOK);
            this.Controls.Add(this.piboCansel);
            this.Controls.Add(this.picSimple);
            this.Controls.Add(this.PicProfesional);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.piHelp);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(770, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(770, 480);
            this.Name = "Form15_splash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "650; 450";
            this.TransparencyKey = System.Drawing.Color.LightGray;
            this.Load += new System.EventHandler(this.Form15_splash_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form15_splash_KeyDown);
            this.CMS_Notify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicProfesional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piboOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piboCansel)).EndInit();
            this.ResumeLayout(false);
            }
        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox piboCansel;
        private System.Windows.Forms.PictureBox piboOK;
        private System.Windows.Forms.ContextMenuStrip CMS_Notify;
        private System.Windows.Forms.ToolStripMenuItem TSMINewFish;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMIExit;
        internal System.Windows.Forms.ToolStripMenuItem TSMICopyToActive;
        internal System.Windows.Forms.ToolStripMenuItem TSMICopyToNewFish;
        internal System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.PictureBox piHelp;
        private System.Windows.Forms.PictureBox PicProfesional;
        private System.Windows.Forms.PictureBox picSimple;
        private System.Windows.Forms.ToolTip toolTip1;
        }
    }
