namespace WeldaBex
{
    partial class frm_Makan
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
            this.txtNameMakan = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cansel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtNameMakan
            // 
            this.txtNameMakan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameMakan.Location = new System.Drawing.Point(27, 12);
            this.txtNameMakan.Name = "txtNameMakan";
            this.txtNameMakan.Size = new System.Drawing.Size(266, 21);
            this.txtNameMakan.TabIndex = 6;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Image = global::WeldaBex.Properties.Resources.save;
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_OK.Location = new System.Drawing.Point(220, 41);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(73, 26);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Tag = "";
            this.btn_OK.Text = "ذخیره";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cansel
            // 
            this.btn_Cansel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cansel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cansel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cansel.Image = global::WeldaBex.Properties.Resources.close;
            this.btn_Cansel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Cansel.Location = new System.Drawing.Point(145, 41);
            this.btn_Cansel.Name = "btn_Cansel";
            this.btn_Cansel.Size = new System.Drawing.Size(73, 26);
            this.btn_Cansel.TabIndex = 8;
            this.btn_Cansel.Tag = "";
            this.btn_Cansel.Text = "انصراف";
            this.btn_Cansel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cansel.UseVisualStyleBackColor = false;
            // 
            // frm_Makan
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(225)))), ((int)(((byte)(253)))));
            this.CancelButton = this.btn_Cansel;
            this.ClientSize = new System.Drawing.Size(320, 78);
            this.ControlBox = false;
            this.Controls.Add(this.txtNameMakan);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cansel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_Makan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف مکان جدید";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox txtNameMakan;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cansel;
    }
}
