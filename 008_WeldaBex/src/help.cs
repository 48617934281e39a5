/*
 * Shows the help text in a read-only, right-to-left rich text window centred on screen, loading
 * Help.rtf from the application folder when the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WeldaBex
{
	/// <summary>
	/// Summary description for help.
	/// </summary>
	public class help : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.ComponentModel.IContainer components = null;

		public help()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.EnableAutoDragDrop = true;
			this.richTextBox1.Location = new System.Drawing.Point(0, 0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(782, 547);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			// 
			// help
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(226)), ((System.Byte)(225)), ((System.Byte)(253)));
			this.ClientSize = new System.Drawing.Size(782, 547);
			this.Controls.Add(this.richTextBox1);
			this.Name = "help";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "راهنما";
			this.Load += new System.EventHandler(this.help_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void help_Load(object sender, System.EventArgs e)
		{
			// LoadFile reads the file as RTF; a missing or non-RTF file throws, and this handler
			// does not catch it.
			richTextBox1.LoadFile(Application.StartupPath+"\\Help.rtf");
		}

	}
}
