/*
 * Collects a new password typed twice, plus a flag for opening without a password, and saves both
 * to the TRoom table in the database at Form1.HelPath. The Ok handler runs only when the two
 * entries match. It turns each value into RTF markup through a scratch RichTextBox. It then
 * replaces every row of TRoom with one new row. When WorkType is 2, the static Form1.CanOpenVar
 * reports the outcome: true after a save, false after a failure or Exit.
 */
#region using...
using System;
using System.Windows.Forms;
using System.Data.OleDb;
#endregion

namespace WeldaBex
{
	public class FGetNewEditPassword : System.Windows.Forms.Form
	{

		#region Designe Code...
		/// <summary>
		/// Only the value 2 makes the form set Form1.CanOpenVar; any other value just closes the
		/// form.
		/// </summary>
		private int WorkType;
		private string Check="";
		private System.Windows.Forms.TextBox TeBo_PasswordRepit;
		internal System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Bu_Ok;
		private System.Windows.Forms.TextBox TeBo_Password;
		internal System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button Bu_Exit;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox CheBo_OpenWhitoutPass;
		#endregion
		//---------------------------------------------
		#region Start Program...
		public FGetNewEditPassword (int Work,string Che)
		{
			WorkType=Work;
			Check=Che;
			// InitializeComponent must run before the checkbox is touched, because it creates
			// CheBo_OpenWhitoutPass; any casing of "true" ticks it.
			InitializeComponent();
			if(Che.ToLower()=="true")
				CheBo_OpenWhitoutPass.Checked=true;
		}
		//---------------------------------------------
		private void FGetNewEditPassword_Load(object sender, System.EventArgs e)
		{
			TeBo_Password.Focus();
		}


