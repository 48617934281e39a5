namespace WeldaBex
{
    partial class ucOutputViewReport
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOutputViewReport));
            this.treeView_Print = new System.Windows.Forms.TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnPrintOlaviatDec = new System.Windows.Forms.Button();
            this.btnPrintOlaviatInc = new System.Windows.Forms.Button();
            this.rabtn_MovePrint = new System.Windows.Forms.RadioButton();
            this.rabtn_Copyprint = new System.Windows.Forms.RadioButton();
            this.btnCreateFolder = new System.Windows.Forms.Button();
            this.txtFishNumber = new System.Windows.Forms.TextBox();
            this.btnAddFish = new System.Windows.Forms.Button();
            this.btnDeleteNode = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView_Print
            // 
            this.treeView_Print.AllowDrop = true;
            this.treeView_Print.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.treeView_Print.HideSelection = false;
            this.treeView_Print.HotTracking = true;
            this.treeView_Print.ImageIndex = 0;
            this.treeView_Print.ImageList = this.imageList2;
            this.treeView_Print.Location = new System.Drawing.Point(0, 0);
            this.treeView_Print.Name = "treeView_Print";
            this.treeView_Print.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeView_Print.RightToLeftLayout = true;
            this.treeView_Print.SelectedImageIndex = 0;
            this.treeView_Print.Size = new System.Drawing.Size(246, 436);
            this.treeView_Print.TabIndex = 3;
            this.treeView_Print.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_Print_BeforeExpand);
            this.treeView_Print.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_mokhatab_ItemDrag);
            this.treeView_Print.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Print_AfterSelect);
            this.treeView_Print.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_mokhatab_DragDrop);
            this.treeView_Print.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_mokhatab_DragEnter);
            this.treeView_Print.DragLeave += new System.EventHandler(this.treeView_mokhatab_DragLeave);
            this.treeView_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_mozu_MouseDown);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "adb_add.png");
            this.imageList2.Images.SetKeyName(1, "folder.gif");
            this.imageList2.Images.SetKeyName(2, "OPEN.BMP");
            this.imageList2.Images.SetKeyName(3, "layout_edit.png");
            this.imageList2.Images.SetKeyName(4, "14.gif");
            this.imageList2.Images.SetKeyName(5, "WZCLOSE.BMP");
            this.imageList2.Images.SetKeyName(6, "media Player2.ico");
            this.imageList2.Images.SetKeyName(7, "mediaplayer.ico");
            this.imageList2.Images.SetKeyName(8, "Untitled-1.gif");
            this.imageList2.Images.SetKeyName(9, "Package editors.ico");
            this.imageList2.Images.SetKeyName(10, "generic.png");
            this.imageList2.Images.SetKeyName(11, "wi0054-48.gif");
            this.imageList2.Images.SetKeyName(12, "Word.ico");
            // 
            // btnPrintOlaviatDec
            // 
            this.btnPrintOlaviatDec.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrintOlaviatDec.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnPrintOlaviatDec.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOlaviatDec.Image")));
            this.btnPrintOlaviatDec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPrintOlaviatDec.Location = new System.Drawing.Point(117, 467);
            this.btnPrintOlaviatDec.Name = "btnPrintOlaviatDec";
            this.btnPrintOlaviatDec.Size = new System.Drawing.Size(28, 19);
            this.btnPrintOlaviatDec.TabIndex = 61;
            this.btnPrintOlaviatDec.UseVisualStyleBackColor = true;
            this.btnPrintOlaviatDec.Click += new System.EventHandler(this.btnPrintOlaviatDec_Click);
            // 
            // btnPrintOlaviatInc
            // 
            this.btnPrintOlaviatInc.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrintOlaviatInc.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnPrintOlaviatInc.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOlaviatInc.Image")));
            this.btnPrintOlaviatInc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPrintOlaviatInc.Location = new System.Drawing.Point(148, 467);
            this.btnPrintOlaviatInc.Name = "btnPrintOlaviatInc";
            this.btnPrintOlaviatInc.Size = new System.Drawing.Size(30, 19);
            this.btnPrintOlaviatInc.TabIndex = 60;
            this.btnPrintOlaviatInc.UseVisualStyleBackColor = true;
            this.btnPrintOlaviatInc.Click += new System.EventHandler(this.btnPrintOlaviatInc_Click);
            // 
            // rabtn_MovePrint
            // 
            this.rabtn_MovePrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.rabtn_MovePrint.AutoSize = true;
            this.rabtn_MovePrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rabtn_MovePrint.Location = new System.Drawing.Point(11, 468);
            this.rabtn_MovePrint.Name = "rabtn_MovePrint";
            this.rabtn_MovePrint.Size = new System.Drawing.Size(51, 17);
            this.rabtn_MovePrint.TabIndex = 63;
            this.rabtn_MovePrint.TabStop = true;
            this.rabtn_MovePrint.Text = "انتقال";
            this.rabtn_MovePrint.UseVisualStyleBackColor = true;
            // 
            // rabtn_Copyprint
            // 
            this.rabtn_Copyprint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.rabtn_Copyprint.AutoSize = true;
            this.rabtn_Copyprint.Checked = true;
            this.rabtn_Copyprint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rabtn_Copyprint.Location = new System.Drawing.Point(68, 468);
            this.rabtn_Copyprint.Name = "rabtn_Copyprint";
            this.rabtn_Copyprint.Size = new System.Drawing.Size(45, 17);
            this.rabtn_Copyprint.TabIndex = 62;
            this.rabtn_Copyprint.TabStop = true;
            this.rabtn_Copyprint.Text = "کپی";
            this.rabtn_Copyprint.UseVisualStyleBackColor = true;
            // 
            // btnCreateFolder
            // 
            this.btnCreateFolder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCreateFolder.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnCreateFolder.ImageIndex = 5;
            this.btnCreateFolder.ImageList = this.imageList2;
            this.btnCreateFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCreateFolder.Location = new System.Drawing.Point(213, 467);
            this.btnCreateFolder.Name = "btnCreateFolder";
            this.btnCreateFolder.Size = new System.Drawing.Size(30, 19);
            this.btnCreateFolder.TabIndex = 64;
            this.btnCreateFolder.UseVisualStyleBackColor = true;
            this.btnCreateFolder.Click += new System.EventHandler(this.btnCreateFolder_Click);
            // 
            // txtFishNumber
            // 
            this.txtFishNumber.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtFishNumber.Location = new System.Drawing.Point(109, 441);
            this.txtFishNumber.Name = "txtFishNumber";
            this.txtFishNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFishNumber.Size = new System.Drawing.Size(134, 21);
            this.txtFishNumber.TabIndex = 65;
            // 
            // btnAddFish
            // 
            this.btnAddFish.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnAddFish.Location = new System.Drawing.Point(51, 440);
            this.btnAddFish.Name = "btnAddFish";
            this.btnAddFish.Size = new System.Drawing.Size(55, 23);
            this.btnAddFish.TabIndex = 66;
            this.btnAddFish.Text = "افزودن";
            this.btnAddFish.UseVisualStyleBackColor = true;
            this.btnAddFish.Click += new System.EventHandler(this.btnAddFish_Click);
            // 
            // btnDeleteNode
            // 
            this.btnDeleteNode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnDeleteNode.Location = new System.Drawing.Point(3, 440);
            this.btnDeleteNode.Name = "btnDeleteNode";
            this.btnDeleteNode.Size = new System.Drawing.Size(45, 23);
            this.btnDeleteNode.TabIndex = 67;
            this.btnDeleteNode.Text = "حذف";
            this.btnDeleteNode.UseVisualStyleBackColor = true;
            this.btnDeleteNode.Click += new System.EventHandler(this.btnDeleteNode_Click);
            // 
            // ucOutputViewReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(226, 225, 253);
            this.Controls.Add(this.txtFishNumber);
            this.Controls.Add(this.btnAddFish);
            this.Controls.Add(this.btnDeleteNode);
            this.Controls.Add(this.btnCreateFolder);
            this.Controls.Add(this.rabtn_MovePrint);
            this.Controls.Add(this.rabtn_Copyprint);
            this.Controls.Add(this.btnPrintOlaviatDec);
            this.Controls.Add(this.btnPrintOlaviatInc);
            this.Controls.Add(this.treeView_Print);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucOutputViewReport";
            this.Size = new System.Drawing.Size(246, 494);
            this.Load += new System.EventHandler(this.ucOutputViewReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeView_Print;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Button btnPrintOlaviatDec;
        private System.Windows.Forms.Button btnPrintOlaviatInc;
        private System.Windows.Forms.RadioButton rabtn_MovePrint;
        private System.Windows.Forms.RadioButton rabtn_Copyprint;
        private System.Windows.Forms.Button btnCreateFolder;
        internal System.Windows.Forms.TextBox txtFishNumber;
        internal System.Windows.Forms.Button btnAddFish;
        internal System.Windows.Forms.Button btnDeleteNode;
    }
}
