namespace UpdateNewVersionFish
{
    partial class frmUpdate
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.picUpdating = new System.Windows.Forms.PictureBox();
            this.picDownloading = new System.Windows.Forms.PictureBox();
            this.lblPercentDownload = new System.Windows.Forms.Label();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.tltfrmMain = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picUpdating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownloading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(10, 334);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(590, 27);
            this.ProgressBar.TabIndex = 2;
            // 
            // picUpdating
            // 
            this.picUpdating.BackColor = System.Drawing.Color.Transparent;
            this.picUpdating.BackgroundImage = global::UpdateNewVersionFish.Properties.Resources.Updating1;
            this.picUpdating.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picUpdating.Location = new System.Drawing.Point(196, 108);
            this.picUpdating.Name = "picUpdating";
            this.picUpdating.Size = new System.Drawing.Size(99, 75);
            this.picUpdating.TabIndex = 6;
            this.picUpdating.TabStop = false;
            this.picUpdating.Visible = false;
            // 
            // picDownloading
            // 
            this.picDownloading.BackColor = System.Drawing.Color.Transparent;
            this.picDownloading.BackgroundImage = global::UpdateNewVersionFish.Properties.Resources.Downloding1;
            this.picDownloading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picDownloading.Location = new System.Drawing.Point(200, 114);
            this.picDownloading.Name = "picDownloading";
            this.picDownloading.Size = new System.Drawing.Size(99, 48);
            this.picDownloading.TabIndex = 5;
            this.picDownloading.TabStop = false;
            this.picDownloading.Visible = false;
            // 
            // lblPercentDownload
            // 
            this.lblPercentDownload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.lblPercentDownload.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPercentDownload.Location = new System.Drawing.Point(445, 364);
            this.lblPercentDownload.Name = "lblPercentDownload";
            this.lblPercentDownload.Size = new System.Drawing.Size(154, 23);
            this.lblPercentDownload.TabIndex = 7;
            this.lblPercentDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPercentage
            // 
            this.lblPercentage.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPercentage.ForeColor = System.Drawing.Color.Red;
            this.lblPercentage.Location = new System.Drawing.Point(136, 267);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(60, 23);
            this.lblPercentage.TabIndex = 7;
            this.lblPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picClose
            // 
            this.picClose.BackgroundImage = global::UpdateNewVersionFish.Properties.Resources.close;
            this.picClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Location = new System.Drawing.Point(188, 12);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(16, 16);
            this.picClose.TabIndex = 8;
            this.picClose.TabStop = false;
            this.tltfrmMain.SetToolTip(this.picClose, "انصراف");
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(594, 430);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.lblPercentDownload);
            this.Controls.Add(this.picUpdating);
            this.Controls.Add(this.picDownloading);
            this.Controls.Add(this.ProgressBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmUpdate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " بروز رسانی فیش تبلغ";
            this.TransparencyKey = System.Drawing.Color.White;
            this.Shown += new System.EventHandler(this.frmUpdate_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picUpdating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownloading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.PictureBox picDownloading;
        private System.Windows.Forms.PictureBox picUpdating;
        private System.Windows.Forms.Label lblPercentDownload;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.ToolTip tltfrmMain;
    }
}
