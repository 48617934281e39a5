namespace WeldaBex.Forms
{
    partial class frmContactUs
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rtbContent = new System.Windows.Forms.RichTextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.tltContactUs = new System.Windows.Forms.ToolTip(this.components);
            this.pibClose = new System.Windows.Forms.PictureBox();
            this.pibSuccess = new System.Windows.Forms.PictureBox();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.txtMobile = new SELDEREX.Windows.Forms.ToolsControls.TextBox(this.components);
            this.txtDescriptionPic = new SELDEREX.Windows.Forms.ToolsControls.TextBox(this.components);
            this.txtEmail = new SELDEREX.Windows.Forms.ToolsControls.TextBox(this.components);
            this.txtFullName = new SELDEREX.Windows.Forms.ToolsControls.TextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibSuccess)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbContent
            // 
            this.rtbContent.BackColor = System.Drawing.Color.FromArgb(240, 238, 236);
            this.rtbContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbContent.Location = new System.Drawing.Point(16, 25);
            this.rtbContent.MaxLength = 2000;
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbContent.Size = new System.Drawing.Size(318, 335);
            this.rtbContent.TabIndex = 4;
            this.rtbContent.Text = "";
            this.rtbContent.Enter += new System.EventHandler(this.rtbContent_Enter);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = global::WeldaBex.Properties.Resources.SendMail;
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 238, 236);
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 238, 236);
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(240, 238, 236);
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(240, 238, 236);
            this.btnSend.Location = new System.Drawing.Point(308, 370);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(58, 48);
            this.btnSend.TabIndex = 5;
            this.tltContactUs.SetToolTip(this.btnSend, "ارسال پیام");
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // pibClose
            // 
            this.pibClose.BackColor = System.Drawing.Color.Transparent;
            this.pibClose.BackgroundImage = global::WeldaBex.Properties.Resources.CloseConatctUs;
            this.pibClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pibClose.Location = new System.Drawing.Point(658, 16);
            this.pibClose.Name = "pibClose";
            this.pibClose.Size = new System.Drawing.Size(26, 26);
            this.pibClose.TabIndex = 5;
            this.pibClose.TabStop = false;
            this.tltContactUs.SetToolTip(this.pibClose, "بستن");
            this.pibClose.Click += new System.EventHandler(this.pibClose_Click);
            // 
            // pibSuccess
            // 
            this.pibSuccess.BackColor = System.Drawing.Color.Transparent;
            this.pibSuccess.BackgroundImage = global::WeldaBex.Properties.Resources.SuccessSend;
            this.pibSuccess.Location = new System.Drawing.Point(105, 381);
            this.pibSuccess.Name = "pibSuccess";
            this.pibSuccess.Size = new System.Drawing.Size(197, 30);
            this.pibSuccess.TabIndex = 6;
            this.pibSuccess.TabStop = false;
            this.pibSuccess.Visible = false;
            // 
            // btnbrowse
            // 
            this.btnbrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnbrowse.BackgroundImage = global::WeldaBex.Properties.Resources.BrowseContactUs;
            this.btnbrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnbrowse.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 238, 236);
            this.btnbrowse.FlatAppearance.BorderSize = 0;
            this.btnbrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnbrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnbrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbrowse.ForeColor = System.Drawing.Color.FromArgb(240, 238, 236);
            this.btnbrowse.Location = new System.Drawing.Point(340, 334);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(39, 29);
            this.btnbrowse.TabIndex = 3;
            this.tltContactUs.SetToolTip(this.btnbrowse, "مسیر عکس");
            this.btnbrowse.UseVisualStyleBackColor = false;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtMobile
            // 
            this.txtMobile.BackColorEffect = System.Drawing.Color.Empty;
            this.txtMobile.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.TopLeft;
            this.txtMobile.ErrorMessage = "این فیلد باید مقدار داشته باشد";
            this.txtMobile.ForeColorEffect = System.Drawing.Color.Empty;
            this.txtMobile.IsValid = false;
            this.txtMobile.LanguageModes = SELDEREX.Windows.Forms.Enums.Enums.LanguageModes.Persian;
            this.txtMobile.Location = new System.Drawing.Point(380, 227);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.MinLength = ((long)(0));
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Requiered = false;
            this.txtMobile.Size = new System.Drawing.Size(179, 22);
            this.txtMobile.TabIndex = 1;
            this.txtMobile.TextMode = SELDEREX.Windows.Forms.Enums.Enums.TextModes.Nemeric;
            // 
            // txtDescriptionPic
            // 
            this.txtDescriptionPic.BackColor = System.Drawing.Color.White;
            this.txtDescriptionPic.BackColorEffect = System.Drawing.Color.Empty;
            this.txtDescriptionPic.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.TopLeft;
            this.txtDescriptionPic.ErrorMessage = "این فیلد باید مقدار داشته باشد";
            this.txtDescriptionPic.ForeColorEffect = System.Drawing.Color.Empty;
            this.txtDescriptionPic.IsValid = false;
            this.txtDescriptionPic.LanguageModes = SELDEREX.Windows.Forms.Enums.Enums.LanguageModes.English;
            this.txtDescriptionPic.Location = new System.Drawing.Point(385, 338);
            this.txtDescriptionPic.MinLength = ((long)(0));
            this.txtDescriptionPic.Name = "txtDescriptionPic";
            this.txtDescriptionPic.ReadOnly = true;
            this.txtDescriptionPic.Requiered = false;
            this.txtDescriptionPic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescriptionPic.Size = new System.Drawing.Size(294, 22);
            this.txtDescriptionPic.TabIndex = 6;
            this.txtDescriptionPic.TextMode = SELDEREX.Windows.Forms.Enums.Enums.TextModes.Complex;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColorEffect = System.Drawing.Color.Empty;
            this.txtEmail.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.TopLeft;
            this.txtEmail.ErrorMessage = "این فیلد باید مقدار داشته باشد";
            this.txtEmail.ForeColorEffect = System.Drawing.Color.Empty;
            this.txtEmail.IsValid = false;
            this.txtEmail.LanguageModes = SELDEREX.Windows.Forms.Enums.Enums.LanguageModes.English;
            this.txtEmail.Location = new System.Drawing.Point(380, 262);
            this.txtEmail.MinLength = ((long)(0));
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Requiered = false;
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmail.Size = new System.Drawing.Size(179, 22);
            this.txtEmail.TabIndex = 2;
            this.txtEmail.TextMode = SELDEREX.Windows.Forms.Enums.Enums.TextModes.Complex;
            // 
            // txtFullName
            // 
            this.txtFullName.BackColorEffect = System.Drawing.Color.Empty;
            this.txtFullName.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.TopLeft;
            this.txtFullName.ErrorMessage = "این فیلد باید مقدار داشته باشد";
            this.txtFullName.ForeColorEffect = System.Drawing.Color.Empty;
            this.txtFullName.IsValid = false;
            this.txtFullName.LanguageModes = SELDEREX.Windows.Forms.Enums.Enums.LanguageModes.Persian;
            this.txtFullName.Location = new System.Drawing.Point(380, 190);
            this.txtFullName.MinLength = ((long)(0));
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Requiered = false;
            this.txtFullName.Size = new System.Drawing.Size(179, 22);
            this.txtFullName.TabIndex = 0;
            this.txtFullName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFullName.TextMode = SELDEREX.Windows.Forms.Enums.Enums.TextModes.Text;
            // 
            // frmContactUs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(226, 225, 253);
            this.BackgroundImage = global::WeldaBex.Properties.Resources.LetterContactUs;
            this.ClientSize = new System.Drawing.Size(700, 438);
            this.Controls.Add(this.pibSuccess);
            this.Controls.Add(this.pibClose);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.rtbContent);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtDescriptionPic);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtFullName);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContactUs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ارتباط با ما";
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibSuccess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SELDEREX.Windows.Forms.ToolsControls.TextBox txtFullName;
        private SELDEREX.Windows.Forms.ToolsControls.TextBox txtMobile;
        private SELDEREX.Windows.Forms.ToolsControls.TextBox txtEmail;
        private System.Windows.Forms.RichTextBox rtbContent;
        private System.Windows.Forms.Button btnSend;
        private SELDEREX.Windows.Forms.ToolsControls.TextBox txtDescriptionPic;
        private System.Windows.Forms.ToolTip tltContactUs;
        private System.Windows.Forms.PictureBox pibClose;
        private System.Windows.Forms.PictureBox pibSuccess;
        private System.Windows.Forms.Button btnbrowse;
    }
}
