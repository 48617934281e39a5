/*
 * Holds one row of the config table as public fields and moves it between those fields and the
 * database through BaseClass.BaseClass, passing BaseClass.HelPath to both helper calls.
 * Fetch(long) loads a row by id through Fetch(DataSet, int), which copies each non-null column by
 * name. Update writes 48 of the fields back to the row with the given id, as positional
 * parameters. A caller should fetch, change fields and then update: Update sends every listed
 * field, so on a row never fetched it would write the defaults. Fetch returns an empty string on
 * success, Update returns the helper's string, and both return a fixed Persian message when an
 * exception is caught.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_config
    {
        /// <summary>
        /// Id is only read into: Fetch fills it, while Update takes the row id as an argument and
        /// not from this field.
        /// </summary>
        public long Id = 0;
        /// <summary>
        /// Each field from here to OlaviatGhaleb is a column that Fetch reads and Update writes.
        /// All start at zero or an empty string, except PrintPaper, and keep those defaults until a
        /// non-null value is fetched.
        /// </summary>
        public int AutoSaveSecond = 0;
        public int AutoSaveMinute = 0;
        public int AutoSaveEnable = 0;
        /// <summary>
        /// The string fields are this one, LastSearch, ActiveBanck and PrintPaper, and Update binds
        /// them as text parameters; all other settings are ints.
        /// </summary>
        public string AutoSaveLastBank = "";
        public int SaveNormal = 0;
        public int Nevisande = 0;
        public int DontShowForm = 0;
        public int ShowEmpty = 0;
        /// <summary>
        /// No range is enforced anywhere in this class: any int read from the table is kept as is
        /// and written back unchanged by Update.
        /// </summary>
        public int FishNumber = 0;
        public int Group = 0;
        public int Ghaleb = 0;
        public int Monasebat = 0;
        public int Mokhatab = 0;
        public int Mozu = 0;
        public int Nemayeh = 0;
        public int Manabe = 0;
        public int Kholaseh = 0;
        public int Bar = 0;
        public int Tar = 0;
        public int Matn = 0;
        public int Backup = 0;
        public int ISVerticalBardasht = 0;
        public int ISShowNokteRooz = 0;
        public int ISShowToolbarsMatn = 0;
        public int ISShowSound = 0;
        /// <summary>
        /// The Search-prefixed fields share their suffixes with members of Enums.Config such as
        /// OnvanKolli and MatnFish, as do the IS and Olaviat fields. Config numbers those members 1
        /// to 26, which does not match their order here or in the table.
        /// </summary>
        public int SearchOnvanKolli = 0;
        public int SearchOnvanAll = 0;
        public int SearchOnvanAm = 0;
        public int SearchOnvanKhas = 0;
        public int SearchMatnFish = 0;
        public int SearchBarFish = 0;
        public int SearchTarFish = 0;
        public int SearchMokhatab = 0;
        public int SearchMonasebat = 0;
        public int SearchGroup = 0;
        public int SearchKholaseh = 0;
        public int SearchGhaleb = 0;
        public string LastSearch = "";
        public int FishOpen = 0;
        public int CompletSave = 0;
        public string ActiveBanck = "";
        public int ISShowSarBarg = 0;
        /// <summary>
        /// The Olaviat fields are plain ints like the rest; nothing in this class compares or
        /// orders them.
        /// </summary>
        public int OlaviatMozu = 0;
        public int OlaviatMokhatab = 0;
        public int OlaviatMonasebat = 0;
        public int OlaviatGroup = 0;
        public int OlaviatGhaleb = 0;
        /// <summary>
        /// PrintPaper is the only non-empty default. If the fetched row's PrintPaper is null, or no
        /// row is fetched, the field stays A5.
        /// </summary>
        public string PrintPaper = "A5";

        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                // Every column is looked up by name, so the config table must have all 49 of them.
                // The first missing name throws and the catch returns the error text. Fields
                // before it are already overwritten, and fields after it keep their previous
                // values.
                if (dataset.Tables[0].Rows[RowNo]["id"] != System.Convert.DBNull) Id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                // Convert.ToInt32 accepts any value it can convert, such as an integer, a boolean
                // or a numeric string. A value outside the int range throws and stops the copy at
                // this column.
                if (dataset.Tables[0].Rows[RowNo]["AutoSaveSecond"] != System.Convert.DBNull) AutoSaveSecond = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["AutoSaveSecond"]);
                if (dataset.Tables[0].Rows[RowNo]["AutoSaveMinute"] != System.Convert.DBNull) AutoSaveMinute = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["AutoSaveMinute"]);
                if (dataset.Tables[0].Rows[RowNo]["AutoSaveEnable"] != System.Convert.DBNull) AutoSaveEnable = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["AutoSaveEnable"]);
                // Null columns are skipped rather than reset, so a string field like this one
                // keeps its old text when the column is null.
                if (dataset.Tables[0].Rows[RowNo]["AutoSaveLastBank"] != System.Convert.DBNull) AutoSaveLastBank = Convert.ToString(dataset.Tables[0].Rows[RowNo]["AutoSaveLastBank"]);
                if (dataset.Tables[0].Rows[RowNo]["SaveNormal"] != System.Convert.DBNull) SaveNormal = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SaveNormal"]);
                if (dataset.Tables[0].Rows[RowNo]["Nevisande"] != System.Convert.DBNull) Nevisande = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Nevisande"]);
                if (dataset.Tables[0].Rows[RowNo]["DontShowForm"] != System.Convert.DBNull) DontShowForm = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["DontShowForm"]);
                if (dataset.Tables[0].Rows[RowNo]["ShowEmpty"] != System.Convert.DBNull) ShowEmpty = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["ShowEmpty"]);
                if (dataset.Tables[0].Rows[RowNo]["FishNumber"] != System.Convert.DBNull) FishNumber = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["FishNumber"]);
                // The DataRow indexer takes the plain column name, so Group needs no brackets here
                // even though the SQL in Update does.
                if (dataset.Tables[0].Rows[RowNo]["Group"] != System.Convert.DBNull) Group = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Group"]);
                if (dataset.Tables[0].Rows[RowNo]["Ghaleb"] != System.Convert.DBNull) Ghaleb = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Ghaleb"]);
                if (dataset.Tables[0].Rows[RowNo]["Monasebat"] != System.Convert.DBNull) Monasebat = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Monasebat"]);
                if (dataset.Tables[0].Rows[RowNo]["Mokhatab"] != System.Convert.DBNull) Mokhatab = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Mokhatab"]);
                if (dataset.Tables[0].Rows[RowNo]["Mozu"] != System.Convert.DBNull) Mozu = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Mozu"]);
                if (dataset.Tables[0].Rows[RowNo]["Nemayeh"] != System.Convert.DBNull) Nemayeh = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Nemayeh"]);
                if (dataset.Tables[0].Rows[RowNo]["Manabe"] != System.Convert.DBNull) Manabe = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Manabe"]);
                if (dataset.Tables[0].Rows[RowNo]["Kholaseh"] != System.Convert.DBNull) Kholaseh = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Kholaseh"]);
                if (dataset.Tables[0].Rows[RowNo]["Bar"] != System.Convert.DBNull) Bar = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Bar"]);
                if (dataset.Tables[0].Rows[RowNo]["Tar"] != System.Convert.DBNull) Tar = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Tar"]);
                if (dataset.Tables[0].Rows[RowNo]["Matn"] != System.Convert.DBNull) Matn = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Matn"]);
                // PrintPaper is read among the int columns. Order here does not matter because
                // each column is found by name, unlike in Update, where position decides which
                // column gets which value.
                if (dataset.Tables[0].Rows[RowNo]["PrintPaper"] != System.Convert.DBNull) PrintPaper = Convert.ToString(dataset.Tables[0].Rows[RowNo]["PrintPaper"]);
                if (dataset.Tables[0].Rows[RowNo]["Backup"] != System.Convert.DBNull) Backup = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Backup"]);
                if (dataset.Tables[0].Rows[RowNo]["ISVerticalBardasht"] != System.Convert.DBNull) ISVerticalBardasht = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["ISVerticalBardasht"]);
                if (dataset.Tables[0].Rows[RowNo]["ISShowNokteRooz"] != System.Convert.DBNull) ISShowNokteRooz = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["ISShowNokteRooz"]);
                if (dataset.Tables[0].Rows[RowNo]["ISShowToolbarsMatn"] != System.Convert.DBNull) ISShowToolbarsMatn = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["ISShowToolbarsMatn"]);
                if (dataset.Tables[0].Rows[RowNo]["ISShowSound"] != System.Convert.DBNull) ISShowSound = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["ISShowSound"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchOnvanKolli"] != System.Convert.DBNull) SearchOnvanKolli = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchOnvanKolli"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchOnvanAll"] != System.Convert.DBNull) SearchOnvanAll = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchOnvanAll"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchOnvanAm"] != System.Convert.DBNull) SearchOnvanAm = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchOnvanAm"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchOnvanKhas"] != System.Convert.DBNull) SearchOnvanKhas = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchOnvanKhas"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchMatnFish"] != System.Convert.DBNull) SearchMatnFish = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchMatnFish"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchBarFish"] != System.Convert.DBNull) SearchBarFish = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchBarFish"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchTarFish"] != System.Convert.DBNull) SearchTarFish = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchTarFish"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchMokhatab"] != System.Convert.DBNull) SearchMokhatab = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchMokhatab"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchMonasebat"] != System.Convert.DBNull) SearchMonasebat = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchMonasebat"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchGroup"] != System.Convert.DBNull) SearchGroup = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchGroup"]);
                // SearchGhaleb is read before SearchKholaseh, the reverse of Update's order, which
                // is harmless for the same by-name reason.
                if (dataset.Tables[0].Rows[RowNo]["SearchGhaleb"] != System.Convert.DBNull) SearchGhaleb = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchGhaleb"]);
                if (dataset.Tables[0].Rows[RowNo]["SearchKholaseh"] != System.Convert.DBNull) SearchKholaseh = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["SearchKholaseh"]);
                if (dataset.Tables[0].Rows[RowNo]["LastSearch"] != System.Convert.DBNull) LastSearch = Convert.ToString(dataset.Tables[0].Rows[RowNo]["LastSearch"]);
                if (dataset.Tables[0].Rows[RowNo]["FishOpen"] != System.Convert.DBNull) FishOpen = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["FishOpen"]);
                if (dataset.Tables[0].Rows[RowNo]["CompletSave"] != System.Convert.DBNull) CompletSave = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["CompletSave"]);
                if (dataset.Tables[0].Rows[RowNo]["ActiveBanck"] != System.Convert.DBNull) ActiveBanck = Convert.ToString(dataset.Tables[0].Rows[RowNo]["ActiveBanck"]);
                if (dataset.Tables[0].Rows[RowNo]["ISShowSarBarg"] != System.Convert.DBNull) ISShowSarBarg = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["ISShowSarBarg"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatMozu"] != System.Convert.DBNull) OlaviatMozu = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["OlaviatMozu"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatMokhatab"] != System.Convert.DBNull) OlaviatMokhatab = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["OlaviatMokhatab"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatMonasebat"] != System.Convert.DBNull) OlaviatMonasebat = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["OlaviatMonasebat"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatGroup"] != System.Convert.DBNull) OlaviatGroup = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["OlaviatGroup"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatGhaleb"] != System.Convert.DBNull) OlaviatGhaleb = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["OlaviatGhaleb"]);

            }
            catch (Exception ex)
            {
                // On failure the fields may be partly filled, so a caller should rely on them only
                // when the returned text is empty.
                return ("خطايي رخ داده است");
            }
            return ("");
        }

        public string Fetch(long Id)
        {
            try
            {
                // Id is a long, so the query text holds only its digits. HelPath is passed here as
                // well as in Update, so reads and writes of config go through the same argument.
                string sql = "select * from config where id=" + Id.ToString();
                DataSet dataset = BaseClass.BaseClass.ExecuteDataset(sql, BaseClass.BaseClass.HelPath);
                // The inner Fetch's return text is passed back, so a missing row reports the error.
                return this.Fetch(dataset, 0);
            }
            catch (Exception ex)
            {
                // Reached only if building the query or the helper call throws, since the inner
                // Fetch catches its own errors and returns its text instead.
                return ("خطايي رخ داده است");
            }
        }

        public string Update(long ID)
        {
            string ss;
            // The verbatim string keeps its line breaks inside the SQL. Its 48 ? placeholders are
            // bound by position to the 48 values passed below. A column added, removed or moved
            // here must be matched at the same place in the argument list, or every later value
            // lands in the wrong column. Group and Ghaleb are bracketed because GROUP is a
            // reserved SQL word.
            ss = @" update [config] set
                  AutoSaveSecond = ? 
                  ,AutoSaveMinute=? 
                  , AutoSaveEnable= ? 
                  , AutoSaveLastBank= ? 
                  , SaveNormal= ? 
                  , Nevisande=? 
                  , DontShowForm=? 
                  , ShowEmpty=? 
                  , FishNumber=? 
                  ,[Group]=? 
                  ,[Ghaleb]=? 
                  ,Monasebat=?
                  , Mokhatab=? 
                  , Mozu=? 
                  , Nemayeh=? 
                  , Manabe=? 
                  , Kholaseh=? 
                  , Bar=? 
                  ,Tar=? 
                  ,Matn=? 
                  , PrintPaper =?
                  , Backup=? 
                  , ISVerticalBardasht=?
                  ,ISShowNokteRooz=? 
                  , ISShowToolbarsMatn=? 
                  ,ISShowSound=? 
                  ,SearchOnvanKolli=? 
                  ,SearchOnvanAll=? 
                    ,SearchOnvanAm=? 
                  ,SearchOnvanKhas=? 
                  , SearchMatnFish=?
                  , SearchBarFish=? 
                  ,SearchTarFish=? 
                  , SearchMokhatab=? 
                  , SearchMonasebat=? 
                  , SearchGroup=? 
                  , SearchKholaseh=? 
                  ,SearchGhaleb=? 
                  , LastSearch=?
                  ,FishOpen=? 
                  ,CompletSave=? 
                  ,ActiveBanck=? 
                  ,ISShowSarBarg=? 
                  , OlaviatMozu=? 
                  , OlaviatMokhatab=?
                  , OlaviatMonasebat=? 
                  , OlaviatGroup=? 
                  , OlaviatGhaleb=? 
                    where id = ";


            // The row id follows where id = as literal text, so Id is never a parameter. For ID 1
            // the statement ends in where id = 1.
            ss = ss + ID;

            try
            {
                string strResult = "";
                // HelPath is passed as the connection argument, and the values follow in the
                // placeholders' order, from AutoSaveSecond through OlaviatGhaleb, with PrintPaper
                // between Matn and Backup just as in the SQL.
                strResult = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(ss
                  , BaseClass.BaseClass.HelPath
                  , AutoSaveSecond 
                  ,AutoSaveMinute
                  , AutoSaveEnable 
                  , AutoSaveLastBank 
                  , SaveNormal 
                  , Nevisande
                  , DontShowForm
                  , ShowEmpty
                  , FishNumber
                  ,Group
                  ,Ghaleb
                  ,Monasebat
                  , Mokhatab
                  , Mozu
                  , Nemayeh
                  , Manabe
                  , Kholaseh
                  , Bar
                  , Tar
                  , Matn
                  , PrintPaper
                  , Backup
                  , ISVerticalBardasht
                  ,ISShowNokteRooz
                  , ISShowToolbarsMatn
                  ,ISShowSound
                  ,SearchOnvanKolli
                  ,SearchOnvanAll
                    ,SearchOnvanAm
                  ,SearchOnvanKhas
                  , SearchMatnFish
                  , SearchBarFish
                  ,SearchTarFish
                  , SearchMokhatab
                  , SearchMonasebat
                  , SearchGroup
                  , SearchKholaseh
                  ,SearchGhaleb
                  , LastSearch
                  ,FishOpen
                  ,CompletSave
                  ,ActiveBanck
                  ,ISShowSarBarg
                  , OlaviatMozu
                  , OlaviatMokhatab
                  , OlaviatMonasebat
                  , OlaviatGroup
                  , OlaviatGhaleb
                  
                                                         );
                // Whatever string the helper returns is passed back unchanged; this class does not
                // interpret it.
                return (strResult);
            }
            catch (Exception ex)
            {
                // Any exception, including a type mismatch on a single parameter, ends in this one
                // fixed message, so the caller is not told which column failed.
                return ("خطايي در ویرایش رخ داده است.");
            }
        }
    }
}
