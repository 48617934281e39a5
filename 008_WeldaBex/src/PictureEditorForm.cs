/*
 * Lets the user draw handwriting on a strip-shaped canvas and send it to the main form as a
 * picture. Mouse strokes on paint_Control1 enable Insert; Insert cuts out the drawn columns, saves
 * them as 1.jpg, scales them to the height chosen in cmbNormalaize and puts them on the clipboard
 * before calling the main form's paste routine. The size level held in z and numericUpDown1 (1 to
 * 7) sets the canvas height, form height and trackBar1 range, and can be changed from the numeric
 * spin box, the zoom menu items or the keypad plus and minus keys. Delete and Insert both reset
 * the canvas and its drawn-extent markers X1 and X2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WeldaBex
{
    /// <summary>
    /// Form that hosts the drawing canvas and its toolbar, and forwards results and newline or
    /// space requests to the main form.
    /// </summary>
    public class PictureEditorForm : Form
    {
        /// <summary>
        /// Current size level, shared by every instance because it is static; the keypad handlers
        /// keep it between 1 and 7 and numericUpDown1_ValueChanged overwrites it with the spin box
        /// value.
        /// </summary>
        private static int z = 3;
        /// <summary>
        /// Main form that receives the pasted picture and the newline and space requests.
        /// </summary>
        Form1 mainfasli;
        /// <summary>
        /// S_w and S_h hold the primary screen size captured in PictureEditorForm_Load and are used
        /// as the width for every canvas and form resize.
        /// </summary>
        public int FontX, FontY, S_w, S_h;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnInsert;
        private Paint_Control paint_Control1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox chkTop;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button btnColor;
        public System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btnNewLine;
        private System.Windows.Forms.Button btnSpace;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSMIInsert;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuFontPlus;
        private System.Windows.Forms.ToolStripMenuItem MenuFontMinus;
        private System.Windows.Forms.ToolStripMenuItem MenuZoomUp;
        private System.Windows.Forms.ToolStripMenuItem MenuZoomDown;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ComboBox cmbNormalaize;
        private System.Windows.Forms.Label label2;

        public PictureEditorForm(Form1 mainf)
        {
        InitializeComponent();
        // X1 = width and X2 = 0 is the empty-extent state that Delete and Insert also restore,
        // with X1 to the right of X2.
        paint_Control1.X1 = paint_Control1.Width;
        paint_Control1.X2 = 0;
        mainfasli = mainf;
        // KeyPreview lets PictureEditorForm_KeyDown see Space, Return, Escape and the keypad keys
        // even while a child control has focus.
        KeyPreview = true;
        }

        /// <summary>
        /// Standard designer disposal of the component container that owns the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; numericUpDown1 gets a maximum of 0 here, and PictureEditorForm_Load
        /// widens it to 1 to 7 before setting its value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnInsert = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.chkTop = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btnColor = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnNewLine = new System.Windows.Forms.Button();
            this.btnSpace = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFontPlus = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFontMinus = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuZoomUp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuZoomDown = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cmbNormalaize = new System.Windows.Forms.ComboBox();
            this.paint_Control1 = new Paint_Control();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnInsert.Enabled = false;
            this.btnInsert.Location = new System.Drawing.Point(495, 111);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 2;
            this.btnInsert.Text = "درج";
            this.toolTip1.SetToolTip(this.btnInsert, "Insert");
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(733, 117);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 11);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDelete.Location = new System.Drawing.Point(576, 111);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "حذف";
            this.toolTip1.SetToolTip(this.btnDelete, "del");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.numericUpDown1.Location = new System.Drawing.Point(315, 114);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown1.TabIndex = 13;
            this.toolTip1.SetToolTip(this.numericUpDown1, "Ctrl + (Up Down)");
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // chkTop
            // 
            this.chkTop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkTop.AutoSize = true;
            this.chkTop.Location = new System.Drawing.Point(222, 115);
            this.chkTop.Name = "chkTop";
            this.chkTop.Size = new System.Drawing.Size(87, 17);
            this.chkTop.TabIndex = 15;
            this.chkTop.Text = "بالا ماندن فرم";
            this.chkTop.UseVisualStyleBackColor = true;
            this.chkTop.CheckedChanged += new System.EventHandler(this.chkTop_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(418, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "6";
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.trackBar1.Location = new System.Drawing.Point(370, 111);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(104, 45);
            this.trackBar1.TabIndex = 22;
            this.toolTip1.SetToolTip(this.trackBar1, "Ctrl+\"+  -\"");
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // btnColor
            // 
            this.btnColor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnColor.BackColor = System.Drawing.Color.Blue;
            this.btnColor.Location = new System.Drawing.Point(173, 111);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(31, 23);
            this.btnColor.TabIndex = 28;
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnNewLine
            // 
            this.btnNewLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNewLine.Location = new System.Drawing.Point(645, 111);
            this.btnNewLine.Name = "btnNewLine";
            this.btnNewLine.Size = new System.Drawing.Size(75, 23);
            this.btnNewLine.TabIndex = 29;
            this.btnNewLine.Text = "خط بعد";
            this.btnNewLine.UseVisualStyleBackColor = true;
            this.btnNewLine.Click += new System.EventHandler(this.btnNewLine_Click);
            // 
            // btnSpace
            // 
            this.btnSpace.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSpace.Location = new System.Drawing.Point(726, 111);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(75, 23);
            this.btnSpace.TabIndex = 30;
            this.btnSpace.Text = "فاصله";
            this.btnSpace.UseVisualStyleBackColor = true;
            this.btnSpace.Click += new System.EventHandler(this.btnSpace_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIInsert,
            this.حذفToolStripMenuItem,
            this.MenuFontPlus,
            this.MenuFontMinus,
            this.MenuZoomUp,
            this.MenuZoomDown});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.fileToolStripMenuItem.Text = "فايل";
            // 
            // TSMIInsert
            // 
            this.TSMIInsert.Enabled = false;
            this.TSMIInsert.Name = "TSMIInsert";
            this.TSMIInsert.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.TSMIInsert.Size = new System.Drawing.Size(216, 22);
            this.TSMIInsert.Text = "درج";
            this.TSMIInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // حذفToolStripMenuItem
            // 
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.حذفToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // MenuFontPlus
            // 
            this.MenuFontPlus.Name = "MenuFontPlus";
            this.MenuFontPlus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Oemplus)));
            this.MenuFontPlus.Size = new System.Drawing.Size(216, 22);
            this.MenuFontPlus.Text = "افزايش  فونت";
            this.MenuFontPlus.Click += new System.EventHandler(this.MenuFontPlus_Click);
            // 
            // MenuFontMinus
            // 
            this.MenuFontMinus.Name = "MenuFontMinus";
            this.MenuFontMinus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.OemMinus)));
            this.MenuFontMinus.Size = new System.Drawing.Size(216, 22);
            this.MenuFontMinus.Text = "كاهش فونت";
            this.MenuFontMinus.Click += new System.EventHandler(this.MenuFontMinus_Click);
            // 
            // MenuZoomUp
            // 
            this.MenuZoomUp.Name = "MenuZoomUp";
            this.MenuZoomUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.MenuZoomUp.Size = new System.Drawing.Size(216, 22);
            this.MenuZoomUp.Text = "بزرگ نمايي";
            this.MenuZoomUp.Click += new System.EventHandler(this.MenuZoomUp_Click);
            // 
            // MenuZoomDown
            // 
            this.MenuZoomDown.Name = "MenuZoomDown";
            this.MenuZoomDown.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.MenuZoomDown.Size = new System.Drawing.Size(216, 22);
            this.MenuZoomDown.Text = "كوچك نمايي";
            this.MenuZoomDown.Click += new System.EventHandler(this.MenuZoomDown_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(842, 24);
            this.menuStrip1.TabIndex = 31;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cmbNormalaize
            // 
            this.cmbNormalaize.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbNormalaize.FormattingEnabled = true;
            this.cmbNormalaize.Items.AddRange(new object[] {
            "25",
            "30",
            "35",
            "40",
            "45",
            "55",
            "65",
            "75"});
            this.cmbNormalaize.Location = new System.Drawing.Point(62, 113);
            this.cmbNormalaize.Name = "cmbNormalaize";
            this.cmbNormalaize.Size = new System.Drawing.Size(36, 21);
            this.cmbNormalaize.TabIndex = 49;
            // 
            // paint_Control1
            // 
            this.paint_Control1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paint_Control1.BackColor = System.Drawing.Color.White;
            this.paint_Control1.Location = new System.Drawing.Point(0, 1);
            this.paint_Control1.Name = "paint_Control1";
            this.paint_Control1.Size = new System.Drawing.Size(841, 91);
            this.paint_Control1.TabIndex = 5;
            this.paint_Control1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.paint_Control1_MouseDown);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "نرمال سازی";
            // 
            // PictureEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 148);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbNormalaize);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnSpace);
            this.Controls.Add(this.btnNewLine);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkTop);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.paint_Control1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "PictureEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "فرم متن هاي دست نويس";
            this.Load += new System.EventHandler(this.PictureEditorForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PictureEditorForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Bitmap.Clone needs the rectangle to lie inside the source bitmap, which is why
        /// btnInsert_Click clamps X1 and X2 and caps the second crop width.
        /// </summary>
        public Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            Rectangle rect = new Rectangle(cropX, cropY, cropWidth, cropHeight);
            Bitmap cropped = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropped;
        }

        /// <summary>
        /// Draws b into a same-size bitmap, rotated about its centre; at 180 degrees the whole
        /// image maps back onto the canvas, flipped both left-right and top-bottom.
        /// </summary>
        private Bitmap rotateImage(Bitmap b, float angle)
        {
            //create a new empty bitmap to hold rotated image
            Bitmap returnBitmap = new Bitmap(b.Width, b.Height);
            //make a graphics object from the empty bitmap
            Graphics g = Graphics.FromImage(returnBitmap);
            //move rotation point to center of image
            g.TranslateTransform((float)b.Width / 2, (float)b.Height / 2);
            //rotate
            g.RotateTransform(angle);
            //move image back
            g.TranslateTransform(-(float)b.Width / 2, -(float)b.Height / 2);
            //draw passed in image onto graphics object
            g.DrawImage(b, new System.Drawing.Point(0, 0));
            return returnBitmap;
        }
        /// <summary>
        /// Centres the track bar on x with a range of plus or minus 6 and ticks every 2; for x = 10
        /// the range is 4 to 16. The label shows x, and the same bar is returned for chaining.
        /// </summary>
        public TrackBar trkbalsize(TrackBar trk, int x)
        {
            trk.Maximum = x + 6;
            trk.Minimum = x - 6;
            trk.TickFrequency = 2;
            trk.SmallChange = 2;
            trk.Value = x;
            label1.Text = x.ToString();
            return trk;
        }

        /// <summary>
        /// Stretches b to exactly nWidth by nHeight, ignoring the aspect ratio; callers compute the
        /// width themselves.
        /// </summary>
        public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((System.Drawing.Image)result))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return result;
        }

        /// <summary>
        /// Cuts out the drawn region in four steps. Example with X1 = 100, X2 = 300: the first crop
        /// keeps columns 0 to 307, width 308; after the 180 degree flip, the second crop keeps the
        /// first x + 8 = 209 columns, which are original columns 99 to 307; flipping back restores
        /// the orientation.
        /// </summary>
        public void btnInsert_Click(object sender, EventArgs e)
        {
            // Clamps so that X1 is never negative and X2 + 8 never exceeds the canvas width,
            // keeping both crop rectangles inside the bitmap.
            if (paint_Control1.X1 < 0)
                paint_Control1.X1 = 0;
            if (paint_Control1.X2 > paint_Control1.Width - 8)
                paint_Control1.X2 = paint_Control1.Width - 8;
            paint_Control1.flag = true;
            Bitmap bmp = new Bitmap(paint_Control1.Width, paint_Control1.Height);
            Rectangle rct = new Rectangle(0, 0, paint_Control1.Width, paint_Control1.Height);
            paint_Control1.DrawToBitmap(bmp, rct);
            // Works on a copy of the rendered canvas; each later step replaces pictureBox1.Image
            // and reads it back into b.
            Bitmap b = new Bitmap(bmp);
            pictureBox1.Image = CropBitmap(b, 0, 0, paint_Control1.X2 + 8, paint_Control1.Height);
            b = (Bitmap)pictureBox1.Image;
            pictureBox1.Image = rotateImage(b, 180F);
            b = (Bitmap)pictureBox1.Image;
            // Width of the drawn span between the two extent markers, counting both ends.
            int x = (paint_Control1.X2) - (paint_Control1.X1) + 1;
            pictureBox1.Image = CropBitmap(b, 0, 0, Math.Min(x + 8, b.Width), paint_Control1.Height);
            b = (Bitmap)pictureBox1.Image;
            pictureBox1.Image = rotateImage(b, 180F);

            // The unscaled cut-out is written to disk before normalisation, so the file is saved
            // even when the height box is not a number.
            pictureBox1.Image.Save(System.IO.Path.Combine(Application.StartupPath, "1.jpg"), ImageFormat.Jpeg);

            int h;
            // A non-integer height entry stops here, after saving but before anything reaches the
            // clipboard or the canvas is reset.
            if (!int.TryParse(cmbNormalaize.Text, out h))
                return;
            if (h < 1)
                h = 1;
            // Keeps the aspect ratio with integer division; a 209x105 cut-out normalised to h = 25
            // gives 209*25/105 = 49 (from 49.76).
            int w = (pictureBox1.Image.Width*h)/pictureBox1.Image.Height;
            if (w < 1)
                w = 1;
            b = ResizeBitmap((Bitmap)pictureBox1.Image, w, h);

            // The scaled picture goes through the clipboard, so past_cliboard on the main form is
            // called only after SetImage.
            Clipboard.Clear();
            Clipboard.SetImage(b);
            mainfasli.past_cliboard();
            paint_Control1.Paint_Control_Clean();
            // Restores the empty-extent state and disables Insert until the next left-button
            // stroke, then redraws the guide line at the current canvas size.
            paint_Control1.X1 = paint_Control1.Width;
            paint_Control1.X2 = 0;
            TSMIInsert.Enabled = false;
            btnInsert.Enabled = false;
            paint_Control1.drawlineclear(paint_Control1.Width, paint_Control1.Height);
            paint_Control1.drawline(paint_Control1.Width, paint_Control1.Height);
        }

        /// <summary>
        /// A left press copies the track bar value into the pen width, with 2 as the floor, and
        /// enables both Insert controls. This is also how width changes made through the font menu
        /// items reach the canvas.
        /// </summary>
        private void paint_Control1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (trackBar1.Value < 2)
                    paint_Control1.font = 2;
                else
                    paint_Control1.font = trackBar1.Value;
                btnInsert.Enabled = true;
                TSMIInsert.Enabled = true;
            }
        }

        private void chkTop_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box, which PictureEditorForm_Load also does, keeps the form above other
            // windows.
            if (chkTop.Checked)
                TopMost = true;
            else
                TopMost = false;
        }

        /// <summary>
        /// PerformClick does nothing on a disabled button, so Space inserts only after a stroke has
        /// enabled btnInsert. Escape clears through btnDelete.
        /// </summary>
        private void PictureEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                btnInsert.PerformClick();
            if (e.KeyCode == Keys.Return)
                mainfasli.RichBox_Enter();
            if (e.KeyCode == Keys.Escape)
                btnDelete.PerformClick();
            // The numeric keypad plus key raises the level by one, up to 7.
            if (e.KeyCode == Keys.Add)
            {
                if (z < 7)
                {
                    z = z+1;
                        // Setting numericUpDown1.Value raises numericUpDown1_ValueChanged, which
                        // resizes again and centres the track bar on its own value; the trkbalsize
                        // call that follows in each case then runs last, so its centre wins. For
                        // level 5, for example, 16 is set first and then replaced by 12.
                        switch (z)
                        {
                            case 1:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 35);
                                Size = new System.Drawing.Size(S_w, 140);
                                numericUpDown1.Value = 1;
                                this.trkbalsize(trackBar1, 3);
                                break;
                            case 2:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 70);
                                Size = new System.Drawing.Size(S_w, 155);
                                numericUpDown1.Value = 2;
                                this.trkbalsize(trackBar1, 6);
                                break;
                            case 3:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 105);
                                Size = new System.Drawing.Size(S_w, 185);
                                numericUpDown1.Value = 3;
                                this.trkbalsize(trackBar1, 8);
                                break;
                            case 4:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 175);
                                Size = new System.Drawing.Size(S_w, 255);
                                
                                numericUpDown1.Value = 4;
                                this.trkbalsize(trackBar1, 10);
                                break;
                            case 5:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 210);
                                Size = new System.Drawing.Size(S_w, 295);
                                numericUpDown1.Value = 5;
                                this.trkbalsize(trackBar1, 12);
                                break;
                            case 6:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 250);
                                Size = new System.Drawing.Size(S_w, 335);
                                numericUpDown1.Value = 6;
                                this.trkbalsize(trackBar1, 14);
                                break;
                            case 7:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 316);
                                Size = new System.Drawing.Size(S_w, 401);
                                numericUpDown1.Value = 7;
                                this.trkbalsize(trackBar1, 16);
                                break;
                        }
                }
            }
            // The numeric keypad minus key lowers the level by one, down to 1, using the same
            // table as the plus key.
            if (e.KeyCode == Keys.Subtract)
            {
                
                if (z > 1)
                {
                    z = z-1;
                    if (z > 0)
                    {
                        switch (z)
                        {
                            case 1:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 35);
                                Size = new System.Drawing.Size(S_w, 140);
                                numericUpDown1.Value = 1;
                                this.trkbalsize(trackBar1, 3);
                                break;
                            case 2:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 70);
                                Size = new System.Drawing.Size(S_w, 155);
                                numericUpDown1.Value = 2;
                                this.trkbalsize(trackBar1, 6);
                                break;
                            case 3:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 105);
                                Size = new System.Drawing.Size(S_w, 185);
                                numericUpDown1.Value = 3;
                                this.trkbalsize(trackBar1, 8);
                                break;
                            case 4:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 175);
                                Size = new System.Drawing.Size(S_w, 255);
                                numericUpDown1.Value = 4;
                                this.trkbalsize(trackBar1, 10);
                                break;
                            case 5:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 210);
                                Size = new System.Drawing.Size(S_w, 295);
                                numericUpDown1.Value = 5;
                                this.trkbalsize(trackBar1, 12);
                                break;
                            case 6:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 250);
                                Size = new System.Drawing.Size(S_w, 335);
                                numericUpDown1.Value = 6;
                                this.trkbalsize(trackBar1, 14);
                                break;
                            case 7:
                                paint_Control1.Size = new System.Drawing.Size(S_w, 316);
                                Size = new System.Drawing.Size(S_w, 401);
                                numericUpDown1.Value = 7;
                                this.trkbalsize(trackBar1, 16);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the black pen, the top-most form and the screen size. It places the form 180 pixels
        /// above the bottom of the screen using the 185 height; the later Value = 5 resizes it to
        /// 295 through numericUpDown1_ValueChanged.
        /// </summary>
        private void PictureEditorForm_Load(object sender, EventArgs e)
        {
            paint_Control1.BrushColor = Color.Black;
            btnColor.BackColor = Color.Black;
            chkTop.Checked = true;
            label1.Text = "6";
            Screen screen = Screen.PrimaryScreen;
            S_w = screen.Bounds.Width;
            S_h = screen.Bounds.Height;

            paint_Control1.Size = new System.Drawing.Size(S_w-10, 105);
            Size = new System.Drawing.Size(S_w-10, 185);
            // Example on a 1080-pixel-high screen: 1080 - 185 - 180 puts the top edge at y = 715.
            Location = new System.Drawing.Point(0, S_h - this.Size.Height-180);
            // Maximum is set before Minimum and Value because the designer left the maximum at 0.
            numericUpDown1.Maximum = 7;
            numericUpDown1.Minimum = 1;
            numericUpDown1.Value = 5;
            // Index 0 selects 25 as the default normalised height.
            cmbNormalaize.SelectedIndex = 0;
        }

        /// <summary>
        /// Discards the drawing and returns to the state set by the constructor, including disabled
        /// Insert controls and a redrawn guide line.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            paint_Control1.Paint_Control_Clean();
            paint_Control1.X1 = paint_Control1.Width;
            paint_Control1.X2 = 0;
            btnInsert.Enabled = false;
            TSMIInsert.Enabled = false;
            paint_Control1.cc = 0;
            paint_Control1.drawlineclear(paint_Control1.Width, paint_Control1.Height);
            paint_Control1.drawline(paint_Control1.Width, paint_Control1.Height);
        }

        /// <summary>
        /// Maps each level to a canvas height (35, 70, 105, 175, 210, 250 or 316) and a form height
        /// 85 larger, except 105 for level 1. The guide lines at the neighbouring levels' heights
        /// are cleared before the new one is drawn, and z is synced so the keypad keys step from
        /// here.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(numericUpDown1.Value))
            {
                case 1:
                    paint_Control1.drawlineclear(S_w, 70);
                    paint_Control1.drawline(S_w, 35);
                    paint_Control1.Size = new System.Drawing.Size(S_w, 35);
                    Size = new System.Drawing.Size(S_w, 140);
                    this.trkbalsize(trackBar1, 7);
                    z = 1;
                    break;
                case 2:
                    paint_Control1.drawlineclear(S_w, 35);
                    paint_Control1.drawlineclear(S_w, 105);
                    paint_Control1.drawline(S_w, 70);
                    paint_Control1.Size = new System.Drawing.Size(S_w, 70);
                    Size = new System.Drawing.Size(S_w, 155);
                    this.trkbalsize(trackBar1, 9);
                    z = 2;
                    break;
                case 3:
                    paint_Control1.drawlineclear(S_w, 70);
                    paint_Control1.drawlineclear(S_w, 175);
                    paint_Control1.drawline(S_w, 105);
                    paint_Control1.Size = new System.Drawing.Size(S_w, 105);
                    Size = new System.Drawing.Size(S_w, 185);
                    this.trkbalsize(trackBar1, 10);
                    z = 3;
                    break;
                case 4:
                    paint_Control1.drawlineclear(S_w, 105);
                    paint_Control1.drawlineclear(S_w, 210);
                    paint_Control1.drawline(S_w, 175);
                    paint_Control1.Size = new System.Drawing.Size(S_w, 175);
                    Size = new System.Drawing.Size(S_w, 255);
                    this.trkbalsize(trackBar1, 14);
                    z = 4;
                    break;
                case 5:
                    paint_Control1.drawlineclear(S_w, 175);
                    paint_Control1.drawlineclear(S_w, 250);
                    paint_Control1.drawline(S_w, 210);
                    paint_Control1.Size = new System.Drawing.Size(S_w, 210);
                    Size = new System.Drawing.Size(S_w, 295);
                    this.trkbalsize(trackBar1, 16);
                    z = 5;
                    break;
                case 6:
                    paint_Control1.drawlineclear(S_w, 210);
                    paint_Control1.drawlineclear(S_w, 316);
                    paint_Control1.drawline(S_w, 250);
                    paint_Control1.Size = new System.Drawing.Size(S_w, 250);
                    Size = new System.Drawing.Size(S_w, 335);
                    this.trkbalsize(trackBar1, 18);
                    z = 6;
                    break;
                case 7:
                    paint_Control1.drawlineclear(S_w, 250);
                    paint_Control1.drawline(S_w, 316);
                    paint_Control1.Size = new System.Drawing.Size(S_w, 316);
                    Size = new System.Drawing.Size(S_w, 401);
                    this.trkbalsize(trackBar1, 24);
                    z = 7;
                    break;
            }
        }

        /// <summary>
        /// Scroll fires only on user moves of the bar, so programmatic Value changes do not reach
        /// the pen width until the next mouse press.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            trackBar1.SmallChange = 2;
            label1.Text = trackBar1.Value.ToString();
            paint_Control1.font = trackBar1.Value;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked; after Cancel the dialog's Color keeps its last
            // value, so the brush is set to the same colour again.
            colorDialog1.ShowDialog();
            btnColor.BackColor = colorDialog1.Color;
            paint_Control1.BrushColor = colorDialog1.Color;

        }

        private void btnNewLine_Click(object sender, EventArgs e)
        {
            // Same main-form call as the Return key.
            mainfasli.RichBox_Enter();
        }

        private void btnSpace_Click(object sender, EventArgs e)
        {
            mainfasli.RichBox_Space();
        }

        private void MenuZoomUp_Click(object sender, EventArgs e)
        {
            // UpButton raises the value by its increment, staying within 1 to 7, and the change
            // runs numericUpDown1_ValueChanged.
            numericUpDown1.UpButton();
        }

        private void MenuZoomDown_Click(object sender, EventArgs e)
        {
            numericUpDown1.DownButton();
        }

        /// <summary>
        /// Steps by 1 instead of the bar's SmallChange of 2; the bound check keeps Value inside the
        /// range that trkbalsize set, and the pen picks up the new value on the next mouse press.
        /// </summary>
        private void MenuFontPlus_Click(object sender, EventArgs e)
        {
            if (trackBar1.Value < trackBar1.Maximum)
            {
                trackBar1.Value += 1;
                label1.Text = trackBar1.Value.ToString();
            }
        }

        private void MenuFontMinus_Click(object sender, EventArgs e)
        {

            // Mirrors MenuFontPlus_Click, stopping at the minimum so assigning Value cannot go out
            // of range.
            if (trackBar1.Value > trackBar1.Minimum)
            {
                trackBar1.Value -= 1;
                label1.Text = trackBar1.Value.ToString();
            }
        }

    }
}
