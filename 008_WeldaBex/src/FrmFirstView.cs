/*
 * Shows one tip per opening, stored through cl_NokteRooz with a Show flag of 0 for unseen and 1
 * for seen. On load it counts the unseen tips and resets every tip to unseen when none are left.
 * It then picks an unseen tip, marks it seen, displays it and keeps its id in tedad. The More
 * button opens the file linked to that tip. When the last unseen tip has been shown, going back
 * asks whether to keep showing tips; unticking the checkbox saves that choice and closes the form.
 */
#region using...
using System;
using System.Drawing;
using System.Windows.Forms;
using WeldaBex.Classes;
using System.Resources;
using System.Timers;
using System.Diagnostics;
#endregion

namespace WeldaBex
{
	public class FrmFirstView : System.Windows.Forms.Form
	{
		#region Designe Code ...
		/// <summary>
		/// tedad holds the maximum id during the draw, then the id of the shown tip; show becomes 1
		/// when the last unseen tip was displayed.
		/// </summary>
		private int idrandom=0;
		private long tedad=0;
		private int show=0;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button button2;
		#endregion

		#region procedure And Function ...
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

		/// <summary>
		/// button2 is both AcceptButton and CancelButton, so Enter and Escape both run its back
		/// handler.
		/// </summary>
		private void InitializeComponent()
		{
			button1 = new System.Windows.Forms.Button();
			checkBox1 = new System.Windows.Forms.CheckBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			richTextBox1 = new System.Windows.Forms.RichTextBox();
			button2 = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			button1.Location = new System.Drawing.Point(462, 187);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(94, 23);
			button1.TabIndex = 2;
			button1.Text = "توضیحات بیشتر";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBox1
			// 
			checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			checkBox1.AutoSize = true;
			checkBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(226)), ((System.Byte)(225)), ((System.Byte)(253)));
			checkBox1.Checked = true;
			checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBox1.Location = new System.Drawing.Point(12, 187);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(94, 17);
			checkBox1.TabIndex = 3;
			checkBox1.Text = "نمایش نکته روز";
			checkBox1.UseVisualStyleBackColor = false;
			checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// groupBox1
			// 
			groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			groupBox1.Controls.Add(this.button2);
			groupBox1.Controls.Add(this.richTextBox1);
			groupBox1.Controls.Add(this.checkBox1);
			groupBox1.Controls.Add(this.button1);
			groupBox1.Location = new System.Drawing.Point(5, 1);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(568, 221);
			groupBox1.TabIndex = 4;
			groupBox1.TabStop = false;
			// 
			// richTextBox1
			// 
			richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			richTextBox1.Location = new System.Drawing.Point(12, 19);
			richTextBox1.Name = "richTextBox1";
			richTextBox1.ReadOnly = true;
			richTextBox1.Size = new System.Drawing.Size(544, 164);
			richTextBox1.TabIndex = 4;
			richTextBox1.Text = "";
			// 
			// button2
			// 
			button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Image = global::WeldaBex.Properties.Resources.Back2;
			button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			button2.Location = new System.Drawing.Point(362, 187);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(94, 23);
			button2.TabIndex = 5;
			button2.Text = "بازگشت";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// FrmFirstView
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(226)), ((System.Byte)(225)), ((System.Byte)(253)));
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(579, 230);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.MinimizeBox = false;
			this.Name = "FrmFirstView";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "نکته روز";
			this.Load += new System.EventHandler( this.FrmFirstView_Load );
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		#endregion
		//---------------------------------------------
		#region Start Program ...
		public FrmFirstView( )
		{
			//
			// Required for Designer support
			//
			InitializeComponent();
		}
		//---------------------------------------------
		private void FrmFirstView_Load(object sender, System.EventArgs e)
		{
			cl_NokteRooz Obj_NokteRooz=new cl_NokteRooz();
		
			string ss=Obj_NokteRooz.GetMaxID();
			System.Data.DataSet ds=new System.Data.DataSet();
			ds=Obj_NokteRooz.GetList();
			int count=0;

			for(int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				Obj_NokteRooz.Fetch(ds,i);

				if(Obj_NokteRooz.Show==0)
				{
					count++;
				}
			}


			// After this reset count stays 0, so the random branch below is taken.
			if(count==0)
			{
				for(int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					Obj_NokteRooz.Fetch(ds,i);
					Obj_NokteRooz.Show=0;
					Obj_NokteRooz.UpdateShow(Obj_NokteRooz.id,Obj_NokteRooz.Show);
				}
			}
			
			if(ss!="")
			{
				System.Data.DataSet ds2=new System.Data.DataSet();
				// With one unseen tip left it is fetched directly instead of drawing random ids.
				if(count!=1)
				{
					tedad=System.Convert.ToInt64(ss);
					// Draws ids until one matches an unseen row; for example, a maximum id of "12"
					// gives draws from 0 to 11.
					do
					{
						idrandom=random(tedad);
						ds2=Obj_NokteRooz.GetList(string.Format(" where  id={0} and Show=0 ",idrandom));

					}while(ds2.Tables[0].Rows.Count==0);
					
					Obj_NokteRooz.Fetch(ds2,0);
					Obj_NokteRooz.Show=1;

					Obj_NokteRooz.UpdateShow(Obj_NokteRooz.id,Obj_NokteRooz.Show);

					richTextBox1.Text=Obj_NokteRooz.Matn;
					tedad=Obj_NokteRooz.id;
				}
				else
				{
					ds2=Obj_NokteRooz.GetList(string.Format(" where  Show=0  "));
					Obj_NokteRooz.Fetch(ds2,0);
					Obj_NokteRooz.Show=1;

					Obj_NokteRooz.UpdateShow(Obj_NokteRooz.id,Obj_NokteRooz.Show);

					richTextBox1.Text=Obj_NokteRooz.Matn;
					tedad=Obj_NokteRooz.id;
					show=1;
				}
			}
		}
		//---------------------------------------------
		private int random(long tedad)
		{
			Random rnd=new Random();
			// Convert.ToInt16 throws for counts above 32767; Next(n) returns a value from 0 to
			// n−1.
			int rr = rnd.Next(System.Convert.ToInt16(tedad));
			return rr;
		}
		//---------------------------------------------
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox1.Checked==false)
			{
				cl_config Obj_config=new cl_config();
				Obj_config.Fetch(1);
				// Runs only when the box is unticked: false converts to 0, which is stored both in
				// the static setting and in config row 1.
				Classes.BaseClass.BaseClass.ISShowNokteRooz=Obj_config.ISShowNokteRooz=System.Convert.ToInt16(checkBox1.Checked);
				Obj_config.Update(1);
				this.Close();
			}
		}
		//---------------------------------------------
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				cl_NokteRooz Obj_NokteRooz=new cl_NokteRooz();
				System.Data.DataSet ds=Obj_NokteRooz.GetList(" where id = " + tedad.ToString(),"");
				Obj_NokteRooz.Fetch(ds,0);
				// Builds StartupPath\AddressFile\NameFile; Process.Start opens the file with its
				// associated program, and any failure is ignored.
				string path=Application.StartupPath + @"\" + Obj_NokteRooz.AddressFile + @"\" + Obj_NokteRooz.NameFile;
				Process.Start(path);
			}
			catch
			{
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			if(show==1)
			{
				// Answering No unticks the box, which fires CheckedChanged to save the setting and
				// close the form.
				if(MessageBox.Show(" کاربر گرامی شما تاکنون تمامی نکات را مشاهده کرده اید. آیا مایلید نکته روز را دوباره ببینید  ","توجه",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign)==DialogResult.No)
					checkBox1.Checked=false;
			}
			this.DialogResult=DialogResult.Cancel;
		}
		}
}