		//---------------------------------------------
		private void Bu_Ok_Click(object sender, System.EventArgs e)
		{
			try
			{
				// On a mismatch a message is shown and the form stays open; two empty entries
				// count as a match.
				if(TeBo_Password.Text != TeBo_PasswordRepit.Text)
				{
					
					MessageBox.Show(" رمز وارد شده در هر دو قسمت باید با هم یکسان باشد  "," توجه ");
				}
				else
				{
					string s1="";
					System.Windows.Forms.RichTextBox mRE;
					mRE=new System.Windows.Forms.RichTextBox();
					// Create Connection to DataBase 
					OleDbConnection objCon;
					objCon=new OleDbConnection(Form1.HelPath);

					// Create Command
					OleDbCommand objCom; 
					objCom=new OleDbCommand();
					objCom.Connection=objCon;

					// The flag becomes "true" or "false", and s1 keeps its RTF form before mRE is
					// reused for the password.
					mRE.Text=CheBo_OpenWhitoutPass.Checked.ToString().ToLower();
					s1=mRE.Rtf;
					mRE.Clear();

					mRE.Text=TeBo_Password.Text;

				
					try
					{
						// Check State Connection
						if(objCon.State==System.Data.ConnectionState.Closed)objCon.Open();

						// Deleting first leaves TRoom with exactly one row after the insert.
						objCom.CommandText=" DELETE FROM [TRoom] ";
						objCom.ExecuteNonQuery();
						objCom.CommandText= " INSERT  INTO  [TRoom] (  [EngishName], [FarsiName], [Writer], [LatinName]  )  " + 
							" VALUES ( ? , ? , ? , ? )";
						// OleDb binds parameters by position, so the order of these calls must
						// match the order of the ? marks; the names are ignored.
						objCom.Parameters.AddWithValue("@EngishName", mRE.Rtf);
						objCom.Parameters.AddWithValue("@FarsiName", mRE.Rtf);
						objCom.Parameters.AddWithValue("@Writer", s1);
						objCom.Parameters.AddWithValue("@LatinName", mRE.Rtf);
						objCom.ExecuteNonQuery();
       
					}
					catch(Exception)
					{
						MessageBox.Show(" خطای جاری در بخش ایجاد رمز می باشد این عملیات به طور کامل انجام نشد لطفا عملیات را تکرار کنید و در صورت تکرار خطا این فرم را بسته و مجددا باز کنید ","اخطار",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						if(WorkType==2)
						{
							Form1.CanOpenVar=false;
							this.Close();
						}
						else this.Close();
						// The form is already closing here; the connection is still closed before
						// returning.
						objCon.Close();
						return;
					}
					if(objCon.State==System.Data.ConnectionState.Open)
						objCon.Close();


					mRE.Dispose();
					if(WorkType==2)
					{
						Form1.CanOpenVar=true;
						this.Close();
					}
					else this.Close();
				}
			}
			catch(Exception)
			{
				// Catches failures outside the database block, such as building the connection
				// from Form1.HelPath.
				MessageBox.Show(" ورود رمز با موفقیت انجام نشد لطفا دوباره تلاش کنید  "," توجه ");
			}
		}
		//---------------------------------------------
		private void Bu_Exit_Click(object sender, System.EventArgs e)
		{
			if(WorkType==2)
			{
				Form1.CanOpenVar=false;
				this.Close();
			}
			else this.Close();
		}


		//---------------------------------------------
		private void TeBo_PasswordRepit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Enter in the repeat box submits like Ok; the handler never reads its
					// arguments, so passing null is fine.
					Bu_Ok_Click(null,null);
				}
			}
			catch(Exception)
			{
			}
		}
		#endregion
		//---------------------------------------------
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
		private void InitializeComponent()
		{
			this.TeBo_PasswordRepit = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Bu_Ok = new System.Windows.Forms.Button();
			this.TeBo_Password = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Bu_Exit = new System.Windows.Forms.Button();
			this.CheBo_OpenWhitoutPass = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// TeBo_PasswordRepit
			// 
			this.TeBo_PasswordRepit.Location = new System.Drawing.Point(14, 93);
			this.TeBo_PasswordRepit.Name = "TeBo_PasswordRepit";
			this.TeBo_PasswordRepit.Size = new System.Drawing.Size(272, 22);
			this.TeBo_PasswordRepit.TabIndex = 1;
			this.TeBo_PasswordRepit.UseSystemPasswordChar = true;
			this.TeBo_PasswordRepit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TeBo_PasswordRepit_KeyUp);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(14, 73);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label1.Size = new System.Drawing.Size(112, 14);
			this.label1.TabIndex = 12;
			this.label1.Text = "لطفا رمز را تکرار کنید ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Bu_Ok
			// 
			this.Bu_Ok.Location = new System.Drawing.Point(17, 157);
			this.Bu_Ok.Name = "Bu_Ok";
			this.Bu_Ok.Size = new System.Drawing.Size(67, 23);
			this.Bu_Ok.TabIndex = 3;
			this.Bu_Ok.Text = "تایید";
			this.Bu_Ok.UseVisualStyleBackColor = true;
			this.Bu_Ok.Click += new System.EventHandler(this.Bu_Ok_Click);
			// 
			// TeBo_Password
			// 
			this.TeBo_Password.Location = new System.Drawing.Point(14, 41);
			this.TeBo_Password.Name = "TeBo_Password";
			this.TeBo_Password.Size = new System.Drawing.Size(272, 22);
			this.TeBo_Password.TabIndex = 0;
			this.TeBo_Password.UseSystemPasswordChar = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(14, 22);
			this.label4.Name = "label4";
			this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label4.Size = new System.Drawing.Size(109, 14);
			this.label4.TabIndex = 9;
			this.label4.Text = "لطفا رمز را وارد کنید ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Bu_Exit
			// 
			this.Bu_Exit.Location = new System.Drawing.Point(88, 157);
			this.Bu_Exit.Name = "Bu_Exit";
			this.Bu_Exit.Size = new System.Drawing.Size(67, 23);
			this.Bu_Exit.TabIndex = 4;
			this.Bu_Exit.Text = "خروج";
			this.Bu_Exit.UseVisualStyleBackColor = true;
			this.Bu_Exit.Click += new System.EventHandler(this.Bu_Exit_Click);
			// 
			// CheBo_OpenWhitoutPass
			// 
			this.CheBo_OpenWhitoutPass.AutoSize = true;
			this.CheBo_OpenWhitoutPass.Location = new System.Drawing.Point(17, 131);
			this.CheBo_OpenWhitoutPass.Name = "CheBo_OpenWhitoutPass";
			this.CheBo_OpenWhitoutPass.Size = new System.Drawing.Size(108, 18);
			this.CheBo_OpenWhitoutPass.TabIndex = 2;
			this.CheBo_OpenWhitoutPass.Text = "ورود بدون پسورد";
			this.CheBo_OpenWhitoutPass.UseVisualStyleBackColor = true;
			// 
			// FGetNewEditPassword
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(226)), ((System.Byte)(225)), ((System.Byte)(253)));
			this.ClientSize = new System.Drawing.Size(292, 192);
			this.ControlBox = false;
			this.Controls.Add(this.CheBo_OpenWhitoutPass);
			this.Controls.Add(this.Bu_Exit);
			this.Controls.Add(this.TeBo_PasswordRepit);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TeBo_Password);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Bu_Ok);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "FGetNewEditPassword";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ورود رمز";
			this.Load += new System.EventHandler(this.FGetNewEditPassword_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
