/*
 * Shows one stored card's details read-only and fills the pickers used to search for and edit
 * cards. Load picks the mode: View fills the edit pickers and then calls FillListView for the
 * current card, while Search only switches tab and title. FillListView clears the view controls,
 * then binds each detail list of the card (template, audience, occasion, group, subject, source),
 * all read by FID, to a combo whose SelectedIndexChanged handler copies that row's priority or
 * detail fields into text boxes. The edit pickers are filled from lookup tables with a "no
 * selection" row at index 0, while change-tracking handlers are detached. State is shared with
 * frm1: the selected card tab index is used as a row index into frm1.dataSet1, whose ChangFish
 * flag marks edited cards.
 */
namespace WeldaBex {
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using Word=Microsoft.Office.Interop.Word ;
  using System.Data;
  using System.Data.OleDb;
  using System.Data.Sql;

  public partial class FrmViewManba : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components = null;
    private int notsave=0;
    private int ForAll=0;
    public int tedadfish = 0;
    /// <summary>
    /// Owning main form; this form reads its bank, card tabs and dataSet1 and refills its lists and
    /// subject tree.
    /// </summary>
    Form1 frm1=null;
    /// <summary>
    /// Mode chosen by the caller: 1 opens the View tab with data loaded, any other value opens the
    /// Search tab.
    /// </summary>
    private int show = 0;
    /// <summary>
    /// Only stores the main form and mode; nothing is queried until Load runs.
    /// </summary>
    public FrmViewManba(Form1  tempform1 , int tempshow)
    {
      show = tempshow;
      frm1 = tempform1;
      InitializeComponent();
    }

