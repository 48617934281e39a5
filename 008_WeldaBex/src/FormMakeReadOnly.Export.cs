/*
 * Exports the bank selected in Form1 into a separate database built from a template file. The
 * template is copied into SavePath, and the chosen records are read through the searchstatment
 * query: either all of them, or one group picked from the combo box that FillGroup fills.
 * SendOutPutDatabase then rebuilds those records in dsGeneralOut1 with output-side keys for
 * titles, codes, groups and sounds, and copies the sound files they reference into a folder beside
 * the new database. ButOK_Click then writes each output table back. ArComBoxGrup keeps group IDs
 * index-aligned with the combo items, and SavePath is set by ButSavePath_Click or left at the
 * desktop.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace WeldaBex
{
	public partial class FormMakeReadOnly : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Group IDs (column 0 of TGrupe) stored at the same index as their name in ComBoxGrup, so
		/// ButOK_Click can turn SelectedIndex into the IDGrupe parameter; FillGroup clears and
		/// refills both together.
		/// </summary>
		private System.Collections.ArrayList ArComBoxGrup=new ArrayList();
		/// <summary>
		/// Folder that receives the exported file; it starts at the desktop, and ButSavePath_Click
		/// replaces it with a chosen folder plus a bank-named _ReadOnly subfolder.
		/// </summary>
		private string SavePath=Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
		/// <summary>
		/// Keeps the calling Form1 so its cmbBanks selection can be read at export time, and points
		/// both source connections at Form1.FishPath; ButOK_Click later sets the output connection
		/// to the freshly copied file.
		/// </summary>
		public FormMakeReadOnly(WeldaBex.Form1 f1)
		{
			//
			// Required for Windows Form Designer support
			//
			FR1=f1;
			InitializeComponent();
			OLEDBConnection.ConnectionString=WeldaBex.Form1.FishPath;
			
			oleDbConnection1.ConnectionString=Form1.FishPath;
			oleDbConnection2_WriteOutPut.ConnectionString="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=D:\\Documents and Settings\\Administrator\\Desktop\\empty_databaseForSetUp\\fish1.mdb;Jet OLEDB:Database Password=<db-password>";
		}


		//---------------------------------------------------funcution-------------------------------------------

		private void MakeReadOnly_Load(object sender, System.EventArgs e)
		{
			// FillGroup already shows its own message on failure, so nothing more is done here.
			try
			{
				FillGroup();
			}
			catch(Exception )
			{}
		}

		private void RBGrup_CheckedChanged(object sender, System.EventArgs e)
		{
			// The group list can be edited only while the group option is checked; ButOK_Click
			// reads it only when RBAll is not checked.
			if(RBGrup.Checked)
				ComBoxGrup.Enabled=true;
			else
				ComBoxGrup.Enabled=false;
		}

		/// <summary>
		/// Reloads the group list from TGrupe in name order, keeping the combo items, ArComBoxGrup
		/// and the autocomplete list in step, then shows the first name; the connection is closed
		/// again on both success and failure.
		/// </summary>
		private void FillGroup()
		{
			
			OleDbDataReader RD=null;
			try
			{
			
				string GTit="";
				string GSTit="";

				// All three lists are cleared together so their indexes stay aligned on every
				// reload.
				this.ComBoxGrup.Items.Clear();
				ArComBoxGrup.Clear();
				this.ComBoxGrup.AutoCompleteCustomSource.Clear();

				OLEDBCommandFish.CommandText="SELECT * FROM TGrupe ORDER BY TGrupe.NaGrupe";
				// Opening only when closed avoids the error Open raises on a connection that is
				// already open.
				if(OLEDBConnection.State.ToString()=="Closed")
					OLEDBConnection.Open();
				RD=OLEDBCommandFish.ExecuteReader();
				bool first=true;			
				while(RD.Read())
				{
					// Column 1 is read as the name and column 0 as the ID, so this depends on
					// TGrupe's column order; a null name makes GetString throw and lands in the
					// catch.
					GTit=RD.GetString(1);
					// A name already listed is skipped together with its ID, keeping indexes
					// aligned; rows (5,A), (9,A), (2,B) give items A, B and IDs 5, 2, so ID 9 is
					// unreachable.
					if(!ComBoxGrup.Items.Contains(GTit))
					{
						this.ComBoxGrup.Items.Add(GTit);
						ArComBoxGrup.Add(RD.GetValue(0));
						this.ComBoxGrup.AutoCompleteCustomSource.Add(GTit);
					}					
					// The first name in sort order is kept for display; with no rows it stays
					// empty and the combo shows no text.
					if(first)
					{
						GSTit=GTit;
						first=false;
					}
				}
				RD.Close();
				OLEDBConnection.Close();
				ComBoxGrup.Text=GSTit;
				

			}
			catch(Exception )
			{
				// The reader is still null if the failure came before ExecuteReader returned.
				if(RD!=null)
					RD.Close();
				OLEDBConnection.Close();

				System.Windows.Forms.MessageBox.Show("خطای جاری در بخش پرکردن گروه است لطفا عملیات را مجددا تکرار کنید و در صورت تکرار خطا برنامه را مجددا اجرا نمایید ",
					"توجه",System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
			}
		}



		//--------------------------انتقال اطلاعات------------------------

		private void ButOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The bank name without its extension names the output: a selected value of
				// Fish.mdb gives Fish_RO.mdb. A null SelectedValue throws here and reaches the
				// final catch.
				string CurenBankPath=System.IO.Path.GetFileNameWithoutExtension(FR1.cmbBanks.SelectedValue.ToString());
				// An empty SavePath, as GetFolderPath returns when the desktop folder cannot be
				// resolved, stops the export before any file is touched.
				if(this.SavePath=="")
				{
					System.Windows.Forms.MessageBox.Show(" هم اکنون هیچ مسیری برای ذخیره سازی مشخص نشده است ابتدا مسیر مناسب را انتخاب کنید سپس ادامه دهید ",
						"توجه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
					return;
				}
				else if(System.IO.File.Exists(SavePath+"\\"+CurenBankPath + "_RO.mdb"))
				{
					// Answering No leaves the existing file alone; Yes lets the overwriting copy
					// below replace it.
					if(System.Windows.Forms.MessageBox.Show(" در مسیر داده شده بانکی با نام  \r\n"+
						SavePath+"\\"+CurenBankPath + "_RO.mdb"+"\r\n موجود است آیا می خواهید فایل های مورد نظر جایگزین شوند ؟ در غیر این صورت مسیر را تغییر دهید و دوباره تلاش کنید ",
						"توجه",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign)==DialogResult.No)
						return;
				}



				string DBPath="";
				string OUPPath="";

				// The template under the application folder gives the output file its tables and
				// any rows it already holds.
				DBPath=Application.StartupPath+"\\empty_database\\fish1_RO.mdb";
				OUPPath=SavePath+"\\"+CurenBankPath + "_RO.mdb";
				
				//------------------------------------------------------copy file ---------------------------	
				try
				{
					// Overwriting is allowed because replacement was confirmed above; a failure
					// such as a locked file is reported and ends the export before any data is
					// read.
					System.IO.File.Copy(DBPath,OUPPath,true);
				}
				catch(Exception)
				{
					System.Windows.Forms.MessageBox.Show(" خطای جاری در بخش ایجاد بانک فقط خواندنی می باشد لطفا عملیات را تکرار کنید ",
						"توجه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);		
					return;
				}
				//--------------------------------------
							
			
				oleDbConnection2_WriteOutPut.ConnectionString="Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+OUPPath+";Jet OLEDB:Database Password=<db-password>";
				
		
				//-------------------------------download dsGenral and update dsgeneralOut
				string selectstring="";
				// Cleared first so a repeated export does not carry the previous run's group ID
				// along with the new command.
				this.oleDbDataAdapter1.SelectCommand.Parameters.Clear();
				// With RBAll every searchstatment row is exported; otherwise only the chosen
				// group, passed as the single positional ? parameter. If neither applies, the
				// command text stays empty, Fill fails and the final catch reports it.
				if(this.RBAll.Checked)
					selectstring=" SELECT     FID, GenTitle, [Query11_GeneralTitel.Title], PriGeTi, PuTitle, [Query12_PUTitel.Title], PriPuTi, PeTitle, [Query13_PeTitel.Title], PrPeTi, SoTitel, Pro1, "+
						" Pro2, Pro3, Pro4, Pro5, Pro6, Pro7, Mokhatab, [Query14_mokhatab.Title], PriMokh, Monasebat, [Query15_monasebat.Title], PriMona, MaFish, KHolFish, "+
						" TarFish, BarFish, SaveType, WrFish, DateSave, IDGrupe, NaGrupe FROM searchstatment ORDER BY FID";
				else if(this.ComBoxGrup.SelectedIndex!=-1 && this.ComBoxGrup.Text!="")
				{
					selectstring=" SELECT     FID, GenTitle, [Query11_GeneralTitel.Title], PriGeTi, PuTitle, [Query12_PUTitel.Title], PriPuTi, PeTitle, [Query13_PeTitel.Title], PrPeTi, SoTitel, Pro1, "+
						" Pro2, Pro3, Pro4, Pro5, Pro6, Pro7, Mokhatab, [Query14_mokhatab.Title], PriMokh, Monasebat, [Query15_monasebat.Title], PriMona, MaFish, KHolFish, "+
						" TarFish, BarFish, SaveType, WrFish, DateSave, IDGrupe, NaGrupe FROM searchstatment WHERE     (IDGrupe = ?) ORDER BY FID";
					// The ID comes from ArComBoxGrup at the combo's index, so typed text counts
					// only if it selected an item.
					this.oleDbDataAdapter1.SelectCommand.Parameters.AddWithValue("IDGrupe",ArComBoxGrup[ComBoxGrup.SelectedIndex]);
				}
				this.oleDbDataAdapter1.SelectCommand.CommandText=selectstring;
				// All three datasets are emptied so rows from an earlier export are not mixed into
				// this one.
				this.dataSetOutPutSetup1.Clear();
				this.dsGeneralOut1.Clear();
				this.dsGeneral1.Clear();

				// These rows drive SendOutPutDatabase, which skips any FID it has already
				// exported.
				oleDbDataAdapter1.Fill(this.dataSetOutPutSetup1);
				
				// Whole source tables are loaded so each record's group and sound links can be
				// looked up in memory.
				OleDBDA_TAudio.Fill(dsGeneral1.TAudio);
				OleDBDA_TCode.Fill(dsGeneral1.TCode);
				OleDBDA_TFish.Fill(dsGeneral1.TFish);
				OleDBDA_TGroup.Fill(dsGeneral1.TGrupe);
				OleDBDA_TMidelGrupe.Fill(dsGeneral1.TMIdelGrupe);
				OleDBDA_TNemayeh.Fill(dsGeneral1.TNemayeh);
				OleDBDA_TSound.Fill(dsGeneral1.TSound);

				// Output tables are read from the freshly copied file, so the find-or-create
				// lookups also match rows the template already holds.
				OleDBDA_Out_TAudio.Fill(dsGeneralOut1.TAudio);
				OleDBDA_Out_TCode.Fill(dsGeneralOut1.TCode);
				OleDBDA_Out_TFish.Fill(dsGeneralOut1.TFish);
				OleDBDA_Out_TGrup.Fill(dsGeneralOut1.TGrupe);
				OleDBDA_Out_TMidelGrup.Fill(dsGeneralOut1.TMIdelGrupe);
				OleDBDA_Out_TNemayeh.Fill(dsGeneralOut1.TNemayeh);
				OleDBDA_Out_TSound.Fill(dsGeneralOut1.TSound);

				//------------------------------------------------ send to output database
				SendOutPutDatabase(OUPPath,DBPath);
				
				//-------------------save --------------------
					
				OleDBDA_Out_TSound.Update(dsGeneralOut1.TSound);
				// Following TSound, the other referenced tables go out before TFish, and the link
				// tables TAudio and TMIdelGrupe go last, matching the references
				// SendOutPutDatabase built. If that method failed, it has already rejected its
				// changes, so nothing new is sent.
				OleDBDA_Out_TCode.Update(dsGeneralOut1.TCode);
				OleDBDA_Out_TGrup.Update(dsGeneralOut1.TGrupe);
				OleDBDA_Out_TNemayeh.Update(dsGeneralOut1.TNemayeh);
				OleDBDA_Out_TFish.Update(dsGeneralOut1.TFish);
				OleDBDA_Out_TAudio.Update(dsGeneralOut1.TAudio);
				OleDBDA_Out_TMidelGrup.Update(dsGeneralOut1.TMIdelGrupe);
			}
			catch(Exception )
			{
				// Any failure from the bank lookup to the table writes ends here; the copied file
				// and any tables already written are left as they are.
				System.Windows.Forms.MessageBox.Show(" خطای جاری در بخش ایجاد بانک فقط خواندنی می باشد لطفا عملیات را مجددا تکرار کنید و در صورت تکرار خطا برنامه را مجددا اجرا نمایید ",
					"توجه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);

			}
		}
		

		/// <summary>
		/// Closes the form without exporting.
		/// </summary>
		private void BuBack_Click(object sender, System.EventArgs e)
		{		
			this.Close();
		}

		/// <summary>
		/// Doubles single quotes so text can sit inside a quoted DataTable.Select literal: it's
		/// becomes it''s.
		/// </summary>
		private static string EscapeFilter(string s)
		{
			return s.Replace("'","''");
		}
		
		/// <summary>
		/// Rebuilds each selected record in dsGeneralOut1 with output-side keys, then copies the
		/// sound files it references. Titles, codes, groups and sounds are matched by text in the
		/// output tables and added when missing, so records sharing a value reuse one row. A
		/// failure shows a message and rejects all dataset changes, except a sound-copy failure,
		/// which returns and keeps the rows.
		/// </summary>
		private void SendOutPutDatabase(string DestPath, string SoursePath)
		{
			
			try
			{
				//--------------------add Row in To Code - For starter table
				System.Collections.ArrayList []Ar_Inp_Out=new ArrayList [2];
				// Index 0 holds source FIDs and index 1 the FID of each one's new output row at
				// the same position; index 0 also serves as the set of records already done.
				Ar_Inp_Out[0]=new ArrayList ();
				Ar_Inp_Out[1]=new ArrayList ();

				// Two TCode rows with no CodeID are added before any record; the CodeID 1 and 2
				// rows created below are looked up separately from them.
				System.Data.DataRow DR1_0=dsGeneralOut1.Tables["TCode"].NewRow();
				DR1_0["Title"]="مخاطب";
				DR1_0["CodeID"]=DBNull.Value;
				dsGeneralOut1.Tables["TCode"].Rows.Add(DR1_0);

				System.Data.DataRow DR2_0=dsGeneralOut1.Tables["TCode"].NewRow();
				DR2_0["Title"]="مناسبت";
				DR2_0["CodeID"]=DBNull.Value;
				dsGeneralOut1.Tables["TCode"].Rows.Add(DR2_0);

				for(int i=0;i<dataSetOutPutSetup1.Tables[0].Rows.Count;i++)
				{
					System.Data.DataRow[]inDR;
					System.Data.DataRow[]inDRFT;
					System.Data.DataRow[]inAu;
					System.Data.DataRow[]inSU;
					string inGenTitle,inPuTitle,inPeTitle;
					string inMokhatab,inMonasebat;
					string ImputID;
					string OutputID="";
					
					inGenTitle="";
					inPuTitle="";
					inPeTitle="";
					inMokhatab="";
					inMonasebat="";
					ImputID="";

					// ------------------------------------------ mother thme---------------------

				

					ImputID=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["FID"].ToString();
                    // A FID already exported is skipped, since its groups and sounds were copied
                    // from the source tables on its first row rather than from the search row.
                    if(!Ar_Inp_Out[0].Contains(ImputID))
						{

							inGenTitle="";
							inPuTitle="";
							inPeTitle="";
							inMokhatab="";
							inMonasebat="";
							inDR=null;
							inDRFT=null;
							inAu=null;
							inSU=null;

					
							// Titles form a three-level tree in TNemayeh: a general title with a
							// null PID, a PU title under it, and a PE title under that. A level is
							// resolved only when its parent was, so a PU title without a general
							// title is not exported.
							if(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query11_GeneralTitel.Title"].ToString()!="")
							{
								//---------------kole vorodi -nemayeh----------(
								inDR=dsGeneralOut1.Tables["TNemayeh"].Select("PID IS NULL and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query11_GeneralTitel.Title"].ToString())+"'");
								if(inDR.Length==0)//---------------------------new           
								{
									DataRow DR1=dsGeneralOut1.Tables["TNemayeh"].NewRow();
									DR1["Title"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query11_GeneralTitel.Title"].ToString();
									DR1["PID"]=DBNull.Value;
									dsGeneralOut1.Tables["TNemayeh"].Rows.Add(DR1);
								}


								inDR=dsGeneralOut1.Tables["TNemayeh"].Select("PID IS NULL and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query11_GeneralTitel.Title"].ToString())+"'");
								if(inDR.Length==0)
								{
									throw new Exception();
								}
								else
								{
									// This NID becomes the parent in the next level's filter, so a
									// row just added must already carry its NID when selected
									// again.
									inGenTitle=inDR[0]["NID"].ToString();

										if(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query12_PUTitel.Title"].ToString()!="")
										{
											//---------------kole vorodi -pu----------
											inDRFT=dsGeneralOut1.Tables["TNemayeh"].Select("PID="+inGenTitle +" and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query12_PUTitel.Title"].ToString())+"'");
											if(inDRFT.Length==0)//---------------------------new           
											{
												DataRow DR2=dsGeneralOut1.Tables["TNemayeh"].NewRow();
												DR2["Title"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query12_PUTitel.Title"].ToString();
												DR2["PID"]=inGenTitle;
												dsGeneralOut1.Tables["TNemayeh"].Rows.Add(DR2);
											}
											inDRFT=dsGeneralOut1.Tables["TNemayeh"].Select("PID="+inGenTitle +" and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query12_PUTitel.Title"].ToString())+"'");
											if(inDRFT.Length==0)
											{
												throw new Exception();
											}
											
											
											inPuTitle=inDRFT[0]["NID"].ToString();


												if(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query13_PeTitel.Title"].ToString()!="")
												{
													//---------------kole vorodi -pe----------
													inDR=dsGeneralOut1.Tables["TNemayeh"].Select("PID="+inPuTitle +" and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query13_PeTitel.Title"].ToString())+"'");
													if(inDR.Length==0)//---------------------------new           
													{
														DataRow DR3=dsGeneralOut1.Tables["TNemayeh"].NewRow();
														DR3["Title"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query13_PeTitel.Title"].ToString();
														DR3["PID"]=inPuTitle;
														dsGeneralOut1.Tables["TNemayeh"].Rows.Add(DR3);
													}

													inDR=dsGeneralOut1.Tables["TNemayeh"].Select("PID="+inPuTitle +" and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query13_PeTitel.Title"].ToString())+"'");
													if(inDR.Length==0)
													{
														throw new Exception();
													}
													
													inPeTitle=inDR[0]["NID"].ToString();
												}
										}
								}
								
							}
							

							// -------------------------mokhatab/monasebat-----------
							if(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query14_mokhatab.Title"].ToString()!="")
							{
								//---------------kole vorodi -mokhatab----------
								inDR=dsGeneralOut1.Tables["TCode"].Select("CodeID=1 and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query14_mokhatab.Title"].ToString())+"'");
								// Mokhatab titles live in TCode under CodeID 1, resolved with the
								// same find-or-create steps keyed by CodeID and text; the record
								// keeps the matching row's CID.
								if(inDR.Length==0)//---------------------------new           
								{
									DataRow DR5=dsGeneralOut1.Tables["TCode"].NewRow();
									DR5["Title"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query14_mokhatab.Title"].ToString();
									DR5["CodeID"]="1";
									dsGeneralOut1.Tables["TCode"].Rows.Add(DR5);
								}

								inDR=dsGeneralOut1.Tables["TCode"].Select("CodeID=1 and Title= '"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query14_mokhatab.Title"].ToString())+"'");
								if(inDR.Length==0)
								{
									throw new Exception();
								}
								
								inMokhatab=inDR[0]["CID"].ToString();
							}

							// Monasebat titles resolve the same way under CodeID 2.
							if(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query15_monasebat.Title"].ToString()!="")
							{
								
								//---------------kole vorodi -monasebat----------
								inDR=dsGeneralOut1.Tables["TCode"].Select("CodeID=2 and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query15_monasebat.Title"].ToString())+"'");
								if(inDR.Length==0)//---------------------------new           
								{
									DataRow DR6=dsGeneralOut1.Tables["TCode"].NewRow();
									DR6["Title"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query15_monasebat.Title"].ToString();
									DR6["CodeID"]="2";
									dsGeneralOut1.Tables["TCode"].Rows.Add(DR6);
								}

								inDR=dsGeneralOut1.Tables["TCode"].Select("CodeID=2 and Title='"+EscapeFilter(dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Query15_monasebat.Title"].ToString())+"'");
								if(inDR.Length==0)
								{
									throw new Exception();
								}
								
								inMonasebat=inDR[0]["CID"].ToString();
							}
							
				
					
							// ---------------------add new thme-------------!!!
					
							DataRow DR=dsGeneralOut1.TFish.NewRow();
							// An empty reference is stored as DBNull rather than an empty string.
							// The other fields are copied as text, so a source null becomes an
							// empty string.
							if(inGenTitle=="")
								DR["GenTitle"]=DBNull.Value;
							else
								DR["GenTitle"]=inGenTitle;
							DR["PriGeTi"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["PriGeTi"].ToString();

							if(inPuTitle=="")
								DR["PuTitle"]=DBNull.Value;
							else
								DR["PuTitle"]=inPuTitle;
							DR["PriPuTi"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["PriPuTi"].ToString();

							if(inPeTitle=="")
								DR["PeTitle"]=DBNull.Value;
							else
								DR["PeTitle"]=inPeTitle;
							DR["PrPeTi"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["PrPeTi"].ToString();

							DR["SoTitel"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["SoTitel"].ToString();
							DR["Pro1"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Pro1"].ToString();
							DR["Pro2"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Pro2"].ToString();
							DR["Pro3"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Pro3"].ToString();
							DR["Pro4"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Pro4"].ToString();
							DR["Pro5"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Pro5"].ToString();
							DR["Pro6"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Pro6"].ToString();
							DR["Pro7"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["Pro7"].ToString();							
						
							if(inMokhatab=="")
								DR["Mokhatab"]=DBNull.Value;
							else
								DR["Mokhatab"]=inMokhatab;
							DR["PriMokh"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["PriMokh"].ToString();

							if(inMonasebat=="")
								DR["Monasebat"]=DBNull.Value;
							else
								DR["Monasebat"]=inMonasebat;
							DR["PriMona"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["PriMona"].ToString();
						
							DR["MaFish"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["MaFish"].ToString();
							DR["KHolFish"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["KHolFish"].ToString();
							DR["TarFish"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["TarFish"].ToString();
							DR["BarFish"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["BarFish"].ToString();
							DR["SaveType"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["SaveType"].ToString();
							DR["WrFish"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["WrFish"].ToString();
							DR["DateSave"]=dataSetOutPutSetup1.Tables["searchstatment"].Rows[i]["DateSave"].ToString();

							dsGeneralOut1.Tables["TFish"].Rows.Add(DR);

							// Rows.Add appends, so the last row is the one just added; its FID,
							// not the source FID, is what the group and audio links below use.
							OutputID=dsGeneralOut1.TFish.Rows[dsGeneralOut1.TFish.Rows.Count-1]["FID"].ToString();

							// The pair is recorded right after the add so any repeat of this FID
							// is skipped.
							Ar_Inp_Out[0].Add(ImputID);
							Ar_Inp_Out[1].Add(OutputID);
							OutputID=Ar_Inp_Out[1][Ar_Inp_Out[0].IndexOf(ImputID)].ToString();

							//---------------------group--------------
							inDR=dsGeneral1.Tables["TMIdelGrupe"].Select("FID = "+ImputID);

							// Source groups are matched to output groups by name, so a group may
							// get a different IDGrupe, and two source groups with the same name
							// merge into one. If the source group row is missing, indexing
							// inDRFT[0] throws and ends in the outer catch.
							for(int Tg=0;Tg<inDR.Length;Tg++)
							{
								inDRFT=dsGeneral1.Tables["TGrupe"].Select("IDGrupe= "+inDR[Tg]["IDGrupe"].ToString());

								//----------------------mojodiat--------
								inAu=dsGeneralOut1.Tables["TGrupe"].Select("NaGrupe='"+EscapeFilter(inDRFT[0]["NaGrupe"].ToString())+"'");
								if(inAu.Length==0)//---------------------------new           
								{
									DataRow DR6=dsGeneralOut1.Tables["TGrupe"].NewRow();
									DR6["NaGrupe"]=inDRFT[0]["NaGrupe"].ToString();							
									dsGeneralOut1.Tables["TGrupe"].Rows.Add(DR6);
								}


								inAu=dsGeneralOut1.Tables["TGrupe"].Select("NaGrupe='"+EscapeFilter(inDRFT[0]["NaGrupe"].ToString())+"'");
								if(inAu.Length==0)
								{
									throw new Exception();
								}
						
								// A link is added only once per output FID and group, so merged
								// groups yield a single link; the source link's Type is carried
								// over.
								inSU=dsGeneralOut1.Tables["TMIdelGrupe"].Select("FID = "+OutputID +" and IDGrupe= "+inAu[0]["IDGrupe"].ToString());
								if(inSU.Length==0)//---------------------------new           
								{
									DataRow DRM=dsGeneralOut1.Tables["TMIdelGrupe"].NewRow();
									DRM["FID"]=OutputID;
									DRM["IDGrupe"]=inAu[0]["IDGrupe"].ToString();	
									DRM["Type"]=inDR[Tg]["Type"].ToString();	
									dsGeneralOut1.Tables["TMIdelGrupe"].Rows.Add(DRM);
								}

								inSU=dsGeneralOut1.Tables["TMIdelGrupe"].Select("FID = "+OutputID +" and IDGrupe= "+inAu[0]["IDGrupe"].ToString());
								if(inSU.Length==0)
								{
									throw new Exception();
								}


							}

							//--------------------------AUdio-------
							inAu=dsGeneral1.Tables["TAudio"].Select("FID = "+ImputID);					

							// Sounds follow the same pattern: each source TAudio row leads to its
							// TSound row, the output TSound is found or added by FileName, and a
							// TAudio link joins the new FID to that sound's SID.
							for(int t=0;t<inAu.Length;t++)
							{
								inSU=dsGeneral1.Tables["TSound"].Select("SID= "+inAu[t]["SID"].ToString());

								//----------------------mojodiat--------
								inDR=dsGeneralOut1.Tables["TSound"].Select("FileName='"+EscapeFilter(inSU[0]["FileName"].ToString())+"'");
								if(inDR.Length==0)//---------------------------new           
								{
									DataRow DR6=dsGeneralOut1.Tables["TSound"].NewRow();
									DR6["FileName"]=inSU[0]["FileName"].ToString();							
									dsGeneralOut1.Tables["TSound"].Rows.Add(DR6);
								}


								inDR=dsGeneralOut1.Tables["TSound"].Select("FileName='"+EscapeFilter(inSU[0]["FileName"].ToString())+"'");
								if(inDR.Length==0)
								{
									throw new Exception();
								}
						
								inDRFT=dsGeneralOut1.Tables["TAudio"].Select("FID = "+OutputID +" and SID= "+inDR[0]["SID"].ToString());
								if(inDRFT.Length==0)//---------------------------new           
								{
									DataRow DRTMP=dsGeneralOut1.Tables["TAudio"].NewRow();
									DRTMP["FID"]=OutputID;
									DRTMP["SID"]=inDR[0]["SID"].ToString();								
									dsGeneralOut1.Tables["TAudio"].Rows.Add(DRTMP);
								}

								inDRFT=dsGeneralOut1.Tables["TAudio"].Select("FID = "+OutputID +" and SID= "+inDR[0]["SID"].ToString());
								if(inDRFT.Length==0)
								{
									throw new Exception();
								}

							}
						}
				}

				//----------------------------copy nemayeh

				try
				{
			
					// Files are copied only after every record is built. For a bank value Fish.mdb
					// with output in folder X, they are read from DB\Fish.mdb_Sound under the
					// application folder and written to X\Fish_RO.mdb_Sound.
					string Path1,Path3,Path4;
			
					Path1=Application.StartupPath+"\\DB\\"+FR1.cmbBanks.SelectedValue.ToString()+"_Sound";
					Path3=System.IO.Path.GetDirectoryName(DestPath);
					Path4=System.IO.Path.GetFileNameWithoutExtension(FR1.cmbBanks.SelectedValue.ToString())+"_RO.mdb";

					// An existing sound folder is deleted with its contents and recreated empty,
					// so the copies below, which do not overwrite, start from a fresh folder.
					if(System.IO.Directory.Exists(Path3+"\\"+Path4+"_Sound"))
						System.IO.Directory.Delete(Path3+"\\"+Path4+"_Sound",true);

					
					System.IO.Directory.CreateDirectory(Path3+"\\"+Path4+"_Sound");
				
					// Every output TSound row is copied, including any the template already held;
					// a missing source file throws and stops the copying.
					for(int i=0;i<dsGeneralOut1.TSound.Rows.Count;i++)
					{
						string srcStr = Path1+"\\"+dsGeneralOut1.TSound.Rows[i]["FileName"].ToString();
						System.IO.File.Copy(srcStr , Path3+"\\"+Path4+ "_Sound\\" + dsGeneralOut1.TSound.Rows[i]["FileName"].ToString());
					}
				}			
				catch(Exception )
				{
					// Returning here skips the RejectChanges below, so ButOK_Click still writes
					// the built rows even though not every sound file was copied.
					MessageBox.Show(" خطای جاری در بخش انتقال فایل های صوتی می باشد لطفا عملیات را تکرار کنید ",
						"توجه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
					return;
				}						
			}
			catch(Exception )
			{
				System.Windows.Forms.MessageBox.Show(" خطای جاری در بخش ایجاد بانک فقط خواندنی می باشد لطفا عملیات را مجددا تکرار کنید و در صورت تکرار خطا برنامه را مجددا اجرا نمایید ",
					"توجه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				// Drops every row added above, including the two starter TCode rows, so the writes
				// that follow in ButOK_Click find nothing new to send.
				dsGeneralOut1.RejectChanges();
			}
		
		
		

		}

		/// <summary>
		/// Lets the user choose a parent folder, then prepares a bank-named _ReadOnly subfolder in
		/// it as SavePath.
		/// </summary>
		private void ButSavePath_Click(object sender, System.EventArgs e)
		{
			SavePath=Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			string CurenBankPath=System.IO.Path.GetFileNameWithoutExtension(FR1.cmbBanks.SelectedValue.ToString());

			bool isValid=false;
			// The dialog repeats until it returns OK with a path or Cancel; Cancel falls back to
			// the desktop, and any other result shows the dialog again.
			do
			{
				System.Windows.Forms.DialogResult result=this.FBD1.ShowDialog();
				if (result==System.Windows.Forms.DialogResult.OK&&
					FBD1.SelectedPath!="")
				{
					isValid=true;
					SavePath=FBD1.SelectedPath;
				}
				if(result==DialogResult.Cancel)
				{
					isValid=true;
					SavePath=Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				}
			}
			while(isValid==false);

			// A bank value of Fish.mdb and a chosen folder X give X\Fish_ReadOnly.
			SavePath=SavePath+"\\"+CurenBankPath+"_ReadOnly";
			// A missing folder is created; if that fails, only a message is shown and SavePath
			// keeps the new path. An existing folder is kept, with a warning that its files will
			// be replaced.
			if(!System.IO.Directory.Exists(SavePath))
			{
				try
				{
					System.IO.Directory.CreateDirectory(SavePath);
				}
				catch(Exception )
				{
					System.Windows.Forms.MessageBox.Show(" خطای جاری در بخش ایجاد پوشه جهت انتقال بانک می باشد لطفا عملیات را تکرار کنید ",
						"توجه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(" در مسیر  \r\n"+
					SavePath+"\r\n پوشه ای با همین نام موجود است لطفا مسیر را تغییر دهید در غیر این صورت فایل های مورد نظر جایگزین می شوند ",
					"توجه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							
			}
		}

	}
}
