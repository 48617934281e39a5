/*
 * A dialog of checkboxes picks which kinds of data go into an XML export, and SendToXML carries
 * out that export. SendToXML joins the FID column of the given rows into one list, loads the
 * matching records and the linked data for each ticked kind into a typed dataset, and writes that
 * dataset to an XML file. When sounds are ticked, it also copies each listed audio file next to
 * the XML. The export reads the checkbox states at the moment it runs, and every box starts out
 * ticked.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaBex
{
    public class frm_SendToXMLItems : Form
    {
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cansel;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Checkboxes are internal so code elsewhere in the assembly can read or set them.
        /// SendToXML reads each one to decide whether a table is filled or whether text columns are
        /// blanked.
        /// </summary>
        internal System.Windows.Forms.CheckBox chkMozu;
        internal System.Windows.Forms.CheckBox chkGroup;
        internal System.Windows.Forms.CheckBox chkMonasebat;
        internal System.Windows.Forms.CheckBox chkMokhatab;
        internal System.Windows.Forms.CheckBox chkMakan;
        internal System.Windows.Forms.CheckBox chkManba;
        private System.Windows.Forms.Label lblWait;
        internal System.Windows.Forms.CheckBox chkMatn;
        internal System.Windows.Forms.CheckBox chkBar;
        internal System.Windows.Forms.CheckBox chkTar;
        internal System.Windows.Forms.CheckBox chkKholase;
        internal System.Windows.Forms.CheckBox chkSound;
        internal System.Windows.Forms.CheckBox chkGhaleb;
        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog. AcceptButton makes Enter press btn_OK, and ControlBox is off, so the
        /// two buttons are the only way the window offers to close it. lblWait starts hidden inside
        /// the group box.
        /// </summary>
        void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cansel = new System.Windows.Forms.Button();
            this.chkMozu = new System.Windows.Forms.CheckBox();
            this.chkGroup = new System.Windows.Forms.CheckBox();
            this.chkMonasebat = new System.Windows.Forms.CheckBox();
            this.chkMokhatab = new System.Windows.Forms.CheckBox();
            this.chkMakan = new System.Windows.Forms.CheckBox();
            this.chkManba = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkGhaleb = new System.Windows.Forms.CheckBox();
            this.chkSound = new System.Windows.Forms.CheckBox();
            this.chkMatn = new System.Windows.Forms.CheckBox();
            this.chkBar = new System.Windows.Forms.CheckBox();
            this.chkTar = new System.Windows.Forms.CheckBox();
            this.chkKholase = new System.Windows.Forms.CheckBox();
            this.lblWait = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_OK.Image = global::WeldaBex.Properties.Resources.Success;
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_OK.Location = new System.Drawing.Point(205, 321);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(73, 26);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Tag = "";
            this.btn_OK.Text = "تایید";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(btn_OK_Click);
            // 
            // btn_Cansel
            // 
            this.btn_Cansel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cansel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cansel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cansel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Cansel.Image = global::WeldaBex.Properties.Resources.close;
            this.btn_Cansel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Cansel.Location = new System.Drawing.Point(128, 321);
            this.btn_Cansel.Name = "btn_Cansel";
            this.btn_Cansel.Size = new System.Drawing.Size(73, 26);
            this.btn_Cansel.TabIndex = 9;
            this.btn_Cansel.Tag = "";
            this.btn_Cansel.Text = "انصراف";
            this.btn_Cansel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cansel.UseVisualStyleBackColor = false;
            this.btn_Cansel.Click += new System.EventHandler(btn_Cansel_Click);
            // 
            // chkMozu
            // 
            this.chkMozu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMozu.AutoSize = true;
            this.chkMozu.Checked = true;
            this.chkMozu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMozu.Location = new System.Drawing.Point(197, 15);
            this.chkMozu.Name = "chkMozu";
            this.chkMozu.Size = new System.Drawing.Size(58, 17);
            this.chkMozu.TabIndex = 10;
            this.chkMozu.Text = "موضوع";
            this.chkMozu.UseVisualStyleBackColor = true;
            // 
            // chkGroup
            // 
            this.chkGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGroup.AutoSize = true;
            this.chkGroup.Checked = true;
            this.chkGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroup.Location = new System.Drawing.Point(209, 38);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(46, 17);
            this.chkGroup.TabIndex = 11;
            this.chkGroup.Text = "گروه";
            this.chkGroup.UseVisualStyleBackColor = true;
            // 
            // chkMonasebat
            // 
            this.chkMonasebat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMonasebat.AutoSize = true;
            this.chkMonasebat.Checked = true;
            this.chkMonasebat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMonasebat.Location = new System.Drawing.Point(191, 61);
            this.chkMonasebat.Name = "chkMonasebat";
            this.chkMonasebat.Size = new System.Drawing.Size(64, 17);
            this.chkMonasebat.TabIndex = 12;
            this.chkMonasebat.Text = "مناسبت";
            this.chkMonasebat.UseVisualStyleBackColor = true;
            // 
            // chkMokhatab
            // 
            this.chkMokhatab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMokhatab.AutoSize = true;
            this.chkMokhatab.Checked = true;
            this.chkMokhatab.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMokhatab.Location = new System.Drawing.Point(196, 84);
            this.chkMokhatab.Name = "chkMokhatab";
            this.chkMokhatab.Size = new System.Drawing.Size(59, 17);
            this.chkMokhatab.TabIndex = 13;
            this.chkMokhatab.Text = "مخاطب";
            this.chkMokhatab.UseVisualStyleBackColor = true;
            // 
            // chkMakan
            // 
            this.chkMakan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMakan.AutoSize = true;
            this.chkMakan.Checked = true;
            this.chkMakan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMakan.Location = new System.Drawing.Point(206, 130);
            this.chkMakan.Name = "chkMakan";
            this.chkMakan.Size = new System.Drawing.Size(48, 17);
            this.chkMakan.TabIndex = 14;
            this.chkMakan.Text = "مکان";
            this.chkMakan.UseVisualStyleBackColor = true;
            // 
            // chkManba
            // 
            this.chkManba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkManba.AutoSize = true;
            this.chkManba.Checked = true;
            this.chkManba.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkManba.Location = new System.Drawing.Point(209, 153);
            this.chkManba.Name = "chkManba";
            this.chkManba.Size = new System.Drawing.Size(46, 17);
            this.chkManba.TabIndex = 15;
            this.chkManba.Text = "منبع";
            this.chkManba.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkGhaleb);
            this.groupBox1.Controls.Add(this.chkSound);
            this.groupBox1.Controls.Add(this.chkMatn);
            this.groupBox1.Controls.Add(this.chkBar);
            this.groupBox1.Controls.Add(this.chkTar);
            this.groupBox1.Controls.Add(this.chkKholase);
            this.groupBox1.Controls.Add(this.lblWait);
            this.groupBox1.Controls.Add(this.chkMonasebat);
            this.groupBox1.Controls.Add(this.chkManba);
            this.groupBox1.Controls.Add(this.chkMozu);
            this.groupBox1.Controls.Add(this.chkMakan);
            this.groupBox1.Controls.Add(this.chkGroup);
            this.groupBox1.Controls.Add(this.chkMokhatab);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 301);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب عناصر جهت انتقال";
            // 
            // chkGhaleb
            // 
            this.chkGhaleb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGhaleb.AutoSize = true;
            this.chkGhaleb.Checked = true;
            this.chkGhaleb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGhaleb.Location = new System.Drawing.Point(213, 107);
            this.chkGhaleb.Name = "chkGhaleb";
            this.chkGhaleb.Size = new System.Drawing.Size(41, 17);
            this.chkGhaleb.TabIndex = 22;
            this.chkGhaleb.Text = "نوع";
            this.chkGhaleb.UseVisualStyleBackColor = true;
            // 
            // chkSound
            // 
            this.chkSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSound.AutoSize = true;
            this.chkSound.Checked = true;
            this.chkSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSound.Location = new System.Drawing.Point(164, 268);
            this.chkSound.Name = "chkSound";
            this.chkSound.Size = new System.Drawing.Size(91, 17);
            this.chkSound.TabIndex = 21;
            this.chkSound.Text = "فایلهای صوتی";
            this.chkSound.UseVisualStyleBackColor = true;
            // 
            // chkMatn
            // 
            this.chkMatn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMatn.AutoSize = true;
            this.chkMatn.Checked = true;
            this.chkMatn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMatn.Location = new System.Drawing.Point(211, 176);
            this.chkMatn.Name = "chkMatn";
            this.chkMatn.Size = new System.Drawing.Size(44, 17);
            this.chkMatn.TabIndex = 17;
            this.chkMatn.Text = "متن";
            this.chkMatn.UseVisualStyleBackColor = true;
            // 
            // chkBar
            // 
            this.chkBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBar.AutoSize = true;
            this.chkBar.Checked = true;
            this.chkBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBar.Location = new System.Drawing.Point(191, 245);
            this.chkBar.Name = "chkBar";
            this.chkBar.Size = new System.Drawing.Size(63, 17);
            this.chkBar.TabIndex = 20;
            this.chkBar.Text = "برداشت";
            this.chkBar.UseVisualStyleBackColor = true;
            // 
            // chkTar
            // 
            this.chkTar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTar.AutoSize = true;
            this.chkTar.Checked = true;
            this.chkTar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTar.Location = new System.Drawing.Point(201, 222);
            this.chkTar.Name = "chkTar";
            this.chkTar.Size = new System.Drawing.Size(54, 17);
            this.chkTar.TabIndex = 19;
            this.chkTar.Text = "ترجمه";
            this.chkTar.UseVisualStyleBackColor = true;
            // 
            // chkKholase
            // 
            this.chkKholase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKholase.AutoSize = true;
            this.chkKholase.Checked = true;
            this.chkKholase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKholase.Location = new System.Drawing.Point(199, 199);
            this.chkKholase.Name = "chkKholase";
            this.chkKholase.Size = new System.Drawing.Size(56, 17);
            this.chkKholase.TabIndex = 18;
            this.chkKholase.Text = "خلاصه";
            this.chkKholase.UseVisualStyleBackColor = true;
            // 
            // lblWait
            // 
            this.lblWait.AutoSize = true;
            this.lblWait.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWait.Location = new System.Drawing.Point(36, 72);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(157, 19);
            this.lblWait.TabIndex = 16;
            this.lblWait.Text = "لطفا منتظر بمانید....";
            this.lblWait.Visible = false;
            // 
            // frm_SendToXMLItems
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(225)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(300, 359);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cansel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_SendToXMLItems";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب عناصر";
            this.Load += new System.EventHandler(frm_SendToXMLItems_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        System.ComponentModel.IContainer components = null;

        public frm_SendToXMLItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally and returns OK to the
        /// caller.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Exports the records whose FID values appear in the first table of dsFishID. The path is
        /// treated as a folder whose last segment also names the output. For example, "C:\out\Set1"
        /// creates that folder, writes the XML to "C:\out\Set1\Set1", and puts sounds in
        /// "C:\out\Set1\Set1_Sounds".
        /// </summary>
        internal void SendToXML(DataSet dsFishID, string path, string DBName)
        {
            try
            {
                // Taken before path is reassigned, so it is the folder's own last segment. The
                // path should not end with a separator, because then this segment is empty.
                string dataID = System.IO.Path.GetFileName(path);
                System.IO.Directory.CreateDirectory(path );
                path = path +"\\"+ dataID ;
                lblWait.Visible = true;
                // Lets the hidden label repaint before the long-running work below blocks the UI
                // thread.
                Application.DoEvents();
                string FIDs = "";
                Data_Set.dsExportXML ds = new global::WeldaBex.Data_Set.dsExportXML();
                // Builds a comma list for the SQL IN clauses. For example, FIDs 3, 7 and 9 give
                // "3,7,9". An empty table leaves the list empty.
                for (int r = 0; r < dsFishID.Tables[0].Rows.Count; r++)
                {
                    if (FIDs != "")
                        FIDs += ",";
                    FIDs += dsFishID.Tables[0].Rows[r]["FID"].ToString();
                }
                Classes.cl_TFish fish = new global::WeldaBex.Classes.cl_TFish();
                DataSet xdsFishes = fish.GetList(" where FID in ( " + FIDs + " )");
                for (int r = 0; r < xdsFishes.Tables[0].Rows.Count; r++)
                {
                    fish.Fetch(xdsFishes, r);
                    // Values are positional, so their order must follow the column order of
                    // tblFishes. The FID, SaveType, WrFish and both dates are always kept, and
                    // unticked text kinds are stored as empty strings.
                    ds.tblFishes.Rows.Add(new
                        object[]{fish.FID,
                            chkMatn.Checked?fish.MaFish  : "",
                            chkKholase.Checked?fish.KHolFish  :"",
                            chkTar.Checked?fish.TarFish  :"",
                            chkBar.Checked?fish.BarFish   :"",
                            fish.SaveType,
                            fish.WrFish,
                            fish.DateSave,
                            chkMatn.Checked?fish.MaFishText  :"",
                            chkTar.Checked?fish.TarFishText  :"",
                            chkBar.Checked?fish.BarFishText   :"",
                            fish.DateSaveMilady

                        }
                        );
                }
                if (chkMozu.Checked)
                {
                    Classes.cl_MidelMozu mm = new global::WeldaBex.Classes.cl_MidelMozu();
                    DataSet xdsMM = mm.GetList(" where FID in ( " + FIDs + " )");
                    for (int r = 0; r < xdsMM.Tables[0].Rows.Count; r++)
                    {
                        mm.Fetch(xdsMM, r);
                        // Splits the path on '+'. "A+B+C+D" gives A, B, C and D. "A" alone gives
                        // mozg and mozs both A, with empty middle parts. "A+B" makes mozs equal
                        // mozo.
                        string[] mohtava = mm.ParentPathName.Split('+');
                        string mozg = mohtava[0];
                        string mozo = mohtava.Length > 1 ? mohtava[1] : "";
                        string mozk = mohtava.Length > 2 ? mohtava[2] : "";
                        string mozs = mohtava[mohtava.Length - 1];

                        ds.tblMozu.Rows.Add(
                            new object[] { mm.FID,
                    mozg,mm.OlaviatKolli,
                    mozo,mm.OlaviatAm,
                    mozk,mm.OlaviatKhas,mm.Sath,
                    mozs ,mm.OlaviatMozu,mm.ParentPathName} );
                    }

                }
                if (chkGroup.Checked)
                {
                    Classes.cl_TMIdelGrupe mig = new global::WeldaBex.Classes.cl_TMIdelGrupe();
                    string joins = " SELECT TGrupe.NaGrupe, TMIdelGrupe.FID  FROM TGrupe  INNER JOIN TMIdelGrupe ON TGrupe.IDGrupe = TMIdelGrupe.IDGrupe ";
                    DataSet xds = mig.GetList(joins, " where FID in ( " + FIDs + " )", "");
                    for (int r = 0; r < xds.Tables[0].Rows.Count; r++)
                    {
                        ds.tblGroups.Rows.Add(new
                            object[] {xds.Tables[0].Rows[r]["FID"].ToString()
                        ,xds.Tables[0].Rows[r]["NaGrupe"].ToString()
                        });
                    }

                }
                if (chkGhaleb.Checked)
                {
                    Classes.cl_MidelGhaleb mg = new global::WeldaBex.Classes.cl_MidelGhaleb();
                    string joins = " SELECT tbl_Ghaleb.nameGhaleb, tbl_MidelGhaleb.FID FROM tbl_Ghaleb INNER JOIN tbl_MidelGhaleb ON tbl_Ghaleb.id = tbl_MidelGhaleb.idGhaleb";
                    DataSet xds = mg.GetList(joins, " where FID in ( " + FIDs + " )", "");
                    for (int r = 0; r < xds.Tables[0].Rows.Count; r++)
                    {
                        ds.tblGhalebs.Rows.Add(new
                            object[] {xds.Tables[0].Rows[r]["FID"].ToString()
                        ,xds.Tables[0].Rows[r]["NameGhaleb"].ToString()
                        });
                    }

                }
                if (chkMonasebat.Checked)
                {
                    Classes.cl_MidelMo mmo = new global::WeldaBex.Classes.cl_MidelMo();
                    string join = " SELECT tbl_MidelMo.FID, tbl_MidelMo.Olaviat, TCode.Title  FROM TCode INNER JOIN tbl_MidelMo ON TCode.CID = tbl_MidelMo.CID ";
                    // Same join as chkMokhatab's branch below. The two differ only by the
                    // TCode.CodeID filter, which is 2 here and 1 there.
                    DataSet xds = mmo.GetList(join, " where tbl_MidelMo.FID in ( " + FIDs + " ) AND (TCode.CodeID) = " + 2, "");
                    for (int r = 0; r < xds.Tables[0].Rows.Count; r++)
                    {
                        ds.tblMonasebat.Rows.Add(new
                            object[] {xds.Tables[0].Rows[r]["FID"].ToString()
                        ,xds.Tables[0].Rows[r]["Title"].ToString(),xds.Tables[0].Rows[r]["Olaviat"].ToString()
                        });
                    }

                }
                if (chkMokhatab.Checked)
                {
                    Classes.cl_MidelMo mmo = new global::WeldaBex.Classes.cl_MidelMo();
                    string join = " SELECT tbl_MidelMo.FID, tbl_MidelMo.Olaviat, TCode.Title  FROM TCode INNER JOIN tbl_MidelMo ON TCode.CID = tbl_MidelMo.CID ";
                    DataSet xds = mmo.GetList(join, " where tbl_MidelMo.FID in ( " + FIDs + " ) AND (TCode.CodeID) = " + 1, "");
                    // CodeID 1 picks the code rows that fill tblMokhatab.
                    for (int r = 0; r < xds.Tables[0].Rows.Count; r++)
                    {
                        ds.tblMokhatab.Rows.Add(new
                            object[] {xds.Tables[0].Rows[r]["FID"].ToString()
                        ,xds.Tables[0].Rows[r]["Title"].ToString(),xds.Tables[0].Rows[r]["Olaviat"].ToString()
                        });
                    }

                }
                if (chkMakan.Checked)
                {
                    Classes.cl_MidelMakan mm = new global::WeldaBex.Classes.cl_MidelMakan();
                    string join = " SELECT tbl_MidelMakan.FID, tbl_Makan.NameMakan, tbl_MidelMakan.Tozih  FROM tbl_Makan INNER JOIN tbl_MidelMakan ON tbl_Makan.id = tbl_MidelMakan.idMakan ";
                    DataSet xds = mm.GetList(join, " where tbl_MidelMakan.FID in ( " + FIDs + " )", "");
                    for (int r = 0; r < xds.Tables[0].Rows.Count; r++)
                    {
                        ds.tblMakan.Rows.Add(new
                            object[] {xds.Tables[0].Rows[r]["FID"].ToString()
                        ,xds.Tables[0].Rows[r]["NameMakan"].ToString(),xds.Tables[0].Rows[r]["Tozih"].ToString()
                        });
                    }

                }
                if (chkManba.Checked)
                {
                    Classes.cl_FishManaba fm = new WeldaBex.Classes.cl_FishManaba();
                    DataSet xds = fm.GetList(" where FID in ( " + FIDs + " )");
                    for (int r = 0; r < xds.Tables[0].Rows.Count; r++)
                    {
                        fm.Fetch(xds,r);
                    // Copies the title and all ten Pro fields per record, in tblManba's column
                    // order.
                    ds.tblManba.Rows.Add(new
                        object[] {fm.FID
                        ,fm.SoTitel,fm.Pro1,fm.Pro2,fm.Pro3,fm.Pro4,
                        fm.Pro5,fm.Pro6,fm.Pro7,fm.Pro8,fm.Pro9,fm.Pro10
                        });
                    }

                }
                if (chkSound.Checked)
                {
                    Classes.cl_TAudio mm = new global::WeldaBex.Classes.cl_TAudio();
                    string join = " SELECT TAudio.ID, TAudio.SID, TAudio.FID, TSound.FileName , TAudio.PerioritySo  FROM TSound INNER JOIN TAudio ON TSound.SID = TAudio.SID ";
                    DataSet xds = mm.GetList(join, " where TAudio.FID in ( " + FIDs + " ) ", "");
                    for (int r = 0; r < xds.Tables[0].Rows.Count; r++)
                    {
                        ds.tblSounds.Rows.Add(new
                            object[] {xds.Tables[0].Rows[r]["FID"].ToString()
                        ,xds.Tables[0].Rows[r]["FileName"].ToString(),xds.Tables[0].Rows[r]["PerioritySo"].ToString()
                        });
                        // CreateDirectory does nothing if the folder already exists, so repeating
                        // it for every row is harmless. The folder is created only when at least
                        // one sound row is found.
                        System.IO.Directory.CreateDirectory(path + "_Sounds");
                        string sourcepath = System.Windows.Forms.Application.StartupPath + "\\DB\\" + DBName + "_Sound\\";
                        // Copies from the DB's sound folder under the application's startup
                        // folder. The final true overwrites a file left by an earlier export.
                        System.IO.File.Copy(sourcepath + xds.Tables[0].Rows[r]["FileName"].ToString(),
                                path + "_Sounds\\" + xds.Tables[0].Rows[r]["FileName"].ToString(), true);
                    }

                }
              
                // Runs only after every step above succeeds. Any exception skips it, so no XML is
                // written, though sound files already copied stay on disk.
                ds.WriteXml(path);
            }
            catch (Exception ex)
            {
                // Every failure, whether from queries, file copies or writing, ends here as a
                // message box, so the method never throws to its caller.
                MessageBox.Show(ex.Message, "خطا");
            }
            finally
            {
                // Hides the wait label on both success and failure.
                lblWait.Visible = false;
            }
        }

        /// <summary>
        /// Sets the same result the designer already gives this button, so the form closes with
        /// Cancel.
        /// </summary>
        private void btn_Cansel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        private void frm_SendToXMLItems_Load(object sender, EventArgs e)
        {

        }
    
    }
}