    private void FrmViewManba_Load(object sender, System.EventArgs e)
    {
      if (show==1)
      {
          tabControl1.SelectTab("View");
          // Edit pickers are filled first, so FillListView can read the default writer that
          // FillcmbNevisandehEdit puts into cmbNevisandehEdit.
          FillAllcmbEdit();
          FillListView(FishID);
      }
      else
      {
          this.Text = "جستجو";
          tabControl1.SelectTab("Search");
      }
    }
    #region Fill ListView
    /// <summary>
    /// Clears every view control, then for a saved card runs one query per detail list and binds
    /// the result. It returns an empty string on every path.
    /// </summary>
    private string FillListView(long FishID)
    {
     WeldaBex.Classes.cl_TFish TFish = new WeldaBex.Classes.cl_TFish();
     DataSet tempDataSet = TFish.GetList(" where FID=" + FishID, "");
     //set نویسنده text
     // A card not saved yet (FishID -1) has no row: it keeps the default writer.
     if (tempDataSet.Tables[0].Rows.Count != 0)
     {
     cmbNevisandehEdit.Text = tempDataSet.Tables[0].Rows[0]["WrFish"].ToString();
     MaskDateView.Text = tempDataSet.Tables[0].Rows[0]["DateSave"].ToString();
     }
     string RetErrMsg="";
     // For a card without a row this copies whatever the edit combo holds, normally the bank's
     // default writer.
     txtNevisandehView.Text = cmbNevisandehEdit.Text;
     // Handlers are detached so that dropping the data sources below does not run them against
     // emptied lists.
     cmbMokhatabView.SelectedIndexChanged-=new EventHandler(cmbMokhatabView_SelectedIndexChanged);
     cmbMonasebatView.SelectedIndexChanged-=new EventHandler(cmbMonasebatView_SelectedIndexChanged);
     cmbMozuView.SelectedIndexChanged-=new EventHandler(cmbMozuView_SelectedIndexChanged);
     cmbMokhatabView.DataSource = null;
     txtOlaviatMokhatabView.Text = "";
     cmbMonasebatView.DataSource = null;
     txtOlaviatMonasebatView.Text = "";
     cmbGruopView.DataSource = null;
     cmbMozuView.DataSource = null;
     txtMozuKolliView.Text = "";
     txtOlaviatMozuKolliView.Text="";
     txtMozuAmView.Text="";
     txtOlaviatMozuAmView.Text="";
     txtMozuKhasView.Text="";
     txtOlaviatMozuKhasView.Text="";




     // Reattached before the FishID check, so the early return for an unsaved card still leaves
     // them attached.
     cmbMozuView.SelectedIndexChanged+=new EventHandler(cmbMozuView_SelectedIndexChanged);
     cmbMonasebatView.SelectedIndexChanged+=new EventHandler(cmbMonasebatView_SelectedIndexChanged);
     cmbMokhatabView.SelectedIndexChanged+=new EventHandler(cmbMokhatabView_SelectedIndexChanged);

     // -1 marks a card that has not been saved, so every list stays empty.
     if (FishID == -1) return "";
     string query="";
     //fill قالب______________________________________________________________________
      query = " SELECT  tbl_MidelGhaleb.id, tbl_MidelGhaleb.FID, tbl_Ghaleb.nameGhaleb, tbl_MidelGhaleb.idGhaleb " + 
              " FROM tbl_MidelGhaleb INNER JOIN tbl_Ghaleb ON tbl_MidelGhaleb.idGhaleb = tbl_Ghaleb.id " ;
     WeldaBex.Classes.cl_MidelGhaleb TempCl_MidelGhaleb = new WeldaBex.Classes.cl_MidelGhaleb();
     // GetList is given the base query, the WHERE clause and the ORDER BY as separate strings.
     DataSet ds = TempCl_MidelGhaleb.GetList(query , " WHERE ( tbl_MidelGhaleb.FID = "+FishID + " )" ," order by nameGhaleb "  );
     cmbGhalebView.DataSource = ds.Tables[0];
     cmbGhalebView.DisplayMember = "nameGhaleb";
     cmbGhalebView.ValueMember = "id";
     // Reset to -1 and then set to 0 only when rows exist, so an empty list shows no selection.
     cmbGhalebView.SelectedIndex = -1;
     if (cmbGhalebView.Items.Count != 0)
       cmbGhalebView.SelectedIndex =0;
     //Fill مخاطب_____________________________________________________________________________
     query = " SELECT TCode.Title,tbl_MidelMo.CID , tbl_MidelMo.FID ," + 
             "tbl_MidelMo.id, tbl_MidelMo.Olaviat " +
             "FROM TCode  INNER JOIN tbl_MidelMo ON TCode.CID = tbl_MidelMo.CID " ;
     WeldaBex.Classes.cl_MidelMo TempClass = new WeldaBex.Classes.cl_MidelMo();
     // Audience and occasion rows share tbl_MidelMo and are told apart only by CodeID, 1 here and
     // 2 in the next block.
     DataSet tempDataSetmokhatab = TempClass.GetList(query , " WHERE (((tbl_MidelMo.FID)="+FishID + ") AND ((tbl_MidelMo.CodeID)="+1+"))" ," order by Title "  );
     // Detached while binding so that only the explicit SelectedIndex = 0 below runs the handler,
     // once, filling the priority box from the first row.
     cmbMokhatabView.SelectedIndexChanged-=new EventHandler(cmbMokhatabView_SelectedIndexChanged);
     cmbMokhatabView.DataSource = tempDataSetmokhatab.Tables[0];
     cmbMokhatabView.DisplayMember = "Title";
     cmbMokhatabView.ValueMember = "id";
     cmbMokhatabView.SelectedIndex = -1;
     cmbMokhatabView.SelectedIndexChanged+=new EventHandler(cmbMokhatabView_SelectedIndexChanged);
     if (cmbMokhatabView.Items.Count != 0)
       cmbMokhatabView.SelectedIndex =0;
     //Fill مناسبت______________________________________________________________
     query = "SELECT TCode.Title,tbl_MidelMo.CID,tbl_MidelMo.FID , tbl_MidelMo.id, tbl_MidelMo.Olaviat " +
       "FROM TCode  INNER JOIN tbl_MidelMo ON TCode.CID = tbl_MidelMo.CID " ;
     WeldaBex.Classes.cl_MidelMo TempClass2 = new WeldaBex.Classes.cl_MidelMo();

     DataSet tempDataSetMonasebat = TempClass2.GetList(query , " WHERE (((tbl_MidelMo.FID)="+FishID + ") AND ((tbl_MidelMo.CodeID)="+2+"))" ," order by Title "  );
     cmbMonasebatView.SelectedIndexChanged-=new EventHandler(cmbMonasebatView_SelectedIndexChanged);
     cmbMonasebatView.DataSource = tempDataSetMonasebat.Tables[0];
     cmbMonasebatView.DisplayMember = "Title";
     cmbMonasebatView.ValueMember = "id";
     cmbMonasebatView.SelectedIndex = -1;
     cmbMonasebatView.SelectedIndexChanged+=new EventHandler(cmbMonasebatView_SelectedIndexChanged);
     if (cmbMonasebatView.Items.Count != 0)
       cmbMonasebatView.SelectedIndex =0;
       // Fill گروه_________________________________________---

     query = "SELECT TMIdelGrupe.FID,TMIdelGrupe.IDGrupe,TGrupe.NaGrupe, TMIdelGrupe.id " +
             "FROM TGrupe  INNER JOIN TMIdelGrupe ON TGrupe.IDGrupe = TMIdelGrupe.IDGrupe " ;
     WeldaBex.Classes.cl_TMIdelGrupe TempClass3= new WeldaBex.Classes.cl_TMIdelGrupe();
     DataSet tempDataSetGroup = TempClass3.GetList(query , " WHERE ( TMIdelGrupe.FID = "+FishID + " )" ," order by NaGrupe "  );
     cmbGruopView.DataSource = tempDataSetGroup.Tables[0];
     cmbGruopView.DisplayMember = "NaGrupe";
     cmbGruopView.ValueMember = "id";
     cmbGruopView.SelectedIndex = -1;
     if (cmbGruopView.Items.Count != 0)
       cmbGruopView.SelectedIndex=0;
      // FILL موضوع________________________________________ 
     query = " SELECT tbl_MidelMozu.id ,tbl_MidelMozu.FID, tbl_MidelMozu.MozuKolli ," +
       "tbl_MidelMozu.MozuAm , tbl_MidelMozu.MozuKhas , TNemayeh.Title AS MozuKolliV, " + 
             "tbl_MidelMozu.OlaviatKolli, " +
             "switch( ISNULL(TNemayeh_1.Title),\"\",not ISNULL(TNemayeh_1.Title),TNemayeh_1.Title ) AS MozuAmV , " + 
             "tbl_MidelMozu.OlaviatAm, tbl_MidelMozu.Mozu, tbl_MidelMozu.OlaviatMozu , " + 
             "switch( ISNULL(TNemayeh_2.Title),\"\",not ISNULL(TNemayeh_2.Title),TNemayeh_2.Title ) AS MozuKhasV , " +   
             "tbl_MidelMozu.OlaviatKhas , tbl_MidelMozu.Sath, ParentPathName AS FullTitel " +
             " FROM ((tbl_MidelMozu LEFT JOIN TNemayeh ON tbl_MidelMozu.MozuKolli = TNemayeh.NID) " +
             " LEFT JOIN TNemayeh AS TNemayeh_1 ON tbl_MidelMozu.MozuAm = TNemayeh_1.NID) " +
             " LEFT JOIN TNemayeh AS TNemayeh_2 ON tbl_MidelMozu.MozuKhas = TNemayeh_2.NID ";
     WeldaBex.Classes.cl_MidelMozu TempCodesListMidelMozu = new WeldaBex.Classes.cl_MidelMozu();
     // Rows are ordered by general priority, then the second- and third-level subject ids.
     DataSet tempCodesListMidelMozu = TempCodesListMidelMozu.GetList(query , " WHERE ( tbl_MidelMozu.FID = "+FishID + " )" ," order by OlaviatKolli,MozuAm,MozuKhas "  );
     cmbMozuView.SelectedIndexChanged-=new EventHandler(cmbMozuView_SelectedIndexChanged);
     cmbMozuView.DataSource = tempCodesListMidelMozu.Tables[0];
     cmbMozuView.DisplayMember = "FullTitel";
     cmbMozuView.ValueMember = "id";
     cmbMozuView.SelectedIndex = -1;
     cmbMozuView.SelectedIndexChanged+=new EventHandler(cmbMozuView_SelectedIndexChanged);
     if (cmbMozuView.Items.Count != 0)
       cmbMozuView.SelectedIndex =0;
     //____Fill منبع
     WeldaBex.Classes.cl_FishManaba TFishManaba = new WeldaBex.Classes.cl_FishManaba();
	   string query_manba = " SELECT tbl_FishManaba.id, tbl_FishManaba.FID, tbl_FishManaba.SoTitel, tbl_FishManaba.Pro1  ," +
	     " tbl_FishManaba.Pro2, tbl_FishManaba.Pro3, tbl_FishManaba.Pro4, tbl_FishManaba.Pro5, tbl_FishManaba.Pro6  ," +
	     " tbl_FishManaba.Pro7, tbl_FishManaba.Pro8, tbl_FishManaba.Pro9, tbl_FishManaba.Pro10, tbl_FishManaba.State ,  " +
	     " Switch([SoTitel]=0,\"کتاب\",[SoTitel]=1,\"قرآن\" ,[SoTitel]=2,\"مطبوعات\",[SoTitel]=3,\"اینترنت\",[SoTitel]=4,\"سی دی\", " +
	     " [SoTitel]=5,\"نقل قول\",[SoTitel]=6,\"سایر\") AS NameManba  FROM tbl_FishManaba ";
     DataSet ds_manba = TFishManaba.GetList(query_manba,  " where FID =" + FishID , " ORDER BY tbl_FishManaba.SoTitel ");
     // With no sources the combo and the source tabs are left with no selection.
     if (ds_manba.Tables[0].Rows.Count == 0)
     {
			 cmbManabeVirw.SelectedIndex = -1;
			 tabControlManbaView.SelectedIndex = -1;
     }
     else
     {
			 // The handler is attached only while the data source is bound, so the selection
			 // change raised by binding fills the tab for the first source. It is removed right
			 // after.
			 cmbManabeVirw.SelectedIndexChanged += new EventHandler(cmbManabe_SelectedIndexChanged);
			 cmbManabeVirw.DataSource = ds_manba.Tables[0];
			 cmbManabeVirw.DisplayMember = "NameManba";
			 cmbManabeVirw.ValueMember = "id";
			 cmbManabeVirw.SelectedIndexChanged-=new EventHandler(cmbManabe_SelectedIndexChanged);
     }
     
	   return RetErrMsg;
    }
    /// <summary>
    /// Copies the Olaviat column of the chosen audience row. The -1 check skips rows whose id value
    /// is -1.
    /// </summary>
    private void cmbMokhatabView_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if ( cmbMokhatabView.SelectedItem == null || cmbMokhatabView.SelectedValue.ToString()=="-1")
        return;
      txtOlaviatMokhatabView.Text = ((DataRowView)cmbMokhatabView.SelectedItem)["Olaviat"].ToString();
    }

    private void cmbMonasebatView_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if ( cmbMonasebatView.SelectedItem == null || cmbMonasebatView.SelectedValue.ToString()=="-1")
        return;
      txtOlaviatMonasebatView.Text = ((DataRowView)cmbMonasebatView.SelectedItem)["Olaviat"].ToString();
    }
    /// <summary>
    /// Shows the chosen subject row's OlaviatMozu and its full path title. The guard covers a
    /// cleared list.
    /// </summary>
    private void cmbMozuView_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (cmbMozuView.SelectedItem == null || cmbMozuView.SelectedIndex == -1)
        return;
        txtOlaviatKolli.Text = ((DataRowView)cmbMozuView.SelectedItem)["OlaviatMozu"].ToString();
        txtcmbMozuView.Text = cmbMozuView.Text;
    }

    /// <summary>
    /// Reads SoTitel and Pro1 to Pro7 from the chosen source row, switches tabControlManbaView to
    /// tab index SoTitel, and writes the fields into that tab's boxes. For example, SoTitel 3 fills
    /// the four internet boxes from Pro1 to Pro4. SoTitel 6, or any value without a case, selects
    /// the tab but writes no box.
    /// </summary>
    private void cmbManabe_SelectedIndexChanged(object sender, System.EventArgs e)
    {
			if (cmbManabeVirw.SelectedItem == null || cmbManabeVirw.SelectedIndex == -1)
				return ;
			DataRowView r = (DataRowView)cmbManabeVirw.SelectedItem;
			string pro1 = "";
			string pro2 = "";
			string pro3 = "";
			string pro4 = "";
			string pro5 = "";
			string pro6 = "";
			string pro7 = "";
			int SoTitel = System.Convert.ToInt32(r["SoTitel"]);
			pro1 = r["Pro1"].ToString();
			pro2 = r["Pro2"].ToString();
			pro3 = r["Pro3"].ToString();
			pro4 = r["Pro4"].ToString();
			pro5 = r["Pro5"].ToString();
			pro6 = r["Pro6"].ToString();
			pro7 = r["Pro7"].ToString();
			tabControlManbaView.SelectedIndex = SoTitel;
			switch (SoTitel)
			{
				case (0):
					this.txtketabOnvanView.Text = pro1;
					this.txtKetabChapView.Text = pro2;
					this.txtketabNevisandehView.Text = pro3;
					this.txtKetabJeldView.Text = pro4;
					this.txtKetabNasherView.Text = pro5;
					this.txtKetabSafheView.Text = pro6;
					break;
				case (1):
					this.txtSurehNameView.Text = pro1;
					this.txtSurehShomarehView.Text = pro2;
					this.txtSafheView.Text = pro3;
					this.txtAzAyeView.Text = pro4;
					this.txtTaAyeView.Text = pro5;
					this.txtTozihatView.Text = pro6;
					// Pro7 must read as True or False, since Convert.ToBoolean throws
					// FormatException on other text.
					this.chboxOsmanView.Checked = System.Convert.ToBoolean(pro7);
					break;
				case (2):
					this.txtMatNoView.Text = pro1 ;
					this.txtMatDateView.Text = pro2;
					this.txtMatNameView.Text = pro3;
					this.txtMatNevisandeView.Text = pro4;
					this.txtMatShomarehView.Text = pro5;
					this.txtMatSafheView.Text = pro6;
					break;
				case (3):
					this.txtInternetAddressView.Text = pro1;
					this.txtInternetNameView.Text = pro2;
					this.txtInternetNevisandeView.Text = pro3;
					this.txtInternetNaqleqolView.Text = pro4;
					break;
				case (4):
					this.txtCDNameView.Text = pro1;
					this.txtCDTolidKonandeView.Text = pro2;
					this.txtCDNegareshView.Text = pro3;
					this.txtCDTozihView.Text = pro4;
					break;
				case (5):
					this.txtNaqlQolGuyandeView.Text = pro1 ;
					this.txtNaqlQolMakanView.Text = pro2;
					this.txtNaqlQolMonasebatView.Text = pro3;
					this.txtNaqlQolTelView.Text = pro4;
					this.txtNaqlQolDateView.Text = pro5;
					this.txtNaqlQolEmailView.Text = pro6;
					break;
			}
    }

    /// <summary>
    /// Fuller variant of the subject handler: it fills all three levels' titles and priorities,
    /// plus the overall priority and path.
    /// </summary>
    private void cmbMozuView_SelectedIndexChanged_1(object sender, System.EventArgs e)
    {
      if (cmbMozuView.SelectedItem == null || cmbMozuView.SelectedIndex == -1)
        return;
      txtMozuKolliView.Text = ((DataRowView)cmbMozuView.SelectedItem)["MozuKolliV"].ToString();
      txtOlaviatMozuKolliView.Text = ((DataRowView)cmbMozuView.SelectedItem)["OlaviatKolli"].ToString();
      txtMozuAmView.Text = ((DataRowView)cmbMozuView.SelectedItem)["MozuAmV"].ToString();
      txtOlaviatMozuAmView.Text = ((DataRowView)cmbMozuView.SelectedItem)["OlaviatAm"].ToString();
      txtMozuKhasView.Text = ((DataRowView)cmbMozuView.SelectedItem)["MozuKhasV"].ToString();
      txtOlaviatMozuKhasView.Text = ((DataRowView)cmbMozuView.SelectedItem)["OlaviatKhas"].ToString();
      txtOlaviatKolli.Text = ((DataRowView)cmbMozuView.SelectedItem)["OlaviatMozu"].ToString();
      txtcmbMozuView.Text = cmbMozuView.Text;
    }
    #endregion
    #region Fill ComboBox For Edit
    /// <summary>
    /// Detaches every change-tracking handler, including the main form's card-list handler, before
    /// refilling the lists, then reattaches them. This way filling the lists and frm1.FillFishID do
    /// not mark a card as changed or reload it. It always returns an empty string.
    /// </summary>
    private string FillAllcmbEdit()
    {
     cmbGruopEdit.TextChanged-=new EventHandler(CurentFishChangFun);
     cmbGhalebEdit.TextChanged-=new EventHandler(CurentFishChangFun);
     cmbMokhatabEdit.TextChanged-=new EventHandler(CurentFishChangFun);
     cmbMonasebatEdit.TextChanged-=new EventHandler(CurentFishChangFun);
     cmbNevisandehEdit.TextChanged-=new EventHandler(CurentFishChangFun);
     cmbMozuKolliEdit.TextChanged-=new EventHandler(CurentFishChangFun);
     cmbMozuKolliEdit.SelectedIndexChanged -= new EventHandler(cmbFishMozuKolli_SelectedIndexChanged);
     frm1.cmbFishID.SelectedIndexChanged-=new EventHandler(frm1.cmbFishID_SelectedIndexChanged);
     FillcmbGroupEdit();//گروه
     FillcmbGhalebEdit();//قالب
     FillcmbMokhatabEdit();//مخاطب
     FillcmbMonasebatEdit();//مناسبت

     FillcmbMozuKolliEdit();
     FillStatus();
     FillcmbNevisandehEdit();

     //===Fill  for SearchCase
     FillcmbNevisandehSearch();
      
     frm1.FillFishID();
     // Source codes 0, 2, 3, 4 and 5 are refilled. Code 1 has no case in Fill_All_Sourse.
     Fill_All_Sourse(0);///ketab
     Fill_All_Sourse(2);///matbooat
     Fill_All_Sourse(3);///internet
     Fill_All_Sourse(4);///cd
     Fill_All_Sourse(5);///naghleGhole

     cmbGruopEdit.TextChanged+=new EventHandler(CurentFishChangFun);
     cmbGhalebEdit.TextChanged+=new EventHandler(CurentFishChangFun);
     cmbMokhatabEdit.TextChanged+=new EventHandler(CurentFishChangFun);
     cmbMonasebatEdit.TextChanged+=new EventHandler(CurentFishChangFun);
     cmbNevisandehEdit.TextChanged+=new EventHandler(CurentFishChangFun);
     cmbMozuKolliEdit.TextChanged+=new EventHandler(CurentFishChangFun);
     cmbMozuKolliEdit.SelectedIndexChanged += new EventHandler(cmbFishMozuKolli_SelectedIndexChanged);
     frm1.cmbFishID.SelectedIndexChanged+=new EventHandler(frm1.cmbFishID_SelectedIndexChanged);

      return "";
    }

    /// <summary>
    /// Asks the main form to refill the lookup list for source code i. An unknown code does
    /// nothing. Any exception is caught and shown as a message asking the user to retry and, if it
    /// repeats, to restart the program.
    /// </summary>
    private void Fill_All_Sourse(int i)
    {
      try
      {
        switch(i)
        {
          case(0)://"Ketab":
            frm1.Fill_SoursKetab();
            break;
          case(2):// "Matboat":
            frm1.Fill_SoursMatboat();
            break;
          case(3)://"Internet":
            frm1.Fill_SoursInternet();
            break;
          case(4)://"CD":
            frm1.Fill_SoursCD();
            break;
          case(5)://"NaghleGhol":
            frm1.Fill_SoursNaghleGhole();
            break;
        }

      }
      catch(Exception)
      {
        MessageBox.Show(" خطای جاری در بخش منابع است لطفا عملیات را مجددا تکرار کنید و در صورت تکرار خطا برنامه را مجددا اجرا نمایید "  , "توجه",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk,  MessageBoxDefaultButton.Button1,  MessageBoxOptions.RightAlign);
      }        
    }

    /// <summary>
    /// Empties every edit combo and zeroes the priority spinners. Clearing raises TextChanged into
    /// change tracking, so the current card's ChangFish value is read first and written back
    /// afterwards, leaving the flag as it was. Errors are ignored.
    /// </summary>
    private void clearAllCombo()
    {
      try
      {
        int tempIndex = 0; 
        bool r = true;
        if (frm1.tabControlFishes.SelectedIndex != -1)
        {
          tempIndex = frm1.tabControlFishes.SelectedIndex;
          // The card tab index is used directly as the row index in frm1.dataSet1.Tables[0].
          r = Convert.ToBoolean(frm1.dataSet1.Tables[0].Rows[tempIndex]["ChangFish"]);
        }

        cmbGruopEdit.SelectedIndex = -1;
        cmbGruopEdit.Text = "";

        cmbGhalebEdit.SelectedIndex = -1;
        cmbGhalebEdit.Text = "";

        cmbMonasebatEdit.SelectedIndex = -1;
        cmbMonasebatEdit.Text = "";

        cmbMozuKolliEdit.SelectedIndex = -1;
        cmbMozuKolliEdit.Text = "";
        cmbMozuAmEdit.SelectedIndex = -1;
        cmbMozuAmEdit.Text = "";
        cmbMozuKhasEdit.SelectedIndex = -1;
        cmbMozuKhasEdit.Text = "";


        cmbMokhatabEdit.SelectedIndex = -1;
        cmbMokhatabEdit.Text = "";
        numericMozuKolliEdit.Value = 0;
        numericMozuAmEdit.Value = 0;
        numericMozuKhasEdit.Value = 0;
        numericMokhatabEdit.Value = 0;
        numericMonasebatEdit.Value = 0;

        if (frm1.tabControlFishes.SelectedIndex != -1)
        {
          frm1.dataSet1.Tables[0].Rows[tempIndex]["ChangFish"] = r;
        }
      }
      catch(Exception)
      { }
    }

    /// <summary>
    /// Puts today's date, as formatted by BaseClass.GetCurentDate, into the edit date box. Errors
    /// are ignored.
    /// </summary>
    private void Fill_Date()
    {
      try
      {
        this.maskDateEdit.Text = Classes.BaseClass.BaseClass.GetCurentDate();
      }
      catch(Exception)
      {}
    }
    #endregion
    #region Fill کمبوکمNevisandehbox
    /// <summary>
    /// Fills the writer combo from the stored card writers and selects the bank's default writer.
    /// It does nothing while no bank is selected or the bank value is -1.
    /// </summary>
    private void FillcmbNevisandehEdit()
    {
      if (frm1.cmbBanks.SelectedValue == null || frm1.cmbBanks.SelectedValue.ToString() == "-1")
        return;
      Classes.cl_TFish TFish = new WeldaBex.Classes.cl_TFish();
      DataSet tempDataSet = TFish.GetListNevisandeh("" , " order by WrFish " );
    
      //******* حذف نام نویسنده های خالی
      for (int i=0;i<tempDataSet.Tables[0].Rows.Count;i++)
      {
        if (tempDataSet.Tables[0].Rows[i]["WrFish"].ToString().Trim() == "")
        {
          // Delete only marks a loaded row as Deleted without removing it, so the index loop still
          // reaches every row, and the bound view hides the marked rows.
          tempDataSet.Tables[0].Rows[i].Delete();
        }
      }
      //add writer
      string writer="";
      if (frm1.cmbBanks.SelectedItem !=null && 
        ((DataRowView)frm1.cmbBanks.SelectedItem)["DefultWriter"].ToString().Trim() != "") 
      {
        writer=((DataRowView)frm1.cmbBanks.SelectedItem)["DefultWriter"].ToString();
        // Select skips deleted rows. Quotes are doubled for the filter expression, so a'b is
        // searched as 'a''b'. The default writer is appended only when no row already has that
        // name.
        if (tempDataSet.Tables[0].Select(" WrFish = '"+ writer.Replace("'", "''") + "'").Length ==0)
        {
          DataRow NewRow = tempDataSet.Tables[0].NewRow();
          NewRow["WrFish"] = writer;
          tempDataSet.Tables[0].Rows.Add(NewRow);
        }
      }

      this.cmbNevisandehEdit.DataSource = tempDataSet.Tables[0];
      this.cmbNevisandehEdit.DisplayMember = "WrFish";
      // Text is set only when a default writer exists. Otherwise the combo keeps the selection
      // that binding gives it.
      if (this.cmbNevisandehEdit.Items.Count != 0 && writer!="")
      {
        this.cmbNevisandehEdit.Text = writer;
      }
    }

    /// <summary>
    /// Same writer list as the edit combo, but for search. A "no selection" row goes first, and it
    /// is selected.
    /// </summary>
    private void FillcmbNevisandehSearch()
    {
      if (frm1.cmbBanks.SelectedValue == null || frm1.cmbBanks.SelectedValue.ToString() == "-1")
        return;
      Classes.cl_TFish TFish = new WeldaBex.Classes.cl_TFish();

      DataSet tempDataSet = TFish.GetListNevisandeh("" , " order by WrFish " );
      //******* حذف نام نویسنده های خالی
      for (int i=0;i<tempDataSet.Tables[0].Rows.Count;i++)
      {
        if (tempDataSet.Tables[0].Rows[i]["WrFish"].ToString().Trim() == "")
        {
          tempDataSet.Tables[0].Rows[i].Delete();
        }
      }
      // AcceptChanges removes the rows marked deleted, so the placeholder inserted next really
      // sits at index 0.
      tempDataSet.AcceptChanges();
      DataRow NewRow = tempDataSet.Tables[0].NewRow();
      NewRow["WrFish"] ="بدون انتخاب";
      tempDataSet.Tables[0].Rows.InsertAt(NewRow,0);


      //add writer
      string writer="";
      if (frm1.cmbBanks.SelectedItem !=null && 
        ((DataRowView)frm1.cmbBanks.SelectedItem)["DefultWriter"].ToString().Trim() != "") 
      {
        writer=((DataRowView)frm1.cmbBanks.SelectedItem)["DefultWriter"].ToString();
        if (tempDataSet.Tables[0].Select(" WrFish = '"+ writer.Replace("'", "''") + "'").Length ==0)
        {
          DataRow NewRowWriter = tempDataSet.Tables[0].NewRow();
          NewRowWriter["WrFish"] = writer;
          tempDataSet.Tables[0].Rows.Add(NewRowWriter);
        }
      }

      this.cmbNevisandehSearch.DataSource = tempDataSet.Tables[0];
      this.cmbNevisandehSearch.DisplayMember = "WrFish";
      this.cmbNevisandehSearch.SelectedIndex = 0;
    }

    #endregion
    #region Fill چکباکسpanelStatus
    private void FillStatus()
    {
    }
    #endregion

    #region Fill کشوپوز
    /// <summary>
    /// Binds all groups ordered by name, with a "no selection" row whose IDGrupe is -1 at index 0.
    /// </summary>
    internal void FillcmbGroupEdit()
    {
      WeldaBex.Classes.cl_TGrupe TGrupe = new WeldaBex.Classes.cl_TGrupe();
      DataSet tempDataSet = TGrupe.GetList("" , " order by NaGrupe ");
      DataRow r = tempDataSet.Tables[0].NewRow();
      r["NaGrupe"] = "بدون انتخاب";
      r["IDGrupe"] = "-1";
      tempDataSet.Tables[0].Rows.InsertAt(r,0);
      this.cmbGruopEdit.DataSource = tempDataSet.Tables[0];
      this.cmbGruopEdit.DisplayMember = "NaGrupe";
      this.cmbGruopEdit.ValueMember = "IDGrupe";
    }

    /// <summary>
    /// Binds all templates with a "no selection" row of id -1 first, then clears the selection so
    /// no template is preselected.
    /// </summary>
    internal void FillcmbGhalebEdit()
    {
      WeldaBex.Classes.cl_Ghaleb cl_Ghaleb = new WeldaBex.Classes.cl_Ghaleb();
      DataSet tempDataSet = cl_Ghaleb.GetList("" , " order by NameGhaleb ");
      DataRow r = tempDataSet.Tables[0].NewRow();
      r["NameGhaleb"] = "بدون انتخاب";
      r["id"] = "-1";
      tempDataSet.Tables[0].Rows.InsertAt(r,0);
      this.cmbGhalebEdit.DataSource = tempDataSet.Tables[0];
      this.cmbGhalebEdit.DisplayMember = "NameGhaleb";
      this.cmbGhalebEdit.ValueMember = "id";
      this.cmbGhalebEdit.SelectedIndex = -1;
    }

    #endregion

    #region Fill موضوع
    /// <summary>
    /// On Enter, InserNoOnvan first fills any empty upper subject levels. If the typed general
    /// subject is not empty, not the placeholder and not yet a level-1 title in the list, it is
    /// stored through AddMozuKolli. The id now selected is used for a new node in the main form's
    /// subject tree. Any exception is ignored.
    /// </summary>
    private void cmbMozuKolliEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
          this.InserNoOnvan();
          string item = this.cmbMozuKolliEdit.Text ;
          if (item != "" && item!="بدون انتخاب")
          {
            if (( ((DataTable)this.cmbMozuKolliEdit.DataSource).Select(string.Format(" Title= '{0}' and Sath={1} ",item.Replace("'", "''"),1))).Length == 0 )
            {
              string tempErrorString = "";
              this.AddMozuKolli(item,true,tempErrorString);
              long temp = System.Convert.ToInt64(cmbMozuKolliEdit.SelectedValue);
              this.AddNodeToTreeMozuKolli(item,temp);
            }
          }
        }
      }
      catch(Exception)
      {

      }
    }
    /// <summary>
    /// Adds a level-1 subject. A blank or placeholder title returns a message saying a subject is
    /// empty. A title already in the combo's table returns an empty string and changes nothing.
    /// Otherwise the row is inserted with PID 0 and Sath 1, unless the database already has it.
    /// Both subject lists are then refilled, and the title is selected.
    /// </summary>
    internal string AddMozuKolli(string Titel , bool DoRefresh , string ParentPath)
    {
      string errorString=""; 
      Titel = Titel.Trim();
      if (Titel == "" || Titel == "بدون انتخاب")
        return "موضوعی خالی است";

      if (((DataTable)this.cmbMozuKolliEdit.DataSource).Select(" Title = '"+ Titel.Replace("'", "''") + "'").Length != 0)
        return errorString;
      WeldaBex.Classes.cl_TNemayeh TNemayeh = new WeldaBex.Classes.cl_TNemayeh();
      DataSet tempDataSet = TNemayeh.GetList(string.Format(" where Title= '{0}' and Sath={1} " , Titel.Replace("'", "''"),1) );
      if (tempDataSet.Tables[0].Rows.Count == 0 )
      {
        TNemayeh.Title = Titel;
        TNemayeh.PID = 0;
        TNemayeh.Sath = 1;
        TNemayeh.insert();
      } 
      else
      {}
      this.FillcmbMozuKolliEdit();
      // Lets pending window messages run between refilling the edit list and refilling the search
      // list.
      Application.DoEvents();
      this.FillcmbMozuKolliSearch();
      // Setting Text after the refill selects the matching row, which gives the caller a
      // SelectedValue to read.
      cmbMozuKolliEdit.Text = Titel;
      return errorString;
    }
    /// <summary>
    /// Builds a tree node for a level-1 subject and appends it under the first root of
    /// frm1.treeView_mozu. For ID 42 the node name is "mozu142", with image 1 and node type 1. It
    /// always returns an empty string.
    /// </summary>
    private string AddNodeToTreeMozuKolli(string Titel , long ID )
    {
      TreeNode tempTreeNode = new TreeNode(Titel);

      tempTreeNode.Name= "mozu1" + ID.ToString();

      tempTreeNode.ImageIndex = 1;
      tempTreeNode.SelectedImageIndex = 1;
      Classes.BaseClass.cl_NodeProperties myNodeProperties = new WeldaBex.Classes.BaseClass.cl_NodeProperties();
      // FishID 0 marks a subject node not tied to any card.
      myNodeProperties.FishID = 0;
      myNodeProperties.NodeID = ID;
      myNodeProperties.NodeType = 1;
      tempTreeNode.Tag =	myNodeProperties;
      frm1.treeView_mozu.Nodes[0].Nodes.Add(tempTreeNode);
	    return "";
    }

    /// <summary>
    /// Fills empty upper subject levels with NoOnvan whenever a lower level has text. For example,
    /// general "" with specific "X" and an empty middle level becomes NoOnvan, NoOnvan, "X". If all
    /// levels are set or all are empty, nothing changes.
    /// </summary>
    internal void InserNoOnvan()
    {
      bool tf = false;
      string reserve1;
      string reserve2;
      if ((this.cmbMozuKolliEdit.Text.Trim() =="" || this.cmbMozuKolliEdit.Text.Trim() =="بدون انتخاب") )
      {
        if ( (this.cmbMozuAmEdit.Text.Trim() == "" || this.cmbMozuAmEdit.Text.Trim() =="بدون انتخاب"))
        {
          if ((this.cmbMozuKhasEdit.Text.Trim() =="" || this.cmbMozuKhasEdit.Text.Trim() =="بدون انتخاب"))
          {
          }
          else
          {
            // Lower values are saved first and written back after the upper ones, so any change
            // that setting an upper combo causes in the lower combos is undone.
            reserve1 = this.cmbMozuKhasEdit.Text;
            this.cmbMozuKolliEdit.Text = NoOnvan;
            this.cmbMozuAmEdit.Text = NoOnvan;
            this.cmbMozuKhasEdit.Text = reserve1;
            tf = true;
          }
        }
        else
        {
          reserve1 = this.cmbMozuAmEdit.Text;
          reserve2 = this.cmbMozuKhasEdit.Text;
          this.cmbMozuKolliEdit.Text = NoOnvan;
          this.cmbMozuAmEdit.Text = reserve1;
          this.cmbMozuKhasEdit.Text=reserve2;
          tf = true;
        }
      }
      else
      {
        if ((this.cmbMozuAmEdit.Text.Trim() =="" || this.cmbMozuAmEdit.Text.Trim() =="بدون انتخاب" ) )
        {                            
          if ((this.cmbMozuKhasEdit.Text.Trim() =="" || this.cmbMozuKhasEdit.Text.Trim() =="بدون انتخاب"))
          {
          }
          else
          {
            reserve2 = this.cmbMozuKhasEdit.Text ;
            this.cmbMozuAmEdit.Text = NoOnvan;
            this.cmbMozuKhasEdit.Text = reserve2;
            tf = true;
          }
        }
        else
        {}
      }
      // Only when a level was filled, and a card tab is selected, is that card marked as changed.
      if (tf)
        if (frm1.tabControlFishes.SelectedIndex != -1)
      { 
         frm1.dataSet1.Tables[0].Rows[frm1.tabControlFishes.SelectedIndex]["ChangFish"] = true;
      }
    }
    /// <summary>
    /// Binds level-1 subjects for searching, with a "no selection" row (NID -1, PID null) first.
    /// </summary>
    private void FillcmbMozuKolliSearch()
    {
      WeldaBex.Classes.cl_TNemayeh cl_TNemayeh = new WeldaBex.Classes.cl_TNemayeh();
      DataSet tempDataSet = cl_TNemayeh.GetList(" where Sath = "+ 1  , " order by Title " );
      DataRow r = tempDataSet.Tables[0].NewRow();
      r["NID"] = -1;
      r["PID"] = System.DBNull.Value;
      r["Title"] = "بدون انتخاب";
      tempDataSet.Tables[0].Rows.InsertAt(r,0);
      this.cmbMozuKolliSearch.DataSource = tempDataSet.Tables[0];
      this.cmbMozuKolliSearch.DisplayMember = "Title";
      this.cmbMozuKolliSearch.ValueMember = "NID";
      // Going through -1 makes selecting index 0 a real change, even when index 0 was already
      // selected.
      this.cmbMozuKolliSearch.SelectedIndex = -1;
      this.cmbMozuKolliSearch.SelectedIndex = 0;
    }

    /// <summary>
    /// Binds level-1 subjects for editing, with a "no selection" row of NID -1, PID 0 and Sath 1
    /// first. It does not detach handlers itself.
    /// </summary>
    internal void FillcmbMozuKolliEdit()
    {
      WeldaBex.Classes.cl_TNemayeh cl_TNemayeh = new WeldaBex.Classes.cl_TNemayeh();
      DataSet tempDataSet = cl_TNemayeh.GetList(" where Sath = "+ 1  , " order by Title " );// 1 For MozuKolli;
      DataRow r = tempDataSet.Tables[0].NewRow();
      r["NID"] = -1;
      r["PID"] = 0 ;
      r["Title"] = "بدون انتخاب";
      r["Sath"] = 1.ToString();
      tempDataSet.Tables[0].Rows.InsertAt(r,0);
      cmbMozuKolliEdit.DataSource = tempDataSet.Tables[0];
      this.cmbMozuKolliEdit.DisplayMember = "Title";
      this.cmbMozuKolliEdit.ValueMember = "NID";
    }

    /// <summary>
    /// Binds level-2 subjects whose parent is ParentID. For example, ParentID 7 gives the filter "
    /// where Sath =2 AND PID=7 ". A "no selection" row comes first. The combo's handler is detached
    /// during binding so that binding does not run it.
    /// </summary>
    internal void FillcmbMozuAmEdit(long ParentID)
    {
      WeldaBex.Classes.cl_TNemayeh cl_TNemayeh = new WeldaBex.Classes.cl_TNemayeh();
      DataSet tempDataSet = cl_TNemayeh.GetList(string.Format(" where Sath ={0} AND PID={1} " , 2.ToString() , ParentID )  , " order by Title " );// 2 For MozuAm;
      DataRow r = tempDataSet.Tables[0].NewRow();
      r["NID"] = -1;
      r["PID"] =  1.ToString() ;
      r["Title"] = "بدون انتخاب";
      r["Sath"] = 2.ToString();
      tempDataSet.Tables[0].Rows.InsertAt(r,0);
      cmbMozuAmEdit.SelectedIndexChanged-=new EventHandler(cmbFishMozuAm_SelectedIndexChanged);
      cmbMozuAmEdit.DataSource = tempDataSet.Tables[0];
      this.cmbMozuAmEdit.DisplayMember = "Title";
      this.cmbMozuAmEdit.ValueMember = "NID";
      cmbMozuAmEdit.SelectedIndexChanged+=new EventHandler(cmbFishMozuAm_SelectedIndexChanged);
    }
    #endregion
  }
}
