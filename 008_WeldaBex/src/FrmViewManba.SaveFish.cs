/*
 * Saves the fish shown in frm1's selected tab, with its classification and its source, and keeps
 * frm1's trees and combos in step with the database. SaveFish first adds any subject, group,
 * template, Mokhatab or Monasebat name that was typed into an edit combo but is not yet in that
 * combo's bound table. It may then ask the user, and it inserts or updates the cl_TFish record.
 * The per-tab row in frm1.dataSet1.Tables[0] is shared state: its ChangFish, MyFID and MySaveType
 * columns steer the flow and are written back. Once the record is stored, link rows and source
 * rows are written and matching tree nodes are added. Duplicate checks run only when an existing
 * fish is updated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;

using Microsoft.Win32;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions;
using CrystalDecisions.CrystalReports.Engine;

namespace WeldaBex
{
    public partial class FrmViewManba : Form
    {
        #region توابع
        #region توابع داخلی فرم
        #region تابع ذخیره فیش
        /// <summary>
        /// تابع نهائی شدن فیش
        /// </summary>
        internal DialogResult SaveFish(MessageBoxButtons MeBoBut, ESaveType SaveType, bool MustSave,int  RefreshTree)
        {
            frm1.rtxtMatn.Focus();
            // SelectedIndex is read once and used for the rest of the method as the row index into
            // frm1.dataSet1.Tables[0]. That table must therefore hold one row per fish tab, in the
            // same order as the tabs.
            Int32 SelectedTabIndex = frm1.tabControlFishes.SelectedIndex;
            // ChangFish is read back as text and parsed with Convert.ToBoolean, so it must hold
            // True or False. When it is False and MustSave is false, nothing below runs and the
            // method still returns DialogResult.Yes.
            if (Convert.ToBoolean(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["ChangFish"].ToString()) || MustSave == true) //اگر تغییری در فیش انجام شده باشد (اگر تغییری در فیش نداده باشند احتیاجی به دستور یا ذخیره یا تعلیف فیش نیست
            {
                string message = "";
                DialogResult Result = System.Windows.Forms.DialogResult.Cancel;
                InserNoOnvan();//در قسمت موضوع اگر شماره و تاریخ و موضوع فیش خالی باشد یک متن  بنام بررسی نشده درج میکند 

               

                // The *Old copies are the subject combo texts before any new subject is added
                // below. ParentPathName is built from them later, so subjects entered as A, B and
                // C give the name path A+B+C.
                string MozuKolliOld = cmbMozuKolliEdit.Text;
                string MozuAmOld = cmbMozuAmEdit.Text;
                string MozuKhasOld = cmbMozuKhasEdit.Text;

                // These copies drive the add-if-missing checks below. After each add, the
                // lower-level text is written back into its combo (cmbMozuAmEdit.Text = MozuAm),
                // so the text entered for the next level is what the next check and the later link
                // row read.
                string MozuKolli = cmbMozuKolliEdit.Text;
                string MozuAm = cmbMozuAmEdit.Text;
                string MozuKhas = cmbMozuKhasEdit.Text;



                // Group, template, Mokhatab and Monasebat texts are captured here for the same
                // add-if-missing checks.
                string Gruop = cmbGruopEdit.Text;

                string Ghaleb = cmbGhalebEdit.Text;

                string Mokhatab = cmbMokhatabEdit.Text;

                string Monasebat = cmbMonasebatEdit.Text;
                // A tree is filled only when it has no nodes and its combo holds something other
                // than the empty string or the placeholder entry. This gives the AddNodeToTree
                // calls below a filled tree to add to. A tree whose combo is unused stays
                // unfilled.
                if (frm1.treeView_gruop.Nodes.Count == 0)
                    if (cmbGruopEdit.Text != "" && cmbGruopEdit.Text != "بدون انتخاب")
                    {
                        frm1.FillTreeGroup();
                    }

                if (frm1.treeView_ghaleb.Nodes.Count == 0)
                    if (cmbGhalebEdit.Text != "" && cmbGhalebEdit.Text != "بدون انتخاب")
                    {
                        frm1.FillTreeGhaleb();
                    }

                if (frm1.treeView_mozu.Nodes.Count == 0)
                    if (cmbMozuKolliEdit.Text != "" && cmbMozuKolliEdit.Text != "بدون انتخاب")
                    {
                        frm1.FillTreeMozu();
                    }
                if (frm1.treeView_monasebat.Nodes.Count == 0)
                    if (cmbMonasebatEdit.Text != "" && cmbMonasebatEdit.Text != "بدون انتخاب")
                    {
                        frm1.FillTreeMonasebat();
                    }
                if (frm1.treeView_mokhatab.Nodes.Count == 0)
                    if (cmbMokhatabEdit.Text != "" && cmbMokhatabEdit.Text != "بدون انتخاب")
                    {
                        frm1.FillTreeMokhatab();
                    }

                //ذخیره منابع جدید در پایگاه داده
                if (MozuKolli !="" && MozuKolli!="بدون انتخاب")
                {

                    // The top-level id is taken before the lookup so that it can serve as the
                    // parent id for the level-2 check even when no add happens. Convert.ToInt64
                    // turns a null SelectedValue into 0.
                    Int64 MozuKolliCodeNew = Convert.ToInt64(cmbMozuKolliEdit.SelectedValue);
                    // DataTable.Select with Title and Sath=1 tests whether the typed name already
                    // exists as a level-1 subject. EscapeSqlValue doubles quotes, so a title like
                    // O'Hara becomes O''Hara inside the filter. An empty result means the name is
                    // new, and it is added with an empty parent path.
                    if (((DataTable)cmbMozuKolliEdit.DataSource).Select(string.Format(" Title= '{0}' and Sath={1} ", EscapeSqlValue(MozuKolli), 1)).Length == 0)
                    {
                   
                            string ParentPathD = "";
                            AddMozuKolli(MozuKolli, false, ParentPathD);

                            // The id is read again from the combo after AddMozuKolli. That value
                            // becomes the new tree node's key and the parent id for the level-2
                            // check and path below.
                            MozuKolliCodeNew = Convert.ToInt64(cmbMozuKolliEdit.SelectedValue);
                            this.AddNodeToTreeMozuKolli(MozuKolli, MozuKolliCodeNew);
                            // The level-2 text captured before the add is put back into its combo,
                            // so the level-2 check below sees the text that was entered.
                            cmbMozuAmEdit.Text = MozuAm;
                            
                        
                    }
                    // Level 2 is only considered inside the level-1 branch. A second-level subject
                    // is therefore never added unless a non-empty, non-placeholder top level is
                    // present.
                    if (MozuAm != "" && MozuAm != "بدون انتخاب")
                    {
                        Int64 MozuAmCodeNew = Convert.ToInt64(cmbMozuAmEdit.SelectedValue);

                        // The PID term ties the check to the current parent. The same title under
                        // a different top-level subject does not count as present, so it is added
                        // again under this parent, with ParentPathD equal to the parent id, for
                        // example "12" for parent 12.
                        if (((DataTable)cmbMozuAmEdit.DataSource).Select(string.Format(" Title= '{0}' and Sath={1} and PID={2} ", EscapeSqlValue(MozuAm), 2, MozuKolliCodeNew)).Length == 0)
                        {
                            
                            
                                string ParentPathD = MozuKolliCodeNew.ToString();

                                this.AddMozuAm(MozuAm, MozuKolliCodeNew,true, ParentPathD);

                                // As at level 1, the id is read again from the combo after the
                                // add. It is passed with the parent id to
                                // frm1.AddNodeToTreeMozuAm.
                                MozuAmCodeNew = Convert.ToInt64(cmbMozuAmEdit.SelectedValue);
                                frm1.AddNodeToTreeMozuAm(MozuAm, MozuKolliCodeNew,MozuAmCodeNew);
                                cmbMozuAmEdit.Text = MozuAm;
                            


                        }
                        if (MozuKhas != "" && MozuKhas != "بدون انتخاب")
                        {
                            Int64 MozuKhasCodeNew = Convert.ToInt64(cmbMozuKhasEdit.SelectedValue);

                            // The level-3 lookup filters on Sath=3 and uses the level-2 id as PID.
                            // The parent path joins both ancestor ids with a semicolon, so parents
                            // 12 and 40 give "12;40". Level 1 has an empty path and level 2 has
                            // just its parent id.
                            if (((DataTable)cmbMozuKhasEdit.DataSource).Select(string.Format(" Title= '{0}' and Sath={1} and PID={2} ", EscapeSqlValue(MozuKhas), 3, MozuAmCodeNew)).Length == 0)
                                
                            {
                                
                                    string ParentPathD = MozuKolliCodeNew.ToString() + ";" + MozuAmCodeNew.ToString();

                                    this.AddMozuKhas(MozuKhas, MozuAmCodeNew,true, ParentPathD);

                                    MozuKhasCodeNew = Convert.ToInt64(cmbMozuKhasEdit.SelectedValue);
                                    frm1.AddNodeToTreeMozuKhas(MozuKhas, MozuKolliCodeNew, MozuAmCodeNew, MozuKhasCodeNew);
                                    cmbMozuKhasEdit.Text = MozuKhas;
                                

                            }
                        }
                    }
                }
                // Group, template, Mokhatab and Monasebat follow one pattern. The name is looked
                // up in the combo's bound DataTable and the Add method is called when it is
                // absent. A tree node keyed by the combo's SelectedValue is added only if that
                // call returns an empty string; a non-empty result leaves the tree unchanged.
                if (Gruop != "" && Gruop != "بدون انتخاب")
                {
                    if (((DataTable)cmbGruopEdit.DataSource).Select(" NaGrupe ='" + EscapeSqlValue(Gruop) + "'").Length == 0)
                    {
                        string Result1 = AddGroup(Gruop);
                        if (Result1 == "")
                        {
                            Int64 idFeild = Convert.ToInt64(cmbGruopEdit.SelectedValue);
                            frm1.AddNodeToTreeGroup(Gruop, idFeild);
                        }
                    }
                }
                if (Ghaleb != "" && Ghaleb != "بدون انتخاب")
                {
                    if (((DataTable)cmbGhalebEdit.DataSource).Select(" NameGhaleb ='" + EscapeSqlValue(Ghaleb) + "'").Length == 0)
                    {
                        string Result1 = AddGhaleb(Ghaleb);
                        if (Result1 == "")
                        {
                            Int64 idFeild = Convert.ToInt64(cmbGhalebEdit.SelectedValue);
                            frm1.AddNodeToTreeGhaleb(Ghaleb, idFeild);
                        }
                    }
                }
                if (Mokhatab != "" && Mokhatab != "بدون انتخاب")
                {
                    // Mokhatab and Monasebat rows are told apart by CodeID: 1 here and 2 for
                    // Monasebat. The cl_MidelMo link rows further down write the same CodeID.
                    if (((DataTable)cmbMokhatabEdit.DataSource).Select("Title ='" + EscapeSqlValue(Mokhatab) + "' AND  CodeID = 1 ").Length == 0)
                    {
                        string Result1 = AddMokhatab(Mokhatab);
                        if (Result1 == "")
                        {
                            Int64 idFeild = Convert.ToInt64(cmbMokhatabEdit.SelectedValue);
                            frm1.AddNodeToTreeMokhatab(Mokhatab, idFeild);
                        }
                    }
                }
                if (Monasebat != "" && Monasebat != "بدون انتخاب")
                {
                    if (((DataTable)cmbMonasebatEdit.DataSource).Select("Title ='" + EscapeSqlValue(Monasebat) + "' AND  CodeID = 2").Length == 0)
                    {
                        string Result1 = AddMonasebat(Monasebat);
                        if (Result1 == "")
                        {
                            Int64 idFeild = Convert.ToInt64(cmbMonasebatEdit.SelectedValue);
                            frm1.AddNodeToTreeMonasebat(Monasebat, idFeild);
                        }
                    }
                }



                // A MyFID of -1 marks a fish with no database record yet. The prompt wording
                // differs for that case, and the same test later decides between insert and
                // update. Both messages include the tab caption.
                if (Convert.ToInt32(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MyFID"].ToString()) == -1)
                {
                    message = " " + frm1.tabControlFishes.SelectedTab.Text + " هنوز در پایگاه داده ذخیره نشده است آیا می خواهید در پایگاه داده ذخیره شود؟ ";
                }
                else
                {
                    message = " آیا می خواهید تغییرات اعمال شده در فیش شماره " + frm1.tabControlFishes.SelectedTab.Text + " در پایگاه داده ذخیره شود؟ ";
                }
                // ForAll overrides the prompt without asking the user: 2 sets MySaveType to 1, and
                // 1 sets it to 2. The question is shown only when ForAll is neither value and
                // SaveType is Show. For other save types no question is asked, and MySaveType is
                // set just below.
                if (ForAll == 2)
                    frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MySaveType"] =  1;
                else
                    if (ForAll == 1)
                        frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MySaveType"] = 2;
                    else
                        if (SaveType == ESaveType.Show)
                        {
                            // Cancel stops here and no fish record is written. Any subject, group,
                            // template, Mokhatab or Monasebat names added above stay added.
                            Result =     frm1.WorkTypeFUN(message, MeBoBut);
                            if(Result == DialogResult.Cancel)
                                return System.Windows.Forms.DialogResult.Cancel;
                            if (Result == DialogResult.No)//اگر نخواسته فیش در پایگاه داده ذخیره شود ولی می خواهد هنگام خروج از برنامه و رفتن  به فیش بعدی و... از فیش فعلی خارج شود
                            {
                                // notsave is a field, not a local. While it stays 1, the check
                                // below skips the save body on this and any later call, because
                                // the reset to 0 sits inside that body.
                                notsave = 1;
                                return System.Windows.Forms.DialogResult.No;
                            }
                        }
                if (notsave != 1)
                {
                    notsave = 0;
                    // Naqes and Kamel set MySaveType to 1 and 2, overriding whatever ForAll wrote
                    // above. For Show, the value set by ForAll or already in the row is kept, and
                    // that is what cl_TFish.SaveType receives.
                    if (SaveType == ESaveType.Naqes)
                    {
                        frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MySaveType"] = 1;
                        

                    }
                    if (SaveType == ESaveType.Kamel)
                    {
                        frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MySaveType"] = 2;
                        

                    }
                    
                        // The record is built from frm1's three rich text boxes as RTF, and from
                        // rtxtKhol as plain text. It also gets a plain-text copy of each rich box,
                        // passed through DeleteErab and then ConvertFarsi. On the update path the
                        // same fields are set again after Fetch.
                        cl_TFish MyTFish = new cl_TFish();

                        MyTFish.BarFish = frm1.rtxtBar.Rtf;
                        MyTFish.MaFish = frm1.rtxtMatn.Rtf;
                        MyTFish.TarFish = frm1.rtxtTar.Rtf;
                        MyTFish.KHolFish = frm1.rtxtKhol.Text;
                        MyTFish.MaFishText = BaseClass.ConvertFarsi(BaseClass.DeleteErab(frm1.rtxtMatn.Text));
                        MyTFish.BarFishText = BaseClass.ConvertFarsi(BaseClass.DeleteErab(frm1.rtxtBar.Text));
                        MyTFish.TarFishText = BaseClass.ConvertFarsi(BaseClass.DeleteErab(frm1.rtxtTar.Text));
                        frm1.GetDateFun();
                        cl_TFish _MyTFish = MyTFish;
                        // _MyTFish is the same object as MyTFish. The chained assignment stores
                        // one GetCurentDate value in both DateSave and maskDateEdit.Text, so the
                        // mask box shows the date that was saved.
                        maskDateEdit.Text = _MyTFish.DateSave = BaseClass.GetCurentDate();
                        MyTFish.WrFish = cmbNevisandehEdit.Text;
                        MyTFish.SaveType = (Convert.ToByte(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MySaveType"].ToString()));
                        // The Gregorian date is derived from the mask text by position: characters
                        // 0-3 are the year, 4-5 the month and 6-7 the day. The text must have at
                        // least eight characters with digits in those positions, or Substring or
                        // Convert.ToInt32 throws.
                        MyTFish.DateSaveMilady = BaseClass.GetMiladyDate(Convert.ToInt32(maskDateEdit.Text.Substring(0, 4)), Convert.ToInt32(maskDateEdit.Text.Substring(4, 2)), Convert.ToInt32(maskDateEdit.Text.Substring(6, 2)));
                        Boolean IsChangFish = false;
                        // On a first save, DateFirstSave is also set, the row is inserted, and
                        // GetMaxID is taken as the new id. That id replaces -1 in MyFID and
                        // becomes the tab caption, so a second save of the same tab takes the
                        // update branch.
                        if(Convert.ToInt32(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MyFID"].ToString()) == -1)
                        {
                            IsChangFish = false;
                            cl_TFish _MyTFish1 = MyTFish;
                            maskDateEdit.Text = _MyTFish1.DateFirstSave = BaseClass.GetCurentDate();
                            MyTFish.Insert();
                            Int64 it = MyTFish.GetMaxID();
                            frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MyFID"] = it.ToString();
                            frm1.tabControlFishes.SelectedTab.Text = it.ToString();
                        }
                        else
                        {
                            // Fetch runs with the stored id before the fields are assigned again.
                            // Any column not assigned here keeps whatever value Fetch left on the
                            // object when update writes it back. DateFirstSave is one such column,
                            // since only the insert path sets it.
                            MyTFish.Fetch(Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MyFID"]));

                            MyTFish.BarFish = frm1.rtxtBar.Rtf;
                            MyTFish.MaFish = frm1.rtxtMatn.Rtf;
                            MyTFish.TarFish = frm1.rtxtTar.Rtf;
                            MyTFish.KHolFish = frm1.rtxtKhol.Text;
                            MyTFish.MaFishText = BaseClass.ConvertFarsi(BaseClass.DeleteErab(frm1.rtxtMatn.Text));
                            MyTFish.BarFishText = BaseClass.ConvertFarsi(BaseClass.DeleteErab(frm1.rtxtBar.Text));
                            MyTFish.TarFishText = BaseClass.ConvertFarsi(BaseClass.DeleteErab(frm1.rtxtTar.Text));
                            frm1.GetDateFun();
                            cl_TFish _MyTFish2 = MyTFish;
                            maskDateEdit.Text = _MyTFish2.DateSave = BaseClass.GetCurentDate();
                            MyTFish.WrFish = cmbNevisandehEdit.Text;
                            MyTFish.SaveType = (Convert.ToByte(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MySaveType"].ToString()));
                            MyTFish.DateSaveMilady = BaseClass.GetMiladyDate(Convert.ToInt32(maskDateEdit.Text.Substring(0, 4)), Convert.ToInt32(maskDateEdit.Text.Substring(4, 2)), Convert.ToInt32(maskDateEdit.Text.Substring(6, 2)));
                            // IsChangFish records which path ran. When it is true, every link and
                            // source write below checks for an existing row first.
                            IsChangFish = true;

                            MyTFish.update(Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MyFID"].ToString()));
                        }
                        // FID is read back from the row, which now holds the new id on the insert
                        // path. FishID copies it into a field that GetNodeByFishID uses at the
                        // end.
                        Int64 FID = Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["MyFID"].ToString());
                        FishID = FID;
                        string Pro1Value = "";
                        string Pro2Value = "";
                        string Pro3Value = "";
                        string Pro4Value = "";
                        string Pro5Value = "";
                        string Pro6Value = "";
                        string Pro7Value = "";
                        // The selected source tab decides what the seven generic values mean. Tabs
                        // 0 to 5 each map their own controls into Pro1..Pro7 and leave unused
                        // slots empty. Any other index leaves all seven empty.
                        switch (tabControlManbaEdit.SelectedIndex)
                        {
                            case 0:
                                Pro1Value = cmbketabOnvanEdit.Text;
                                Pro2Value = txtKetabChapEdit.Text;
                                Pro3Value = cmbketabNevisandehEdit.Text;
                                Pro4Value = txtKetabJeldEdit.Text;
                                Pro5Value = cmbKetabNasherEdit.Text;
                                Pro6Value = txtKetabSafheEdit.Text;
                                Pro7Value = "";
                                break;
                            case 1:
                                Pro1Value = comboBox6_qo_sure1.Text;
                                Pro2Value = comboBox7_qo_shoma2.Text;
                                Pro3Value = comboBox8_qo_saf3.Text;
                                Pro4Value = combobox2_qo_az4.Text;
                                Pro5Value = combobox3_qo_ta5.Text;
                                Pro6Value = textBox4__qo_toz6.Text;
                                // bool.ToString gives "True" or "False", so on this tab Pro7 is
                                // never empty. A source row is therefore always written, even when
                                // every other field is blank.
                                Pro7Value = checkBox1_Qoran.Checked.ToString();
                                break;
                            case 2:
                                Pro1Value = cmbMatNoEdit.Text;
                                Pro2Value = cmbMatDateEdit.Text;
                                Pro3Value = cmbMatNameEdit.Text;
                                Pro4Value = cmbMatNevisandeEdit.Text;
                                Pro5Value = cmbMatShomarehEdit.Text;
                                Pro6Value = cmbMatSafheEdit.Text;
                                Pro7Value = "";
                                break;
                            case 3:
                                Pro1Value = cmbInternetAddressEdit.Text;
                                Pro2Value = cmbInternetNameEdit.Text;
                                Pro3Value = cmbInternetNevisandeEdit.Text;
                                Pro4Value = cmbInternetNaqleqolEdit.Text;
                                Pro5Value = "";
                                Pro6Value = "";
                                Pro7Value = "";
                                break;
                            case 4:
                                Pro1Value = cmbCDNameEdit.Text;
                                Pro2Value = cmbCDTolidKonandeEdit.Text;
                                Pro3Value = cmbCDNegareshEdit.Text;
                                Pro4Value = cmbCDTozihEdit.Text;
                                Pro5Value = "";
                                Pro6Value = "";
                                Pro7Value = "";
                                break;
                            case 5:
                                Pro1Value = cmbNaqlQolGuyandeEdit.Text;
                                Pro2Value = cmbNaqlQolMakanEdit.Text;
                                Pro3Value = cmbNaqlQolMonasebatEdit.Text;
                                Pro4Value = cmbNaqlQolTelEdit.Text;
                                Pro5Value = cmbNaqlQolDateEdit.Text;
                                Pro6Value = cmbNaqlQolEmailEdit.Text;
                                Pro7Value = "";
                                break;
                        }
                        // SoTitel is 100 when all seven values are empty, which means no source is
                        // stored. Otherwise it is the tab index, so tab 3 with only an address
                        // typed gives 3.
                        byte SoTitel = 100;
                        if (Pro1Value == "" && Pro2Value == "" && Pro3Value == "" && Pro4Value == "" && Pro5Value == "" && Pro6Value == "" && Pro7Value == "") SoTitel = 100;
                        else SoTitel = Convert.ToByte(tabControlManbaEdit.SelectedIndex.ToString());
                        // For a new fish, link and source rows are inserted without looking for
                        // existing ones, because the record was inserted just above.
                        if (IsChangFish == false)
                        {
                            if (SoTitel != 100)
                            {
                                cl_FishManaba MyFishManaba = new cl_FishManaba();
                                MyFishManaba.FID = FID;
                                MyFishManaba.SoTitel = SoTitel;
                                MyFishManaba.Pro1 = Pro1Value;
                                MyFishManaba.Pro2 = Pro2Value;
                                MyFishManaba.Pro3 = Pro3Value;
                                MyFishManaba.Pro4 = Pro4Value;
                                MyFishManaba.Pro5 = Pro5Value;
                                MyFishManaba.Pro6 = Pro6Value;
                                MyFishManaba.Pro7 = Pro7Value;
                                // State is set to -1 only on this insert. The update branch leaves
                                // it at whatever a new cl_FishManaba object starts with.
                                MyFishManaba.State = -1;
                                MyFishManaba.Insert();
                                // Besides the per-fish source row, this adds cl_Book, cl_Matbooat,
                                // cl_Internet, cl_CD or cl_NagleGol rows when no row matches. Tab
                                // 1 has no such table here. A book is matched on Pro1, Pro3, Pro5
                                // and Pro2 against Name, Aouther, Nasher and Nobatchap. The same
                                // name with another Nobatchap value is therefore stored as a
                                // separate book.
                                switch (SoTitel)
                                {
                                    case 0:
                                        cl_Book MyBook = new cl_Book();
                                        DataSet MyDataSetBook;
                                        MyDataSetBook = MyBook.GetList(" where ( Name='" + EscapeSqlValue(Pro1Value) + "' and Aouther='" + EscapeSqlValue(Pro3Value) + "' and Nasher='" + EscapeSqlValue(Pro5Value) + "' and Nobatchap='" + EscapeSqlValue(Pro2Value) + "' )");
                                        //بررسی موجود بودن کتاب در فر هنگ
                                        if (MyDataSetBook.Tables[0].Rows.Count == 0)
                                        {
                                            MyBook.Name = Pro1Value;
                                            MyBook.Aouther = Pro3Value;
                                            MyBook.Nasher = Pro5Value;
                                            MyBook.Nobatchap = Pro2Value;
                                            MyBook.insert();
                                        }
                                        break;

                                    case 2:
                                        cl_Matbooat MyMatbooat = new cl_Matbooat();
                                        DataSet MyDataSetMatbooat;
                                        // Pro4 and Pro6 from this tab are not part of the match,
                                        // so rows that differ only there count as already present.
                                        MyDataSetMatbooat = MyMatbooat.GetList(" where ( TypeJaride='" + EscapeSqlValue(Pro1Value) + "' and NameJaride='" + EscapeSqlValue(Pro3Value) + "' and countJaride='" + EscapeSqlValue(Pro5Value) + "' and Tar='" + EscapeSqlValue(Pro2Value) + "' )");
                                        //بررسی موجود بودن نشریه در فر هنگ
                                        if (MyDataSetMatbooat.Tables[0].Rows.Count == 0)
                                        {
                                            MyMatbooat.TypeJaride = Pro1Value;
                                            MyMatbooat.NameJaride = Pro3Value;
                                            MyMatbooat.countJaride = Pro5Value;
                                            MyMatbooat.Tar = Pro2Value;
                                            MyMatbooat.insert();
                                        }
                                        break;
                                    case 3:
                                        cl_Internet MyInternetC = new cl_Internet();
                                        DataSet MyDataSetInternet;
                                        // Sites are matched on AddressSite and NameSite only
                                        // (Pro1, Pro2). Pro3 and Pro4 from the tab are kept only
                                        // in the per-fish source row.
                                        MyDataSetInternet = MyInternetC.GetList(" where ( AddressSite='" + EscapeSqlValue(Pro1Value) + "' and NameSite='" + EscapeSqlValue(Pro2Value) + "' )");
                                        //بررسی موجود بودن سایت در فر هنگ
                                        if (MyDataSetInternet.Tables[0].Rows.Count == 0)
                                        {
                                            MyInternetC.AddressSite = Pro1Value;
                                            MyInternetC.NameSite = Pro2Value;
                                            MyInternetC.insert();
                                        }
                                        break;
                                    case 4:
                                        cl_CD MyCDC = new cl_CD();
                                        DataSet MyDataSetCD;
                                        // CD rows are matched on Pro1, Pro2 and Pro3, and Pro4 is
                                        // not stored in cl_CD.
                                        MyDataSetCD = MyCDC.GetList(" where ( NameCD='" + EscapeSqlValue(Pro1Value) + "'and Prouducer='" + EscapeSqlValue(Pro2Value) + "' and Negaresh='" + EscapeSqlValue(Pro3Value) + "' )");
                                        //بررسی موجود بودن سی دی در فر هنگ
                                        if (MyDataSetCD.Tables[0].Rows.Count == 0)
                                        {
                                            MyCDC.NameCD = Pro1Value;
                                            MyCDC.Prouducer = Pro2Value;
                                            MyCDC.Negaresh = Pro3Value;
                                            MyCDC.insert();
                                        }
                                        break;
                                    case 5:
                                        cl_NagleGol MyNagleGol = new cl_NagleGol();
                                        DataSet MyDataSetNagleGol;
                                        // NagleGol rows are matched on Pro1, Pro4 and Pro6. Pro2,
                                        // Pro3 and Pro5 go only into the per-fish source row.
                                        MyDataSetNagleGol = MyNagleGol.GetList(" where ( Talker='" + EscapeSqlValue(Pro1Value) + "'and Tel='" + EscapeSqlValue(Pro4Value) + "' and Email='" + EscapeSqlValue(Pro6Value) + "' )");
                                        //بررسی موجود بودن مکالمه در فر هنگ
                                        if (MyDataSetNagleGol.Tables[0].Rows.Count == 0)
                                        {
                                            MyNagleGol.Talker = Pro1Value;
                                            MyNagleGol.Tel = Pro4Value;
                                            MyNagleGol.Email = Pro6Value;
                                            MyNagleGol.insert();
                                        }
                                        break;
                                }

                            }
                            // A Mokhatab link is a cl_MidelMo row with CodeID 1 and the numeric
                            // box as Olaviat. GetMaxID after the insert is taken as the new link
                            // id and used in the node name "fish"+id, so link id 88 gives the node
                            // "fish88".
                            if (cmbMokhatabEdit.Text != "بدون انتخاب" && cmbMokhatabEdit.Text != "" && cmbMokhatabEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_MidelMo MyMiddle = new cl_MidelMo();
                                MyMiddle.CID = Convert.ToInt64(cmbMokhatabEdit.SelectedValue);
                                MyMiddle.FID = FID;
                                MyMiddle.CodeID = 1;
                                MyMiddle.Olaviat = (Int32)numericMokhatabEdit.Value;
                                MyMiddle.insert();
                                long MiddleID = MyMiddle.GetMaxID();
                                // The node text is the optional Naqes marker, a space, the fish
                                // id, a space and rtxtKhol's text. A non-Naqes save of fish 57
                                // therefore gives a caption that starts with a space and then "57
                                // ".
                                String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                TreeNode FishNode = new TreeNode();
                                FishNode.Name = "fish" + MiddleID.ToString();
                                FishNode.ImageIndex = 3;
                                FishNode.SelectedImageIndex = 3;
                                FishNode.Text = FishStr;
                                // The Tag carries the fish id, the link id and NodeType -7. The
                                // fish nodes added under the Mokhatab, Monasebat, group, template
                                // and subject trees here all use NodeType -7.
                                cl_NodeProperties FishProp = new cl_NodeProperties();
                                FishProp.FishID = FID;
                                FishProp.NodeID = MiddleID;
                                FishProp.NodeType = -7;
                                FishNode.Tag = FishProp;
                                // GetNode with -5 and the Mokhatab id finds the parent node. When
                                // it returns null, the link row is still stored but no node is
                                // shown.
                                TreeNode PareNode = frm1.GetNode(-5, Convert.ToInt64(cmbMokhatabEdit.SelectedValue));
                                if (PareNode != null)
                                    PareNode.Nodes.Add(FishNode);
                            }
                            // This works like the Mokhatab link but uses CodeID 2, the Monasebat
                            // priority box, and -4 as the GetNode code.
                            if (cmbMonasebatEdit.Text != "بدون انتخاب" && cmbMonasebatEdit.Text != "" && cmbMonasebatEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_MidelMo MyMiddle = new cl_MidelMo();
                                MyMiddle.CID = Convert.ToInt64(cmbMonasebatEdit.SelectedValue);
                                MyMiddle.FID = FID;
                                MyMiddle.CodeID = 2;
                                MyMiddle.Olaviat = (Int32)numericMonasebatEdit.Value;
                                MyMiddle.insert();
                                long MiddleID = MyMiddle.GetMaxID();
                                String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                TreeNode FishNode = new TreeNode();
                                FishNode.Name = "fish" + MiddleID.ToString();
                                FishNode.ImageIndex = 3;
                                FishNode.SelectedImageIndex = 3;
                                FishNode.Text = FishStr;
                                cl_NodeProperties FishProp = new cl_NodeProperties();
                                FishProp.FishID = FID;
                                FishProp.NodeID = MiddleID;
                                FishProp.NodeType = -7;
                                FishNode.Tag = FishProp;
                                TreeNode PareNode = frm1.GetNode(-4, Convert.ToInt64(cmbMonasebatEdit.SelectedValue));
                                if (PareNode != null)
                                    PareNode.Nodes.Add(FishNode);
                            }

                            // Group links are cl_TMIdelGrupe rows holding only the group id and
                            // fish id, with no priority. Their parent node is looked up with -6.
                            if (cmbGruopEdit.Text != "بدون انتخاب" && cmbGruopEdit.Text != "" && cmbGruopEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_TMIdelGrupe MyMiddle = new cl_TMIdelGrupe();
                                MyMiddle.IDGrupe = Convert.ToInt64(cmbGruopEdit.SelectedValue);
                                MyMiddle.FID = FID;
                                MyMiddle.insert();
                                long MiddleID = MyMiddle.GetMaxID();
                                String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                TreeNode FishNode = new TreeNode();
                                FishNode.Name = "fish" + MiddleID.ToString();
                                FishNode.ImageIndex = 3;
                                FishNode.SelectedImageIndex = 3;
                                FishNode.Text = FishStr;
                                cl_NodeProperties FishProp = new cl_NodeProperties();
                                FishProp.FishID = FID;
                                FishProp.NodeID = MiddleID;
                                FishProp.NodeType = -7;
                                FishNode.Tag = FishProp;
                                TreeNode PareNode = frm1.GetNode(-6, Convert.ToInt64(cmbGruopEdit.SelectedValue));
                                if (PareNode != null)
                                    PareNode.Nodes.Add(FishNode);
                            }
                            // Template links are cl_MidelGhaleb rows holding only the template id
                            // and fish id. Their parent node is looked up with -16.
                            if (cmbGhalebEdit.Text != "بدون انتخاب" && cmbGhalebEdit.Text != "" && cmbGhalebEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_MidelGhaleb MyMiddle = new cl_MidelGhaleb();
                                MyMiddle.idGhaleb = Convert.ToInt64(cmbGhalebEdit.SelectedValue);
                                MyMiddle.FID = FID;
                                MyMiddle.insert();
                                long MiddleID = MyMiddle.GetMaxID();
                                String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                TreeNode FishNode = new TreeNode();
                                FishNode.Name = "fish" + MiddleID.ToString();
                                FishNode.ImageIndex = 3;
                                FishNode.SelectedImageIndex = 3;
                                FishNode.Text = FishStr;
                                cl_NodeProperties FishProp = new cl_NodeProperties();
                                FishProp.FishID = FID;
                                FishProp.NodeID = MiddleID;
                                FishProp.NodeType = -7;
                                FishNode.Tag = FishProp;
                                TreeNode PareNode = frm1.GetNode(-16, Convert.ToInt64(cmbGhalebEdit.SelectedValue));
                                if (PareNode != null)
                                    PareNode.Nodes.Add(FishNode);
                            }

                            // One cl_MidelMozu row records the chosen subject depth. With top 12,
                            // middle 40 and specific 95, Sath is 3, Mozu is 95, and ParentPath is
                            // "12;40;95". Levels not chosen are stored as 0 with priority 0, and
                            // Mozu is the deepest chosen id.
                            if (cmbMozuKolliEdit.Text != "بدون انتخاب" && cmbMozuKolliEdit.Text != "" && cmbMozuKolliEdit.SelectedValue.ToString() != "-1")
                            {
                                TreeNode PareNode = null;
                                long MozuKolliID = 0;
                                long MozuAmID = 0;
                                long MozuKhasID = 0;
                                String WHere = " where FID = " + FID.ToString();
                                MozuKolliID = Convert.ToInt64(cmbMozuKolliEdit.SelectedValue);
                                WHere += " AND MozuKolli = " + MozuKolliID.ToString();
                                cl_MidelMozu MyMiddle = new cl_MidelMozu();
                                MyMiddle.MozuKolli = MozuKolliID;
                                MyMiddle.OlaviatKolli = (Int32)numericMozuKolliEdit.Value;
                                MyMiddle.OlaviatMozu = 0;
                                MyMiddle.Mozu = MozuKolliID;
                                MyMiddle.ParentPath = MozuKolliID.ToString();
                                MyMiddle.ParentPathName = MozuKolliOld;
                                //برای منابع
                                if (cmbMozuAmEdit.Text != "" && cmbMozuAmEdit.Text != "بدون انتخاب" && cmbMozuAmEdit.SelectedValue.ToString() != "-1")
                                {
                                    MozuAmID = Convert.ToInt64(cmbMozuAmEdit.SelectedValue);
                                    MyMiddle.MozuAm = MozuAmID;
                                    MyMiddle.OlaviatAm = (Int32)numericMozuAmEdit.Value;
                                    MyMiddle.OlaviatMozu = 0;
                                    MyMiddle.Mozu = MozuAmID;
                                    MyMiddle.ParentPath = MozuKolliID.ToString() + ";" + MozuAmID.ToString();
                                    MyMiddle.ParentPathName = MozuKolliOld + "+" + MozuAmOld;
                                    WHere += " AND MozuAm = " + MozuAmID.ToString();
                                    if (cmbMozuKhasEdit.Text != "" && cmbMozuKhasEdit.Text != "بدون انتخاب" && cmbMozuKhasEdit.SelectedValue.ToString() != "-1")
                                    {
                                        MozuKhasID = Convert.ToInt64(cmbMozuKhasEdit.SelectedValue);
                                        WHere += " AND MozuKhas = " + MozuKhasID.ToString();
                                        MyMiddle.Sath = 3;
                                        MyMiddle.MozuKhas = MozuKhasID;
                                        MyMiddle.OlaviatKhas = (Int32)numericMozuKhasEdit.Value;
                                        MyMiddle.OlaviatMozu = 0;
                                        MyMiddle.Mozu = MozuKhasID;
                                        MyMiddle.ParentPath = MozuKolliID.ToString() + ";" + MozuAmID.ToString() + ";" + MozuKhasID.ToString();
                                        MyMiddle.ParentPathName = MozuKolliOld + "+" + MozuAmOld + "+" + MozuKhasOld;
                                        // The tree lookup starts at treeView_mozu.Nodes[0], so the
                                        // subject tree must hold at least one node here. -100 is
                                        // passed for levels that were not chosen.
                                        PareNode = frm1.GetNode(3, frm1.treeView_mozu.Nodes[0], MozuKolliID, MozuAmID, MozuKhasID);
                                    }
                                    else
                                    {
                                        MyMiddle.Sath = 2;
                                        MyMiddle.MozuKhas = 0;
                                        MyMiddle.OlaviatKhas = 0;
                                        PareNode = frm1.GetNode(2, frm1.treeView_mozu.Nodes[0], MozuKolliID, MozuAmID, -100);
                                    }
                                }
                                else
                                {
                                    MyMiddle.Sath = 1;
                                    MyMiddle.MozuAm = 0;
                                    MyMiddle.OlaviatAm = 0;
                                    MyMiddle.MozuKhas = 0;
                                    MyMiddle.OlaviatKhas = 0;

                                    PareNode = frm1.GetNode(1, frm1.treeView_mozu.Nodes[0], MozuKolliID, -100, -100);
                                }
                                // A non-empty txtMozuPathEdit replaces what the combos gave. Its
                                // ';'-separated ids set the depth and the last id, so
                                // "12;40;95;130" gives Sath 4 and Mozu 130. Its Tag, which must
                                // not be null, supplies ParentPathName. This is the only way a
                                // depth above 3 is stored.
                                if (txtMozuPathEdit.Text != "")
                                {
                                    PareNode = frm1.GetNode(-1, -1, frm1.treeView_mozu.Nodes[0], txtMozuPathEdit.Text.ToString());
                                    string[] SSplit = txtMozuPathEdit.Text.Split(';');
                                    MyMiddle.Sath = SSplit.Length;
                                    MyMiddle.Mozu = Convert.ToInt64(SSplit[SSplit.Length - 1]);
                                    MyMiddle.ParentPath = txtMozuPathEdit.Text;
                                    MyMiddle.ParentPathName = txtMozuPathEdit.Tag.ToString();
                                }
                                MyMiddle.FID = FID;
                                MyMiddle.insert();
                                long MiddleID = MyMiddle.GetMaxID();
                                String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                TreeNode FishNode = new TreeNode();
                                FishNode.Name = "fish" + MiddleID.ToString();
                                FishNode.ImageIndex = 3;
                                FishNode.SelectedImageIndex = 3;
                                FishNode.Text = FishStr;
                                cl_NodeProperties FishProp = new cl_NodeProperties();
                                FishProp.FishID = FID;
                                FishProp.NodeID = MiddleID;
                                FishProp.NodeType = -7;
                                FishNode.Tag = FishProp;
                                if (PareNode != null)
                                    PareNode.Nodes.Add(FishNode);
                            }
                            // After the links are written, frm1.CheckForNewInSourse runs and both
                            // writer combos are refilled. The typed writer text is saved first and
                            // restored after the refill.
                            frm1.CheckForNewInSourse();

                            String NevisandehText = cmbNevisandehEdit.Text;
                            FillcmbNevisandehEdit();
                            FillcmbNevisandehSearch();

                            // The new id is appended to the table bound to frm1.cmbFishID, with
                            // only FID set, and then selected by text. Only the insert path does
                            // this.
                            DataTable MyDataTable1 = ((DataTable)frm1.cmbFishID.DataSource);

                            DataRow NewRow = MyDataTable1.NewRow();
                            NewRow["FID"] = FID;
                            MyDataTable1.Rows.Add(NewRow);
                            frm1.cmbFishID.Text = FID.ToString();
                            cmbNevisandehEdit.Text = NevisandehText;

                            // ChangFish is cleared only while tabs exist. The next call for this
                            // tab then skips saving unless MustSave is true.
                            if (frm1.tabControlFishes.TabPages.Count > 0) frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["ChangFish"] = false;
                        }
                        else
                        {
                            
                            if (SoTitel != 100)
                            {
                                cl_FishManaba MyFishManaba = new cl_FishManaba();
                                // On update, a source row is inserted only when no row for this
                                // fish has the same SoTitel and all seven values. Changing any one
                                // field therefore adds a new row beside the old one rather than
                                // replacing it.
                                MyFishManaba.GetCount(string.Format(" where FID={0} and SoTitel={1} and Pro1= '{2}' and Pro2= '{3}' and Pro3= '{4}' and Pro4= '{5}' and Pro5= '{6}' and Pro6= '{7}' and Pro7= '{8}' ", FID, SoTitel, EscapeSqlValue(Pro1Value), EscapeSqlValue(Pro2Value), EscapeSqlValue(Pro3Value), EscapeSqlValue(Pro4Value), EscapeSqlValue(Pro5Value), EscapeSqlValue(Pro6Value), EscapeSqlValue(Pro7Value)));
                                long ManbaCount = MyFishManaba.Count;
                                if (ManbaCount == 0)
                                {
                                    MyFishManaba.FID = FID;
                                    MyFishManaba.SoTitel = SoTitel;
                                    MyFishManaba.Pro1 = Pro1Value;
                                    MyFishManaba.Pro2 = Pro2Value;
                                    MyFishManaba.Pro3 = Pro3Value;
                                    MyFishManaba.Pro4 = Pro4Value;
                                    MyFishManaba.Pro5 = Pro5Value;
                                    MyFishManaba.Pro6 = Pro6Value;
                                    MyFishManaba.Pro7 = Pro7Value;

                                    MyFishManaba.Insert();
                                }
                            }
                            // On update, these link checks test only for empty text and a -1
                            // SelectedValue. An existing cl_MidelMo row with the same CID, FID and
                            // CodeID prevents both the insert and the new tree node.
                            if (cmbMokhatabEdit.Text != "" && cmbMokhatabEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_MidelMo MyMiddle = new cl_MidelMo();
                                long ManbaCount = MyMiddle.GetCount(string.Format(" where CID={0} and FID={1} and CodeID ={2} ", cmbMokhatabEdit.SelectedValue, FID, 1));
                                if (ManbaCount == 0)
                                {
                                    MyMiddle.CID = Convert.ToInt64(cmbMokhatabEdit.SelectedValue);
                                    MyMiddle.FID = FID;
                                    MyMiddle.CodeID = 1;
                                    MyMiddle.Olaviat = (Int32)numericMokhatabEdit.Value;
                                    MyMiddle.insert();
                                    long MiddleID = MyMiddle.GetMaxID();
                                    String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                    FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text   ;
                                    TreeNode FishNode = new TreeNode();
                                    FishNode.Name = "fish" + MiddleID.ToString();
                                    FishNode.ImageIndex = 3;
                                    FishNode.SelectedImageIndex = 3;
                                    FishNode.Text = FishStr;
                                    cl_NodeProperties FishProp = new cl_NodeProperties();
                                    FishProp.FishID = FID;
                                    FishProp.NodeID = MiddleID;
                                    FishProp.NodeType = -7;
                                    FishNode.Tag = FishProp;
                                    TreeNode PareNode = frm1.GetNode(-5, Convert.ToInt64(cmbMokhatabEdit.SelectedValue));
                                    if (PareNode != null)
                                        PareNode.Nodes.Add(FishNode);
                                }
                            }
                            if (cmbMonasebatEdit.Text != "" && cmbMonasebatEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_MidelMo MyMiddle = new cl_MidelMo();
                                long ManbaCount = MyMiddle.GetCount(string.Format(" where CID={0} and FID={1} and CodeID ={2} ", cmbMonasebatEdit.SelectedValue, FID, 2));
                                if (ManbaCount == 0)
                                {
                                    MyMiddle.CID = Convert.ToInt64(cmbMonasebatEdit.SelectedValue);
                                    MyMiddle.FID = FID;
                                    MyMiddle.CodeID = 2;
                                    MyMiddle.Olaviat = (Int32)numericMonasebatEdit.Value;
                                    MyMiddle.insert();
                                    long MiddleID = MyMiddle.GetMaxID();
                                    String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                    FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                    TreeNode FishNode = new TreeNode();
                                    FishNode.Name = "fish" + MiddleID.ToString();
                                    FishNode.ImageIndex = 3;
                                    FishNode.SelectedImageIndex = 3;
                                    FishNode.Text = FishStr;
                                    cl_NodeProperties FishProp = new cl_NodeProperties();
                                    FishProp.FishID = FID;
                                    FishProp.NodeID = MiddleID;
                                    FishProp.NodeType = -7;
                                    FishNode.Tag = FishProp;
                                    TreeNode PareNode = frm1.GetNode(-4, Convert.ToInt64(cmbMonasebatEdit.SelectedValue));
                                    if (PareNode != null)
                                        PareNode.Nodes.Add(FishNode);
                                }
                            }
                            // An existing cl_TMIdelGrupe row for the same group and fish prevents
                            // a second link and node.
                            if (cmbGruopEdit.Text != "" && cmbGruopEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_TMIdelGrupe MyMiddle = new cl_TMIdelGrupe();
                                long ManbaCount = MyMiddle.GetCount(string.Format(" where IDGrupe={0} and FID={1} ", cmbGruopEdit.SelectedValue, FID));
                                if (ManbaCount == 0)
                                {    
                                    MyMiddle.IDGrupe = Convert.ToInt64(cmbGruopEdit.SelectedValue);
                                    MyMiddle.FID = FID;
                                    MyMiddle.insert();
                                    long MiddleID = MyMiddle.GetMaxID();
                                    String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                    FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                    TreeNode FishNode = new TreeNode();
                                    FishNode.Name = "fish" + MiddleID.ToString();
                                    FishNode.ImageIndex = 3;
                                    FishNode.SelectedImageIndex = 3;
                                    FishNode.Text = FishStr;
                                    cl_NodeProperties FishProp = new cl_NodeProperties();
                                    FishProp.FishID = FID;
                                    FishProp.NodeID = MiddleID;
                                    FishProp.NodeType = -7;
                                    FishNode.Tag = FishProp;
                                    TreeNode PareNode = frm1.GetNode(-6, Convert.ToInt64(cmbGruopEdit.SelectedValue));
                                    if (PareNode != null)
                                        PareNode.Nodes.Add(FishNode);
                                }
                            }
                            // An existing cl_MidelGhaleb row for the same template and fish
                            // prevents a second link and node.
                            if (cmbGhalebEdit.Text != "" && cmbGhalebEdit.SelectedValue.ToString() != "-1")
                            {
                                cl_MidelGhaleb MyMiddle = new cl_MidelGhaleb();
                                long ManbaCount = MyMiddle.GetCount(string.Format(" where idGhaleb={0} and FID={1} ", cmbGhalebEdit.SelectedValue, FID));
                                if (ManbaCount == 0)
                                {    
                                    MyMiddle.idGhaleb = Convert.ToInt64(cmbGhalebEdit.SelectedValue);
                                    MyMiddle.FID = FID;
                                    MyMiddle.insert();
                                    long MiddleID = MyMiddle.GetMaxID();
                                    String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                    FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                    TreeNode FishNode = new TreeNode();
                                    FishNode.Name = "fish" + MiddleID.ToString();
                                    FishNode.ImageIndex = 3;
                                    FishNode.SelectedImageIndex = 3;
                                    FishNode.Text = FishStr;
                                    cl_NodeProperties FishProp = new cl_NodeProperties();
                                    FishProp.FishID = FID;
                                    FishProp.NodeID = MiddleID;
                                    FishProp.NodeType = -7;
                                    FishNode.Tag = FishProp;
                                    TreeNode PareNode = frm1.GetNode(-16, Convert.ToInt64(cmbGhalebEdit.SelectedValue));
                                    if (PareNode != null)
                                        PareNode.Nodes.Add(FishNode);
                                }
                            }

                            // The subject row is built exactly as on the insert path. Only after
                            // the txtMozuPathEdit override is the duplicate check made, so it
                            // tests the subject that will actually be stored.
                            if (cmbMozuKolliEdit.Text != "" && cmbMozuKolliEdit.SelectedValue.ToString() != "-1")
                            {
                                TreeNode PareNode = null;
                                long MozuKolliID = 0;
                                long MozuAmID = 0;
                                long MozuKhasID = 0;
                                String WHere = " where FID = " + FID.ToString();
                                MozuKolliID = Convert.ToInt64(cmbMozuKolliEdit.SelectedValue);
                                WHere += " AND MozuKolli = " + MozuKolliID.ToString();
                                cl_MidelMozu MyMiddle = new cl_MidelMozu();
                                MyMiddle.MozuKolli = MozuKolliID;
                                MyMiddle.OlaviatKolli = (Int32)numericMozuKolliEdit.Value;
                                MyMiddle.OlaviatMozu = 0;
                                MyMiddle.Mozu = MozuKolliID;
                                MyMiddle.ParentPath = MozuKolliID.ToString();
                                MyMiddle.ParentPathName = MozuKolliOld;
                                //برای منابع
                                if (cmbMozuAmEdit.Text != "" && cmbMozuAmEdit.Text != "بدون انتخاب" && cmbMozuAmEdit.SelectedValue.ToString() != "-1")
                                {
                                    MozuAmID = Convert.ToInt64(cmbMozuAmEdit.SelectedValue);
                                    MyMiddle.MozuAm = MozuAmID;
                                    MyMiddle.OlaviatAm = (Int32)numericMozuAmEdit.Value;
                                    MyMiddle.OlaviatMozu = 0;
                                    MyMiddle.Mozu = MozuAmID;
                                    MyMiddle.ParentPath = MozuKolliID.ToString() + ";" + MozuAmID.ToString();
                                    MyMiddle.ParentPathName = MozuKolliOld + "+" + MozuAmOld;
                                    WHere += " AND MozuAm = " + MozuAmID.ToString();
                                    if (cmbMozuKhasEdit.Text != "" && cmbMozuKhasEdit.Text != "بدون انتخاب" && cmbMozuKhasEdit.SelectedValue.ToString() != "-1")
                                    {
                                        MozuKhasID = Convert.ToInt64(cmbMozuKhasEdit.SelectedValue);
                                        WHere += " AND MozuKhas = " + MozuKhasID.ToString();
                                        MyMiddle.Sath = 3;
                                        MyMiddle.MozuKhas = MozuKhasID;
                                        MyMiddle.OlaviatKhas = (Int32)numericMozuKhasEdit.Value;
                                        MyMiddle.OlaviatMozu = 0;
                                        MyMiddle.Mozu = MozuKhasID;
                                        MyMiddle.ParentPath = MozuKolliID.ToString() + ";" + MozuAmID.ToString() + ";" + MozuKhasID.ToString();
                                        MyMiddle.ParentPathName = MozuKolliOld + "+" + MozuAmOld + "+" + MozuKhasOld;
                                        PareNode = frm1.GetNode(3, frm1.treeView_mozu.Nodes[0], MozuKolliID, MozuAmID, MozuKhasID);
                                    }
                                    else
                                    {
                                        MyMiddle.Sath = 2;
                                        MyMiddle.MozuKhas = 0;
                                        MyMiddle.OlaviatKhas = 0;
                                        PareNode = frm1.GetNode(2, frm1.treeView_mozu.Nodes[0], MozuKolliID, MozuAmID, -100);
                                    }
                                }
                                else
                                {
                                    MyMiddle.Sath = 1;
                                    MyMiddle.MozuAm = 0;
                                    MyMiddle.OlaviatAm = 0;
                                    MyMiddle.MozuKhas = 0;
                                    MyMiddle.OlaviatKhas = 0;
                                    PareNode = frm1.GetNode(1, frm1.treeView_mozu.Nodes[0], MozuKolliID, -100, -100);
                                }
                                if (txtMozuPathEdit.Text != "")
                                {
                                    PareNode = frm1.GetNode(-1, -1, frm1.treeView_mozu.Nodes[0], txtMozuPathEdit.Text.ToString());
                                    string[] SSplit = txtMozuPathEdit.Text.Split(';');
                                    MyMiddle.Sath = SSplit.Length;
                                    MyMiddle.Mozu = Convert.ToInt64(SSplit[SSplit.Length - 1]);
                                    MyMiddle.ParentPath = txtMozuPathEdit.Text;
                                    MyMiddle.ParentPathName = txtMozuPathEdit.Tag.ToString();
                                }
                                // A fish already linked to the same deepest subject id gets no
                                // second row, even if the priority boxes or the name path changed.
                                long ManbaCount = MyMiddle.GetCount(string.Format(" where FId ={0} AND Mozu ={1} ", FID, MyMiddle.Mozu));
                                if (ManbaCount == 0)
                                {
                                    MyMiddle.FID = FID;
                                    MyMiddle.insert();
                                    long MiddleID = MyMiddle.GetMaxID();
                                    String FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                    FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                    TreeNode FishNode = new TreeNode();
                                    FishNode.Name = "fish" + MiddleID.ToString();
                                    FishNode.ImageIndex = 3;
                                    FishNode.SelectedImageIndex = 3;
                                    FishNode.Text = FishStr;
                                    cl_NodeProperties FishProp = new cl_NodeProperties();
                                    FishProp.FishID = FID;
                                    FishProp.NodeID = MiddleID;
                                    FishProp.NodeType = -7;
                                    FishNode.Tag = FishProp;
                                    if (PareNode != null)
                                        PareNode.Nodes.Add(FishNode);
                                }
                            }
                            // On update only cmbNevisandehEdit is refilled; the search combo and
                            // cmbFishID are left as they are.
                            frm1.CheckForNewInSourse();
                            String NevisandehText = cmbNevisandehEdit.Text;
                            FillcmbNevisandehEdit();
                            cmbNevisandehEdit.Text = NevisandehText;
                            if (frm1.tabControlFishes.TabPages.Count > 0) frm1.dataSet1.Tables[0].Rows[SelectedTabIndex]["ChangFish"] = false;
                        }
                    // With no top-level subject chosen, the fish may be shown as a root node of
                    // the subject tree. The check runs only when that tree already has nodes.
                    if (cmbMozuKolliEdit.Text == "" || cmbMozuKolliEdit.Text == Noselect)
                    {
                        if (frm1.treeView_mozu.Nodes.Count != 0)
                        {

                            // The root node is added only if GetNodeByFishID finds nothing for
                            // FishID and GetCount finds no cl_MidelMozu row for the fish. It
                            // carries NodeType -9 and NodeID 0, and it is named "fish"+FID, unlike
                            // link nodes, which are named by link id.
                            TreeNode trNode = frm1.GetNodeByFishID(frm1.treeView_mozu.Nodes, FishID);

                            if (trNode == null)
                            {
                                cl_MidelMozu MyMiddle = new cl_MidelMozu();
                                long ManbaCount = MyMiddle.GetCount(" where FID = " + FID.ToString());
                                if (ManbaCount == 0)
                                {
                                    string FishStr = SaveType == ESaveType.Naqes ? "ناقص" : "";
                                    FishStr = FishStr + " " + FID.ToString() + " " + frm1.rtxtKhol.Text;
                                    TreeNode FishNode = new TreeNode();
                                    FishNode.ImageIndex = 3;
                                    FishNode.SelectedImageIndex = 3;
                                    FishNode.Name = "fish" + FID.ToString();
                                    FishNode.Text = FishStr;
                                    cl_NodeProperties FishProp = new cl_NodeProperties();
                                    FishProp.FishID = FID;
                                    FishProp.NodeID = 0;
                                    FishProp.NodeType = -9;
                                    FishNode.Tag = FishProp;
                                    frm1.treeView_mozu.Nodes.Add(FishNode);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a subject chosen, the node that GetNodeByFishID returns for this
                        // fish, if any, is removed from the subject tree.
                        TreeNode trNode = frm1.GetNodeByFishID(frm1.treeView_mozu.Nodes, FishID);

                        if (trNode != null)
                        {
                            trNode.Remove();
                        }
                    }

                    if(RefreshTree == 1)//برای اینکه سر هر فیش گرفتن درخت که به طول می انجامد را انجام ندهد به این دلیل قبل از بستن فرم اصلی ( خروج کامل) گرفتن درخت را انجام می دهد
                        frm1.CheckForChangInTreeView(1, FID);                    
                }
            }
            // Yes is returned when the save ran, when nothing needed saving, and when notsave was
            // already 1. Only the prompt produces Cancel or No.
            return DialogResult.Yes;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted literal in a
        /// DataTable.Select filter or the where strings above: O'Hara becomes O''Hara. A null value
        /// is returned as null, and string.Format or concatenation then treats it as empty text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion
        #endregion

        #endregion
    }
}
