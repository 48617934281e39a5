/*
 * Lets the user review and edit horizontal row boundaries drawn over an image, and hands the
 * edited list and a cancel choice back to the caller. The constructor keeps both of the caller's
 * ArrayLists by reference, so each insert, removal or flag write is seen by the caller. Each
 * boundary is stored in image pixel rows and shown as a 2-pixel label scaled to the stretched
 * picture box. After most edits, refreshDrawingLable rebuilds every label from the list. Two
 * orange-marked toggles pick one of three modes: add on click, delete on click, or, with neither
 * on, drag a line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace WeldaBex
{
    /// <summary>
    /// Summary description for ShowingClipingLine.
    /// </summary>
    public class ShowingClipingLine : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDecreaseLine;
        private System.Windows.Forms.Button btnIncreaseLine;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnOkAll;
        private System.Windows.Forms.Button btnCancelAll;
        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// The Resize handler is attached after ClientSize is set, so this layout does not trigger
        /// a redraw before the picture box has an image.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDecreaseLine = new System.Windows.Forms.Button();
            this.btnIncreaseLine = new System.Windows.Forms.Button();
            this.btnOkAll = new System.Windows.Forms.Button();
            this.btnCancelAll = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOk.Location = new System.Drawing.Point(238, 285);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "تاييد";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(76, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "لغو";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDecreaseLine
            // 
            this.btnDecreaseLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDecreaseLine.Location = new System.Drawing.Point(400, 285);
            this.btnDecreaseLine.Name = "btnDecreaseLine";
            this.btnDecreaseLine.Size = new System.Drawing.Size(75, 23);
            this.btnDecreaseLine.TabIndex = 2;
            this.btnDecreaseLine.Text = "كم كردن";
            this.btnDecreaseLine.UseVisualStyleBackColor = true;
            this.btnDecreaseLine.Click += new System.EventHandler(this.btnDecreaseLine_Click);
            // 
            // btnIncreaseLine
            // 
            this.btnIncreaseLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnIncreaseLine.Location = new System.Drawing.Point(481, 285);
            this.btnIncreaseLine.Name = "btnIncreaseLine";
            this.btnIncreaseLine.Size = new System.Drawing.Size(75, 23);
            this.btnIncreaseLine.TabIndex = 3;
            this.btnIncreaseLine.Text = "زياد كردن";
            this.btnIncreaseLine.UseVisualStyleBackColor = true;
            this.btnIncreaseLine.Click += new System.EventHandler(this.btnIncreaseLine_Click);
            // 
            // btnOkAll
            // 
            this.btnOkAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOkAll.Location = new System.Drawing.Point(319, 285);
            this.btnOkAll.Name = "btnOkAll";
            this.btnOkAll.Size = new System.Drawing.Size(75, 23);
            this.btnOkAll.TabIndex = 5;
            this.btnOkAll.Text = "تاييد همه";
            this.btnOkAll.UseVisualStyleBackColor = true;
            this.btnOkAll.Click += new System.EventHandler(this.btnOkAll_Click);
            // 
            // btnCancelAll
            // 
            this.btnCancelAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelAll.Location = new System.Drawing.Point(157, 285);
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.Size = new System.Drawing.Size(75, 23);
            this.btnCancelAll.TabIndex = 6;
            this.btnCancelAll.Text = "لغو همه";
            this.btnCancelAll.UseVisualStyleBackColor = true;
            this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(12, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(592, 249);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // ShowingClipingLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 320);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnIncreaseLine);
            this.Controls.Add(this.btnDecreaseLine);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnOkAll);
            this.Controls.Add(this.btnCancelAll);
            this.Name = "ShowingClipingLine";
            this.Text = "ShowingClipingLine";
            this.Resize += new System.EventHandler(this.ShowingClipingLine_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowingClipingLine_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Boundaries in image pixel rows, kept ascending; it is the caller's list itself. Even
        /// indices are drawn red and odd ones green, and the count must be even for a normal close.
        /// </summary>
        private System.Collections.ArrayList corectSatr=new System.Collections.ArrayList();
	/// <summary>
	/// Labels are named "Lab0" up to "Lab" plus this minus one; it is also the next suffix
	/// CreateLable uses. deleteLable does not lower it, so refreshDrawingLable may ask RemoveByKey
	/// for names already removed, which removes nothing.
	/// </summary>
	private int countLabel=0;
        /// <summary>
        /// Set when a label is released with neither mode on; the next mouse move over the picture
        /// box consumes it.
        /// </summary>
        private bool mouseFlag=false;
    /// <summary>
    /// The caller's flag list: one true after Cancel, two trues after Cancel All, two falses after
    /// OK All. FormClosing reads its first entry, so it must hold at least one item.
    /// </summary>
    private System.Collections.ArrayList canceling=new System.Collections.ArrayList();
    /// <summary>
    /// Each row is scaled by boxHeight/imageHeight; e.g. row 400 in a 1000-pixel-high image with a
    /// 249-pixel box gives 99.6, rounded to 100 pixels below the box top.
    /// </summary>
    public ShowingClipingLine(System.Drawing.Image Picture, ref ArrayList Satrha, ref System.Collections.ArrayList CancelProject)
    {
      InitializeComponent();

      // This copy's height is the scale denominator here, because pictureBox1.Image is only set at
      // the end.
      System.Drawing.Bitmap picture1=new System.Drawing.Bitmap(Picture);

      corectSatr=Satrha;
      canceling=CancelProject;
      for(int i=0;i<Satrha.Count;i++)
      {
        int a=(int)Satrha[i];
        double dis1=(double)this.pictureBox1.Height;
        double dis2=(double)picture1.Height;
        double dis3=(double)(a)*(dis1/dis2);
        dis3=Math.Round(dis3);
        System.Windows.Forms.Label newLabel = new System.Windows.Forms.Label();
        newLabel.Name="Lab"+countLabel;
        countLabel++;
        newLabel.Text = "--------";
        // Colour alternates by index, marking the first and second boundary of each pair.
        if(i%2==0)
          newLabel.BackColor=Color.Red;
        else
          newLabel.BackColor=Color.Green;
        newLabel.Width=this.pictureBox1.Width;
        newLabel.Height=2;
        newLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_MouseMove);
        newLabel.MouseLeave += new System.EventHandler(this.lab_MouseLeave);
        newLabel.MouseClick +=new System.Windows.Forms.MouseEventHandler(this.lab_MouseClick);
        newLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lab_MouseDown);
        newLabel.MouseUp +=new System.Windows.Forms.MouseEventHandler (this.lab_MouseUp);
        newLabel.Anchor=AnchorStyles.Left|AnchorStyles.Right;
        newLabel.Location=new Point(pictureBox1.Location.X,pictureBox1.Location.Y+(int)dis3);
        this.Controls.Add(newLabel);
      }

     
      this.pictureBox1.Image=picture1;
      // The labels were added after the picture box, so without this they would sit behind the
      // image.
      this.pictureBox1.SendToBack();
    }

    /// <summary>
    /// A new box height changes the scale, so labels are rebuilt from the unchanged image rows.
    /// </summary>
    private void ShowingClipingLine_Resize(object sender, System.EventArgs e)
    {
      this.refreshDrawingLable(sender,e);
    }

    /// <summary>
    /// The orange background is the only record of the mode: turning delete on clears add, and a
    /// second click turns delete off.
    /// </summary>
    private void btnDecreaseLine_Click(object sender, System.EventArgs e)
    {
      if(this.btnIncreaseLine.BackColor==Color.Orange)
      {
        this.btnIncreaseLine.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.btnIncreaseLine.UseVisualStyleBackColor=true;
      }
      
      if(this.btnDecreaseLine.BackColor!=Color.Orange)
      {
        this.btnDecreaseLine.BackColor=Color.Orange;
      
      }
      else
      {
        this.btnDecreaseLine.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.btnDecreaseLine.UseVisualStyleBackColor=true;
      }
      
    }

    /// <summary>
    /// Only in add mode; the redraw recolours every line by its new sorted position.
    /// </summary>
    private void pictureBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if(this.btnIncreaseLine.BackColor==Color.Orange)
      {
        this.CreateLable(sender, e);
        this.refreshDrawingLable(sender,new EventArgs());
			
      }
    }

    /// <summary>
    /// Mirror of the delete toggle: turning add on clears delete, and a second click turns add off.
    /// </summary>
    private void btnIncreaseLine_Click(object sender, System.EventArgs e)
    {
      if(this.btnDecreaseLine.BackColor==Color.Orange)
      {
        this.btnDecreaseLine.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.btnDecreaseLine.UseVisualStyleBackColor=true;
      }
      
      if(this.btnIncreaseLine.BackColor!=Color.Orange)
      {
        this.btnIncreaseLine.BackColor=Color.Orange;
      
      }
      else
      {
        this.btnIncreaseLine.BackColor=System.Drawing.SystemColors.ButtonFace;
        this.btnIncreaseLine.UseVisualStyleBackColor=true;
      }
    }

    /// <summary>
    /// An odd count means some boundary lacks its partner, so a warning is shown instead of
    /// closing.
    /// </summary>
    private void btnOk_Click(object sender, System.EventArgs e)
    {
      if(this.corectSatr.Count%2!=0)
      {
        System.Windows.Forms.MessageBox.Show("ابتدا يا انتهاي يك سطر مشخص نشده است.","ناهماهنگي در سطرها",MessageBoxButtons.OK);
      }
      else
        this.Close();
    }

    /// <summary>
    /// A close is blocked only for an odd count with a false first flag. Cancel and Cancel All
    /// write true first, so they always close. The title-bar close uses whatever flag the caller
    /// supplied.
    /// </summary>
    private void ShowingClipingLine_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      if(this.corectSatr.Count%2!=0 &&!(bool)this.canceling[0])
      {
        System.Windows.Forms.MessageBox.Show("ابتدا يا انتهاي يك سطر مشخص نشده است.","ناهماهنگي در سطرها",MessageBoxButtons.OK);
        e.Cancel=true;
      // A refused close rewrites the flags to two false entries; otherwise the buttons' choice stands.
      this.canceling.Clear();
      this.canceling.Add(false);
      this.canceling.Add(false);
      }
    }

    /// <summary>
    /// With neither mode on, pressing a line deletes it and its row, starting a drag that
    /// lab_MouseUp and pictureBox1_MouseMove finish.
    /// </summary>
    private void lab_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if(this.btnDecreaseLine.BackColor!= Color.Orange && this.btnIncreaseLine.BackColor != Color.Orange)
      {
        this.deleteLable(sender,e);
      }
    }

    /// <summary>
    /// Arms the drag so the pressed line is re-added at the pointer on the next move over the
    /// picture.
    /// </summary>
    private void lab_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if(this.btnDecreaseLine.BackColor!= Color.Orange && this.btnIncreaseLine.BackColor != Color.Orange)
      {
        
      this.mouseFlag=true;
      
      }
    }

    private void lab_MouseLeave(object sender, System.EventArgs e)
    {
      // Cursor hints only; no data changes on hover.
      this.Cursor=Cursors.Arrow;    
    
    }

    private void lab_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      this.Cursor=Cursors.Hand;    
    }

    /// <summary>
    /// Only in delete mode; the redraw keeps red/green alternation correct after the removal.
    /// </summary>
    private void lab_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if(this.btnDecreaseLine.BackColor==Color.Orange)
      {
        this.deleteLable(sender, e);
        this.refreshDrawingLable(sender,new EventArgs());
	  
      }
     
    }

    /// <summary>
    /// Needs pictureBox1.Image set, since its height is the scale denominator.
    /// </summary>
    private void refreshDrawingLable(object sender, System.EventArgs e)
    {
      for(int i=0;i<this.countLabel;i++)
      {
          this.Controls.RemoveByKey("Lab"+i);
      }
      // Numbering restarts at zero, so after this the names again run without gaps.
      this.countLabel=0;
      for(int i=0;i<this.corectSatr.Count;i++)
      {
        int a=(int)corectSatr[i];
        double dis1=(double)this.pictureBox1.Height;
        double dis2=(double)this.pictureBox1.Image.Height;
        double dis3=(double)(a)*(dis1/dis2);
        dis3=Math.Round(dis3);
        System.Windows.Forms.Label newLabel = new System.Windows.Forms.Label();
        newLabel.Name="Lab"+countLabel;
        countLabel++;
        newLabel.Text = "--------";
        if(i%2==0)
          newLabel.BackColor=Color.Red;
        else
          newLabel.BackColor=Color.Green;
        newLabel.Width=this.pictureBox1.Width;
        newLabel.Height=2;
        newLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_MouseMove);
        newLabel.MouseLeave += new System.EventHandler(this.lab_MouseLeave);
        newLabel.MouseClick +=new System.Windows.Forms.MouseEventHandler(this.lab_MouseClick);
        newLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lab_MouseDown);
        newLabel.MouseUp +=new System.Windows.Forms.MouseEventHandler (this.lab_MouseUp);
        newLabel.Anchor=AnchorStyles.Left|AnchorStyles.Right;
        newLabel.Location=new Point(this.pictureBox1.Location.X,this.pictureBox1.Location.Y+(int)dis3);
        this.Controls.Add(newLabel);
      }
      this.pictureBox1.SendToBack();
    }

    /// <summary>
    /// Maps the label back with (labelY - boxTop) * imageHeight / boxHeight, rounded after
    /// subtracting 0.5.
    /// </summary>
    private void deleteLable(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      double dis1=(double)this.pictureBox1.Height;
      double dis2=(double)this.pictureBox1.Image.Height;
      double dis=(double)((System.Windows.Forms.Label)sender).Location.Y;
      double dis3=((double)(dis-this.pictureBox1.Location.Y)*dis2)/dis1;
      dis3=Math.Round(dis3 - 0.5);
      // Forward rounding can shift a value, so exact, one less, then one more are tried. E.g. row
      // 400 drawn at 100 maps back to 401.6, round(401.1) = 401; 401 is absent, so 400 is removed.
      // If the last value is absent too, ArrayList.Remove leaves the list unchanged.
      if(corectSatr.Contains((int)dis3))
        corectSatr.Remove((int)dis3);
      else if(corectSatr.Contains(((int)(dis3-1.0))))
        corectSatr.Remove((int)dis3-1);
      else
        corectSatr.Remove((int)dis3+1);
      this.Controls.RemoveByKey(((System.Windows.Forms.Label)sender).Name);
    }
    /// <summary>
    /// The label goes at the pointer's Y inside the box, and its image row is inserted in sorted
    /// order. The label is first red; callers redraw to fix its colour.
    /// </summary>
    private void CreateLable(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      double pointY=(double)e.Y;
      pointY=Math.Round(pointY);
      System.Windows.Forms.Label newLabel = new System.Windows.Forms.Label();
      newLabel.Name="Lab"+countLabel;
      countLabel++;
      newLabel.Text="--------";
      newLabel.BackColor=Color.Red;
      newLabel.Width=this.pictureBox1.Width;
      newLabel.Height=2;
      newLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_MouseMove);
      newLabel.MouseLeave += new System.EventHandler(this.lab_MouseLeave);
      newLabel.MouseClick +=new System.Windows.Forms.MouseEventHandler(this.lab_MouseClick);
      newLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lab_MouseDown);
      newLabel.MouseUp +=new System.Windows.Forms.MouseEventHandler (this.lab_MouseUp);
      newLabel.Anchor=AnchorStyles.Left|AnchorStyles.Right;
      newLabel.Location=new Point(this.pictureBox1.Location.X,this.pictureBox1.Location.Y+(int)pointY);
      this.Controls.Add(newLabel);
      this.pictureBox1.SendToBack();
      double dis1=(double)this.pictureBox1.Height;
      double dis2=(double)this.pictureBox1.Image.Height;
      // E.g. e.Y = 100 with a 249-pixel box and a 1000-pixel image gives 401.6, rounded to 402;
      // [300, 500] becomes [300, 402, 500].
      double dis4=(double)(pointY*dis2)/dis1;
      dis4=Math.Round(dis4);
			
      // Stays true when no stored row is at or above the new one, including an empty list.
      bool k=true;
      for(int i=0;i<corectSatr.Count;i++)
      {
        // An equal row gets the new entry inserted before it, so duplicates are kept.
        if((int)corectSatr[i]>=(int)dis4)
        {
          this.corectSatr.Insert(i,(int)dis4);
          k=false;
          break;
        }
      }
			
      // Appending keeps the list ascending, since the new row exceeds every stored one.
      if((this.corectSatr.Count==0)||k)
        this.corectSatr.Add((int)dis4);
    }

    private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Fires only while a drag is armed and both modes are off; clearing the flag creates one
      // line per release.
      if((this.btnDecreaseLine.BackColor!= Color.Orange)&&this.mouseFlag && this.btnIncreaseLine.BackColor!=Color.Orange)
      {
        CreateLable(sender,e);
        refreshDrawingLable(sender,new System.EventArgs());
        this.mouseFlag=false;
		
      }
    }

    /// <summary>
    /// A single true lets FormClosing skip the odd-count check.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      this.canceling.Clear();
      this.canceling.Add(true);
      this.Close();
    }

    /// <summary>
    /// Two trues close without the odd-count check and tell the caller both entries are true.
    /// </summary>
    private void btnCancelAll_Click(object sender, System.EventArgs e)
    {
      this.canceling.Clear();
      this.canceling.Add(true);
      this.canceling.Add(true);
      this.Close();
    }

    /// <summary>
    /// Two falses; unlike the cancel buttons, FormClosing still blocks an odd count.
    /// </summary>
    private void btnOkAll_Click(object sender, System.EventArgs e)
    {
      this.canceling.Clear();
      this.canceling.Add(false);
      this.canceling.Add(false);
      this.Close();
    }
  }
}
