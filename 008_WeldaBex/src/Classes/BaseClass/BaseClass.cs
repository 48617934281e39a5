/*
 * Static helpers shared across the application. They run OleDb queries against the connection
 * strings held here, walk TreeNode chains whose Tag is a cl_NodeProperties, normalise script text,
 * and build display strings for the records linked to a Fish id. They also link a Fish to topics,
 * groups and print folders with duplicate checks, read and write Config.xml next to the
 * executable, and run scheduled bank backups. Most write helpers return an empty string on success
 * and a message or exception text otherwise, so callers test the result against "". Many query
 * helpers swallow errors and hand back empty results rather than throwing.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Globalization;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using WeldaBex;

namespace WeldaBex.Classes.BaseClass
{
    /// <summary>
    /// Holds only static members, so every field below is process-wide state shared by all forms
    /// that read or set it.
    /// </summary>
    class BaseClass
    {
        internal static string DbNameEnglish;//Name Of Db In Language English
        /// <summary>
        /// Default OleDb connection string used by ExecuteDataset(string), ExecuteNonQuery and
        /// ExecuteNonQueryParametric; the overloads that take a connection string ignore it.
        /// </summary>
        internal static string Connection = "Provider=SQLOLEDB;Data Source=.;Password=YOUR_PASSWORD;User ID=sa;Initial Catalog=TestClassCSharp";
        /// <summary>
        /// Jet connection string for a database file in the DB folder under
        /// Application.StartupPath; the path is fixed once, when the static fields are first
        /// initialised.
        /// </summary>
        internal static string HelPath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\DB\\hel.mdb;Jet OLEDB:Database Password=YOUR_PASSWORD";
        
        #region "Config"
        /// <summary>
        /// Fish font defaults; GetFishProp applies them when a stored record has EmalMoshakhasat 3,
        /// and GetFishPropNull applies them to a blank record.
        /// </summary>
        internal static string DefultFishFontName = "B Lotus";
        internal static float DefultFishFontSize = 13;

        /// <summary>
        /// Folder font defaults, applied only by GetFolderPropNull.
        /// </summary>
        internal static string DefultFolderFontName = "B Zar";
        internal static float DefultFolderFontSize = 14;
        #endregion
        #region "Form Status"
        internal static string TedadFish = "تعداد :";
        /// <summary>
        /// Process-wide load flags, all false until some caller sets them; nothing in this class
        /// reads or writes them.
        /// </summary>
        internal static bool SimpleSearchLoad = false;
        internal static bool TreeMozuLoad = false;
        internal static bool TreeMokhatabLoad = false;
        internal static bool TreeMonasebatLoad = false;
        internal static bool TreeGroupLoad = false;
        internal static bool TreePrintLoad = false;
        internal static bool TreeGhalebLoad = false;
        internal static bool TreeManbaLoad = false;
        public static bool AllFish = false;
        #endregion
        
        #region "Config Variable"
        //ConFig
        internal static int ISVerticalBardasht = 0;
        /// <summary>
        /// These int settings all start at 0, and their names follow the Enums.Config keys that
        /// GetConfig reads from Config.xml and SetConfig writes.
        /// </summary>
        internal static int ISShowSarBarg = 0;
        internal static int ISShowNokteRooz = 0;
        internal static int ISShowToolbarsMatn = 0;
        internal static int ISShowSound = 0;
        internal static int SearchOnvanKolli = 0;
        internal static int SearchOnvanAll = 0;
        internal static int SearchOnvanAm = 0;
        internal static int SearchOnvanKhas = 0;
        internal static int SearchMatnFish = 0;
        internal static int SearchBarFish = 0;
        internal static int SearchTarFish = 0;
        internal static int SearchMokhatab = 0;
        internal static int SearchMonasebat = 0;
        internal static int SearchGroup = 0;
        internal static int SearchKholaseh = 0;
        internal static int SearchGhaleb = 0;

        /// <summary>
        /// String-valued settings; LastSearch and ActiveBanck match the two keys that GetConfig1
        /// returns as text.
        /// </summary>
        internal static string LastSearch = "";
        internal static int FishOpen = 0;
        internal static int CompletSave = 0;
        internal static string ActiveBanck = "";
        internal static int OlaviatMozu = 0;
        internal static int OlaviatMokhatab = 0;
        internal static int OlaviatMonasebat = 0;
        internal static int OlaviatGroup = 0;
        internal static int OlaviatGhaleb = 0;

        /// <summary>
        /// SQL fragment that yields a ShowKholaseh column. When the trimmed KHolFish is empty it
        /// uses the first 50 characters of the trimmed MaFishText followed by "....", and otherwise
        /// the trimmed KHolFish. Switch is the Jet SQL function, so the fragment only parses on a
        /// Jet/Access source.
        /// </summary>
        internal static string khohaseh = " ( ' '+Switch(trim(TFish.KHolFish) = '' , left(trim(MaFishText),50)+'....',trim(KHolFish) <>'',trim(KHolFish))) AS ShowKholaseh ";
        #endregion
        /// <summary>
        /// Members take consecutive values starting at Mozu = 0, so Fehrest is 14. Inserting or
        /// reordering a member shifts the number of every member after it.
        /// </summary>
        public enum PackegAccess
        {
            Mozu = 0,
            Group,
            Monasebat,
            Mokhatab,
            Ghaleb,
            Makan,
            Manba,
            Matn,
            Kolaseh,
            Tarjomeh,
            Bardasht,
            Sound,
            Print,
            Update,
            Fehrest
        };
        /// <summary>
        /// Builds today's date on the Persian calendar as year/month/day, with month and day padded
        /// to two digits. For example, month 7 and day 3 produce ".../07/03".
        /// </summary>
        internal static string GetCurentDate()
        {
            string strCurentDate = "";
            try
            {
                PersianCalendar pc = new PersianCalendar();
                strCurentDate = pc.GetYear(DateTime.Now).ToString() + "/";
                // A one-digit value gets a leading "0"; a two-digit value is used as is.
                if (pc.GetMonth(DateTime.Now).ToString().Length == 2)
                    strCurentDate += pc.GetMonth(DateTime.Now).ToString() + "/";
                else
                    strCurentDate += "0" + pc.GetMonth(DateTime.Now).ToString() + "/";

                if (pc.GetDayOfMonth(DateTime.Now).ToString().Length == 2)
                    strCurentDate += pc.GetDayOfMonth(DateTime.Now).ToString();
                else
                    strCurentDate += "0" + pc.GetDayOfMonth(DateTime.Now).ToString();
            }
            catch (System.Exception ex)
            {
                // Any failure yields an empty string rather than a partial date.
                strCurentDate = "";
            }
            return strCurentDate;
        }
        /// <summary>
        /// Converts a Persian-calendar year, month and day to a DateTime at midnight.
        /// </summary>
        public static DateTime GetMiladyDate(int Year, int Month, int Day)
        {
            try
            {
                PersianCalendar pc = new PersianCalendar();
                return pc.ToDateTime(Year, Month, Day, 0, 0, 0, 0);
            }
            catch (System.Exception ex)
            {
                // Out-of-range input, such as month 13, makes ToDateTime throw, and the caller
                // receives DateTime.MinValue instead.
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Switches the keyboard input language. A value of 2 selects the English (United States)
        /// culture, and any other value selects Persian (Iran).
        /// </summary>
        internal static void ChangLanguage(int Language)
        {
            string Locale = "Persian (Iran)";
            if (Language == 2)
                Locale = "English (United States)";
            try
            {
                foreach (System.Windows.Forms.InputLanguage il in InputLanguage.InstalledInputLanguages)
                {
                    // Matches on the culture's English name. If no installed input language
                    // matches, the current one is left unchanged, and any exception is ignored.
                    if (il.Culture.EnglishName == Locale)
                        //ChangLanguage
                        System.Windows.Forms.InputLanguage.CurrentInputLanguage = il;
                }
            }
            catch (System.Exception ex)
            { }
        }
        /// <summary>
        /// Runs a SELECT on the shared Connection and returns the filled DataSet, closing the
        /// connection afterwards.
        /// </summary>
        public static DataSet ExecuteDataset(string SQL)
        {
            
            OleDbDataAdapter da = new OleDbDataAdapter();
            OleDbConnection Conection = new OleDbConnection(Connection);
            OleDbCommand myCommand = new OleDbCommand(SQL, Conection);
            da.SelectCommand = myCommand;
            // Open sits outside the try, so a connection failure propagates to the caller instead
            // of being swallowed.
            if (Conection.State == ConnectionState.Closed)
                Conection.Open();
            DataSet ds = new DataSet();
            try
            {
                // A failing query is swallowed and leaves the DataSet with no tables, so callers
                // that index Tables[0] will throw at that point.
                da.Fill(ds);
            }
            catch (System.Exception ex)
            {
            }
            if (Conection.State == ConnectionState.Open)
                Conection.Close();
            return ds;
        }
        /// <summary>
        /// Same flow as the single-argument overload, but against the caller's connection string
        /// instead of the shared one.
        /// </summary>
        public static DataSet ExecuteDataset(string SQL,string Conection)
        {

            OleDbDataAdapter da = new OleDbDataAdapter();
            OleDbConnection cn = new OleDbConnection(Conection);
            OleDbCommand myCommand = new OleDbCommand(SQL, cn);
            da.SelectCommand = myCommand;
            if (cn.State == ConnectionState.Closed)
                cn.Open();
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds);
            }
            catch (System.Exception ex)
            {
            }
            if (cn.State == ConnectionState.Open)
                cn.Close();
            return ds;
        }
        /// <summary>
        /// Same as the overload above, but binds the values in parameters to the command first.
        /// </summary>
        public static DataSet ExecuteDataset(string SQL,string Conection, params object[] parameters)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            OleDbConnection cn = new OleDbConnection(Conection);
            OleDbCommand myCommand = new OleDbCommand(SQL, cn);
            // The OleDbParameters are unnamed and added in array order. OleDb binds them by
            // position to the ? placeholders in SQL, so values must be passed in placeholder
            // order.
            OleDbParameter[] myParam =  new OleDbParameter[parameters.Length];
            for(int i=0;i< parameters.Length;i++)
            {
                myParam[i] = new OleDbParameter();
                myParam[i].Value = parameters[i];
            }
            myCommand.Parameters.AddRange(myParam);
            da.SelectCommand = myCommand;
            if (cn.State == ConnectionState.Closed)
                cn.Open();
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds);
            }
            catch (System.Exception ex)
            {
            }
            if (cn.State == ConnectionState.Open)
                cn.Close();
            return ds;
        }
        /// <summary>
        /// Runs a non-query with positional parameters on the shared Connection. Returns "" on
        /// success, or the exception message if building, opening or executing fails.
        /// </summary>
        internal static string ExecuteNonQueryParametric(string Query, params object[] parameters)
        {
            OleDbCommand mySqlCommand = new OleDbCommand();
            try
            {
                OleDbConnection cn = new OleDbConnection();
                cn.ConnectionString = Connection;
                OleDbParameter[] myParam = new OleDbParameter[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    myParam[i] = new OleDbParameter();
                    myParam[i].Value = parameters[i];
                }
                mySqlCommand.Connection = cn;
                mySqlCommand.CommandText = Query;
                mySqlCommand.Parameters.AddRange(myParam);
                mySqlCommand.Connection.Open();
                // The affected-row count is read but not returned, so a statement that changes no
                // rows still reports success.
                int returnvlue = mySqlCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                // The connection is closed in finally, so it is closed whether execution succeeds
                // or fails.
                mySqlCommand.Connection.Close();
            }
            return "";
        }
        /// <summary>
        /// Parameterless form of ExecuteNonQueryParametric on the shared Connection, with the same
        /// "" or message return.
        /// </summary>
        internal static string ExecuteNonQuery(string Query)
        {
            OleDbCommand mySqlCommand = new OleDbCommand();
            try
            {
                OleDbConnection cn = new OleDbConnection();
                cn.ConnectionString = Connection;
                mySqlCommand.Connection = cn;
                mySqlCommand.CommandText = Query;
                mySqlCommand.Connection.Open();
                int returnvlue = mySqlCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                mySqlCommand.Connection.Close();
            }
            return "";
        }
        /// <summary>
        /// Parametric non-query against a caller-supplied connection string, with the same "" or
        /// message contract as above.
        /// </summary>
        internal static string ExecuteNonQueryParametricByConection(string Query,string Conection, params object[] parameters)
        {
            OleDbCommand mySqlCommand = new OleDbCommand();
            try
            {
                
                OleDbConnection cn = new OleDbConnection(Conection);
                OleDbParameter[] myParam = new OleDbParameter[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    myParam[i] = new OleDbParameter();
                    myParam[i].Value = parameters[i];
                }
                mySqlCommand.Connection = cn;
                mySqlCommand.CommandText = Query;
                mySqlCommand.Parameters.AddRange(myParam);
                mySqlCommand.Connection.Open();
                mySqlCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                mySqlCommand.Connection.Close();
            }
            return "";
        }

        
        /// <summary>
        /// Counts only the direct children of trn whose NodeType is Fish; grandchildren are not
        /// visited. Every child's Tag must be a cl_NodeProperties.
        /// </summary>
        public static int GetFishNumber(TreeNode trn)
        {
            int Fish = 0;
            for (int i = 0; i < trn.Nodes.Count; i++)
            {
                if (((cl_NodeProperties)trn.Nodes[i].Tag).NodeType == (int)MyEnumTreeFish.Fish)
                {
                    Fish++;
                }
            }
            return Fish;
        }
        /// <summary>
        /// Counts the direct children whose NodeType is positive; nodes of type zero or below are
        /// not counted.
        /// </summary>
        public static int GetMozuNumber(TreeNode trn)
        {
            int Mozu = 0;
            for (int i = 0; i < trn.Nodes.Count; i++)
            {
                if (((cl_NodeProperties)trn.Nodes[i].Tag).NodeType > 0)
                {
                    Mozu++;
                }
            }
            return Mozu;
        }
        /// <summary>
        /// Builds the chain of node texts joined by "+". It starts below the nearest File ancestor,
        /// or at the tree root if there is none. For example, File &gt; A &gt; B gives "A+B" for
        /// node B, and a File node itself gives "".
        /// </summary>
        public static string GetParentPathName(TreeNode trn)
        {
            string ParentPath = "";
            try
            {
                cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
                if (pr.NodeType == (int)MyEnumTreeFish.File)
                {
                    ParentPath = "";
                }
                else
                {
                    // At a root node, trn.Parent is null, so the recursive call throws inside its
                    // own try and returns "". That makes the root's text the first segment.
                    string TmpPath = GetParentPathName(trn.Parent);
                    string Shekaf = (TmpPath != "")? TmpPath + "+":"";
                    ParentPath = Shekaf  + trn.Text;
                }
            }
            catch (System.Exception ex)
            {
            }
            return ParentPath;
        }
        /// <summary>
        /// Same walk as GetParentPathName, but it joins the NodeID values with ";". For example,
        /// File &gt; 12 &gt; 40 gives "12;40". GetMozuIDFormPath splits this format back into its
        /// IDs.
        /// </summary>
        public static string GetParentPath(TreeNode trn)
        {
            string ParentPath = "";
            try
            {
                cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
                if (pr.NodeType == (int)MyEnumTreeFish.File)
                {
                    ParentPath = "";
                }
                else
                {
                    string TmpPath = GetParentPath(trn.Parent);
                    string Shekaf = (TmpPath != "") ? TmpPath + ";" : "";
                    ParentPath = Shekaf + pr.NodeID.ToString();
                }
            }
            catch (System.Exception ex)
            {
            }
            return ParentPath;
        }
        /// <summary>
        /// Same logic and output as GetParentPath. AddFishToPrint stores its result as the print
        /// node's ParentPath.
        /// </summary>
        public static string GetParentPathPrint(TreeNode trn)
        {
            string ParentPath = "";
            try
            {
                cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
                if (pr.NodeType == (int)MyEnumTreeFish.File)
                {
                    ParentPath = "";
                }
                else
                {
                    string TmpPath = GetParentPathPrint(trn.Parent);
                    string Shekaf = (TmpPath != "")?TmpPath + ";":"";
                    ParentPath =  Shekaf+ pr.NodeID.ToString();
                }
            }
            catch (System.Exception ex)
            {
            }
            return ParentPath;
        }
        /// <summary>
        /// Walks up to tree level 0 instead of to a File node. The level-0 node contributes "0"
        /// instead of its own ID, so a level-2 node whose parent has ID 5 and which itself has ID 9
        /// yields "0;5;9".
        /// </summary>
        public static string GetParentPathPrintNone(TreeNode trn)
        {
            string ParentPath = "";
            try
            {
                cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
                // The Tag cast above runs first, so a level-0 node without a cl_NodeProperties tag
                // still falls into the catch and returns "".
                if (trn.Level == 0)
                {
                    ParentPath = "0";
                }
                else
                {
                    string TmpPath = GetParentPathPrintNone(trn.Parent);
                    string Shekaf = (TmpPath != "")?TmpPath + ";":"";
                    ParentPath =  Shekaf + pr.NodeID.ToString();
                }
            }
            catch (System.Exception ex)
            {
            }
            return ParentPath;
        }

        /// <summary>
        /// Climbs the parents until it meets a MozuKolli node and returns that node's ID. It
        /// returns 0 if a Fish or File node is met first. If the chain reaches the root without any
        /// of these, trn.Parent is null and the Tag access throws, because there is no try here.
        /// </summary>
        public static long GetMozuKolliID(TreeNode trn)
        {
            cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
            if (pr.NodeType == (int)MyEnumTreeFish.Fish || pr.NodeType == (int)MyEnumTreeFish.File)
            {
                return 0;
            }
            if (pr.NodeType == (int)MyEnumTreeFish.MozuKolli)
            {
                return pr.NodeID;
            }
            else
            {
                return GetMozuKolliID(trn.Parent);
            }
        }
        /// <summary>
        /// Like GetMozuKolliID, but it looks for MozuAm. Meeting a MozuKolli node also stops the
        /// climb with 0, so the search never passes above the MozuKolli level.
        /// </summary>
        public static long GetMozuAmID(TreeNode trn)
        {
            cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
            if (pr.NodeType == (int)MyEnumTreeFish.MozuKolli || pr.NodeType == (int)MyEnumTreeFish.Fish || pr.NodeType == (int)MyEnumTreeFish.File)
            {
                return 0;
            }
            if (pr.NodeType == (int)MyEnumTreeFish.MozuAm)
            {
                return pr.NodeID;
            }
            else
            {
                return GetMozuAmID(trn.Parent);
            }
        }
        /// <summary>
        /// Looks for MozuKhas, and stops with 0 on reaching MozuAm, MozuKolli, Fish or File. Only a
        /// node at or below a MozuKhas returns a non-zero ID.
        /// </summary>
        public static long GetMozukhasID(TreeNode trn)
        {
            cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
            if (pr.NodeType == (int)MyEnumTreeFish.MozuAm || pr.NodeType == (int)MyEnumTreeFish.MozuKolli || pr.NodeType == (int)MyEnumTreeFish.Fish || pr.NodeType == (int)MyEnumTreeFish.File)
            {
                return 0;
            }
            if (pr.NodeType == (int)MyEnumTreeFish.MozuKhas)
            {
                return pr.NodeID;
            }
            else
            {
                return GetMozukhasID(trn.Parent);
            }
        }
        /// <summary>
        /// Returns the ID at one-based level Sath of a ";"-separated path such as one from
        /// GetParentPath. For example, Sath 2 on "12;40;41" gives 40. Path must hold numeric
        /// segments and Sath must be at least 1.
        /// </summary>
        public static long GetMozuIDFormPath(int Sath, string Path)
        {
            string[] Tmp = Path.Split(';');
            if (Tmp.Length == 0)
                return 0;
            // A Sath past the last segment yields 0. Sath 4 on "12;40;41" is one such case.
            if ((Sath-1) >= Tmp.Length)
                return 0;
            return Convert.ToInt64(Tmp[Sath-1]);
        }
        /// <summary>
        /// Text counterpart of GetMozuKolliID. It returns the MozuKolli ancestor's node text, or ""
        /// when a Fish or File node is met first.
        /// </summary>
        public static string GetMozuKolliText(TreeNode trn)
        {
            cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
            if (pr.NodeType == (int)MyEnumTreeFish.Fish || pr.NodeType == (int)MyEnumTreeFish.File)
            {
                return "";
            }
            if (pr.NodeType == (int)MyEnumTreeFish.MozuKolli)
            {
                return trn.Text;
            }
            else
            {
                return GetMozuKolliText(trn.Parent);
            }
        }
        /// <summary>
        /// Text counterpart of GetMozuAmID, with the same stopping rules, and "" in place of 0.
        /// </summary>
        public static string GetMozuAmText(TreeNode trn)
        {
            cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
            if (pr.NodeType == (int)MyEnumTreeFish.MozuKolli || pr.NodeType == (int)MyEnumTreeFish.Fish || pr.NodeType == (int)MyEnumTreeFish.File)
            {
                return "";
            }
            if (pr.NodeType == (int)MyEnumTreeFish.MozuAm)
            {
                return trn.Text;
            }
            else
            {
                return GetMozuAmText(trn.Parent);
            }
        }
        /// <summary>
        /// Text counterpart of GetMozukhasID. It returns "" whenever the climb stops before
        /// reaching a MozuKhas node.
        /// </summary>
        public static string GetMozukhasText(TreeNode trn)
        {
            cl_NodeProperties pr = (cl_NodeProperties)trn.Tag;
            if (pr.NodeType == (int)MyEnumTreeFish.MozuAm || pr.NodeType == (int)MyEnumTreeFish.MozuKolli || pr.NodeType == (int)MyEnumTreeFish.Fish || pr.NodeType == (int)MyEnumTreeFish.File)
            {
                return "";
            }
            if (pr.NodeType == (int)MyEnumTreeFish.MozuKhas)
            {
                return trn.Text;
            }
            else
            {
                return GetMozukhasText(trn.Parent);
            }
        }
        
        /// <summary>
        /// Removes marks and sign characters so that text can be compared without them.
        /// </summary>
        public static string DeleteErab(string str)
        {
            char[] Source = {' '
                             ,'ّ'
                             ,'َ'
                             ,'ً'
                             ,'ُ'
                             ,'ٌ'
                             ,'‘'
                             ,'؛'
                             ,'ِ'
                             ,'ٍ'
                             ,'ـ'
                             ,'~'
                             ,'ْ'
                             ,'’'
                             ,'ء'
                             ,'\u00AD'};
            char Replace1 = ' ';
            char Replace2 = 'ّ';
            char Replace3 = 'َ';
            char Replace4 = 'ً';
            char Replace5 = 'ُ';
            char Replace6 = 'ٌ';
            char Replace7 = '‘';
            char Replace8 = '؛';
            char Replace9 = 'ِ';
            char Replace10 = 'ٍ';
            char Replace11 = 'ـ';
            char Replace12 = '~';
            char Replace13 = 'ْ';
            char Replace14 = '’';
            char Replace15 = 'ء';
            char Replace16 = '\u00AD';

            // Each Replace removes every occurrence of one character held in Replace2 through
            // Replace16. The calls are independent of one another, so their order does not affect
            // the result.
            str = str.Replace(Replace2.ToString(), "");
            str = str.Replace(Replace3.ToString(), "");
            str = str.Replace(Replace4.ToString(), "");
            str = str.Replace(Replace5.ToString(), "");
            str = str.Replace(Replace6.ToString(), "");
            str = str.Replace(Replace7.ToString(), "");
            str = str.Replace(Replace8.ToString(), "");
            str = str.Replace(Replace9.ToString(), "");
            str = str.Replace(Replace10.ToString(), "");
            str = str.Replace(Replace11.ToString(), "");
            str = str.Replace(Replace12.ToString(), "");
            str = str.Replace(Replace13.ToString(), "");
            str = str.Replace(Replace14.ToString(), "");
            str = str.Replace(Replace15.ToString(), "");
            str = str.Replace(Replace16.ToString(), "");

             return str;
        }
        /// <summary>
        /// Maps variant letter forms to a single form each, one character for one character, so the
        /// string length never changes. For example, every "ك" becomes "ک" and every "ى" becomes
        /// "ی".
        /// </summary>
        public static string ConvertFarsi(string str)
        {
            char Replace1 = 'ي';
            char Replace2 = 'ئ';
            char Replace3 = 'ى';
            char NewReplace3 = 'ی';
            char Replace4 = 'ة';
            char Replace5 = 'ه';
            char Replace6 = 'ك';
            char NewReplace6 = 'ک';
            char Replace7 = 'ؤ';
            char Replace8 = 'و';
            char Replace9 = 'إ';
            char Replace10 = 'أ';
            char Replace11 = 'ا';

            // Three different source letters all collapse into NewReplace3, so text typed with any
            // of them compares equal afterwards.
            str = str.Replace(Replace1, NewReplace3);
            str = str.Replace(Replace2, NewReplace3);
            str = str.Replace(Replace3, NewReplace3);
            str = str.Replace(Replace4, Replace5);
            str = str.Replace(Replace6, NewReplace6);
            str = str.Replace(Replace7, Replace8);
            str = str.Replace(Replace9, Replace11);
            str = str.Replace(Replace10, Replace11);
            
            return str;
        }
        
        /// <summary>
        /// Letter normalisation used for that text. Unlike ConvertFarsi, it leaves Replace2's
        /// counterpart "ئ" untouched and maps only "ي" and "ى" to "ی".
        /// </summary>
        public static string ConvertFarsiForQoran(string str)
        {
            char Replace1 = 'ي';
            char Replace2 = 'ى';
            char NewReplace2 = 'ی';
            char Replace3 = 'ة';
            char Replace4 = 'ۀ';
            char Replace5 = 'ه';
            char Replace6 = 'ك';
            char NewReplace6 = 'ک';
            char Replace7 = 'ؤ';
            char Replace8 = 'و';
            char Replace9 = 'أ';
            char Replace10 = 'إ';
            char Replace11 = 'ا';

            str = str.Replace(Replace1, NewReplace2);
            str = str.Replace(Replace2, NewReplace2);
            str = str.Replace(Replace3, Replace5);
            str = str.Replace(Replace3, Replace4);
            str = str.Replace(Replace6, NewReplace6);
            str = str.Replace(Replace7, Replace8);
            str = str.Replace(Replace9, Replace11);
            str = str.Replace(Replace10, Replace11);

            return str;
        }
        /// <summary>
        /// Returns the titles of every TCode row of the Monasebat kind linked to FID through
        /// tbl_MidelMo, sorted by title and joined with Seprator. No rows yields "".
        /// </summary>
        public static string GetMonasebat(long FID, int AllOROne, bool Sort, string Seprator)
        {
            string strMonasebat = "";
            cl_MidelMo MidelMo = new cl_MidelMo();
            // FID is cast to int before formatting, so only IDs within int range format as
            // written.
            string Query = string.Format(" SELECT TCode.Title FROM TCode INNER JOIN tbl_MidelMo ON TCode.CID = tbl_MidelMo.CID  where tbl_MidelMo.FID={0} AND TCode.CodeID={1} order by TCode.Title ", (int)FID, (int)Codes.Monasebat);
            DataSet ds = MidelMo.GetList(Query, "", "");
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                if (strMonasebat != "")
                    strMonasebat += Seprator;
                strMonasebat += ds.Tables[0].Rows[I]["Title"].ToString();
            }
            return strMonasebat;
        }
        /// <summary>
        /// Same as GetMonasebat, but it selects TCode rows of the Mokhatab kind.
        /// </summary>
        public static string GetMokhatab(long FID, int AllOROne, bool Sort, string Seprator)
        {
            string strMokhatab = "";
            cl_MidelMo MidelMo = new cl_MidelMo();
            string Query = string.Format(" SELECT TCode.Title FROM TCode INNER JOIN tbl_MidelMo ON TCode.CID = tbl_MidelMo.CID  where tbl_MidelMo.FID={0} AND TCode.CodeID={1} order by TCode.Title ", (int)FID, (int)Codes.Mokhatab);
            DataSet ds = MidelMo.GetList(Query, "", "");
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                if (strMokhatab != "")
                    strMokhatab += Seprator;
                strMokhatab += ds.Tables[0].Rows[I]["Title"].ToString();
            }
            return strMokhatab;
        }
        /// <summary>
        /// Lists the stored ParentPathName of every cl_MidelMozu row for FID, one per line.
        /// </summary>
        public static string GetMozu(long FID, int AllOROne, bool Sort, string NotInFID, bool CallByCrystal)
        {
            string strMozu = "";
            string NotIn = "";
            // NotInFID is inserted verbatim into an IN list, so it must be a comma-separated list
            // of ids, or empty to skip the filter.
            if (NotInFID != "") NotIn = " AND id not in ( " + NotInFID + " ) ";
            cl_MidelMozu MidelMozu = new cl_MidelMozu();
            DataSet ds = MidelMozu.GetList(" where FID = " + FID + NotIn);
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                if (strMozu != "")
                    strMozu += Environment.NewLine;
                // When CallByCrystal is set, each line is prefixed with a fixed label and a
                // one-based index. The third row, for example, gets index 3.
                if (CallByCrystal)
                    strMozu += "نمایه " + (I + 1) + " : ";
                strMozu += ds.Tables[0].Rows[I]["ParentPathName"].ToString();
            }
            return strMozu;
        }
        /// <summary>
        /// Joins the NaGrupe of every group linked to FID through TMIdelGrupe, sorted by name and
        /// separated by Seprator.
        /// </summary>
        public static string GetGroup(long FID, int AllOROne, bool Sort, string Seprator)
        {
            string strGroup = "";
            cl_MidelMo MidelMo = new cl_MidelMo();
            string Query = string.Format(" SELECT TGrupe.NaGrupe FROM TGrupe INNER JOIN TMIdelGrupe ON TGrupe.IDGrupe = TMIdelGrupe.IDGrupe where TMIdelGrupe.FID={0}  order by TGrupe.NaGrupe ", (int)FID);
            DataSet ds = MidelMo.GetList(Query, "", "");
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                if (strGroup != "")
                    strGroup += Seprator;
                strGroup += ds.Tables[0].Rows[I]["NaGrupe"].ToString();
            }
            return strGroup;
        }
        /// <summary>
        /// Joins the NameGhaleb of every tbl_Ghaleb row linked to FID through tbl_MidelGhaleb,
        /// sorted by name.
        /// </summary>
        public static string GetGhaleb(long FID, int AllOROne, bool Sort, string Seprator)
        {
            string strGhaleb = "";
            cl_MidelGhaleb MidelGhaleb = new cl_MidelGhaleb();
            string Query = string.Format(" SELECT tbl_Ghaleb.NameGhaleb FROM  tbl_Ghaleb INNER JOIN tbl_MidelGhaleb ON tbl_Ghaleb.id = tbl_MidelGhaleb.IDGhaleb where tbl_MidelGhaleb.FID={0}  order by tbl_Ghaleb.NameGhaleb ", (int)FID);
            DataSet ds = MidelGhaleb.GetList(Query, "", "");
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                if (strGhaleb != "")
                    strGhaleb += Seprator;
                strGhaleb += ds.Tables[0].Rows[I]["NameGhaleb"].ToString();
            }
            return strGhaleb;
        }
        /// <summary>
        /// Formats every source record of FID with the private GetManba overload and puts one
        /// source on each line.
        /// </summary>
        public static string GetManba(long FID, int AllOROne, bool Sort, bool CallByCrystal)
        {
            string strManba = "";
            cl_FishManaba Manba = new cl_FishManaba();
            DataSet ds = Manba.GetList(" where FID = " + FID);
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                Manba.Fetch(ds, I);
                if (strManba != "")
                    strManba += Environment.NewLine;
                if (CallByCrystal)
                    strManba += " منبع" + (I + 1) + " : ";
                strManba += GetManba(Manba);
            }
            return strManba;
        }

        /// <summary>
        /// The text is built by appending each source to the box, one per line.
        /// </summary>
        public static System.Windows.Forms.RichTextBox GetManbaf(long FID, int AllOROne, bool Sort, bool CallByCrystal)
        {
            // The box is right-to-left and starts with empty RTF; the caller receives the control
            // itself, not its text.
            System.Windows.Forms.RichTextBox richTextBox1 = new System.Windows.Forms.RichTextBox();
            richTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            richTextBox1.Rtf = "";
            cl_FishManaba Manba = new cl_FishManaba();
            DataSet ds = Manba.GetList(" where FID = " + FID);
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                Manba.Fetch(ds, I);
                // The Text test keeps the first entry from being preceded by a line break.
                if (richTextBox1.Text != "")
                    richTextBox1.AppendText(Environment.NewLine);
                if (CallByCrystal)
                    richTextBox1.AppendText(" منبع" + (I + 1) + " : ");
                richTextBox1.AppendText(GetManba(Manba));
            }
            return richTextBox1;

        }

        /// <summary>
        /// Loads the config record with key 1 and copies each of its print flags into a new
        /// cl_PrintProperties. Every flag except PrintPaper goes through Convert.ToBoolean.
        /// </summary>
        public static cl_PrintProperties GetPrintProperties()
        {
            cl_config conf= new cl_config();
            conf.Fetch(1);
            cl_PrintProperties PrintNodesPropertise = new cl_PrintProperties();
            PrintNodesPropertise.PrintPaper = conf.PrintPaper;
            PrintNodesPropertise.Bar = Convert.ToBoolean(conf.Bar);
            PrintNodesPropertise.FishNumber = Convert.ToBoolean(conf.FishNumber);
            PrintNodesPropertise.Group = Convert.ToBoolean(conf.Group);
            PrintNodesPropertise.Ghaleb = Convert.ToBoolean(conf.Ghaleb);
            PrintNodesPropertise.Kholaseh = Convert.ToBoolean(conf.Kholaseh);
            PrintNodesPropertise.Manabe = Convert.ToBoolean(conf.Manabe);
            PrintNodesPropertise.Matn = Convert.ToBoolean(conf.Matn);
            PrintNodesPropertise.Mokhatab = Convert.ToBoolean(conf.Mokhatab);
            PrintNodesPropertise.Monasebat = Convert.ToBoolean(conf.Monasebat);
            PrintNodesPropertise.Mozu = Convert.ToBoolean(conf.Mozu);
            PrintNodesPropertise.Nemayeh = Convert.ToBoolean(conf.Nemayeh);
            PrintNodesPropertise.Tar = Convert.ToBoolean(conf.Tar);
            PrintNodesPropertise.ShowEmpty = Convert.ToBoolean(conf.ShowEmpty);
            PrintNodesPropertise.DontShowForm = Convert.ToBoolean(conf.DontShowForm);
            PrintNodesPropertise.Nevisande = Convert.ToBoolean(conf.Nevisande);
            return PrintNodesPropertise;
        }

        /// <summary>
        /// Formats one source record according to its SoTitel kind. Each kind places Pro1 to Pro6
        /// under its own labels and in its own order; Book, for instance, uses Pro1, Pro3, Pro5,
        /// Pro2, Pro4 and then Pro6.
        /// </summary>
        private static string GetManba(cl_FishManaba Manba)
        {
            string strManba = "";
            // A SoTitel that matches none of the cases leaves the result as "".
            switch (Manba.SoTitel)
            {
                case (int)MyEnumManba.CD:
                    strManba += " سی دی : " + Manba.Pro1 + "/ تولید کننده : " + Manba.Pro2 + "/ نگارش : " + Manba.Pro3; 
                    break;
                case (int)MyEnumManba.IntrNet:
                    strManba += " سایت : " + Manba.Pro2 + "  آدرس: " + Manba.Pro1 + " نویسنده : " + Manba.Pro3;
                    break;
                case (int)MyEnumManba.Book:
                    strManba += " کتاب : " + Manba.Pro1 + " نویسنده : " + Manba.Pro3 + " ناشر : " + Manba.Pro5 + " چاپ : " + Manba.Pro2 + " جلد : "  + Manba.Pro4  + " صفحه:" + Manba.Pro6  ;
                    break;
                case (int)MyEnumManba.Music:
                    strManba += Manba.Pro1 + " : " + Manba.Pro3 + " شماره : " + Manba.Pro5 + " صفحه : " + Manba.Pro6 + " نویسنده : " + Manba.Pro4 + " تاریخ : " + Manba.Pro2;
                    break;
                case (int)MyEnumManba.NaghlGhol:
                    strManba += "نقل قول از : " + Manba.Pro1 + " به مناسبت : " + Manba.Pro3 + " ایمیل : " + Manba.Pro6 + " مکان : " + Manba.Pro2 + " تلفن : " + Manba.Pro4 + " تاریخ :" + Manba.Pro5;
                break;
                case (int)MyEnumManba.Qoran:
                    strManba += "سوره : " + Manba.Pro1 + " صفحه : " + Manba.Pro3 + " از آیه : " + Manba.Pro4 + " تا آیه : " + Manba.Pro5;
                    break;
                
            }
            return strManba;
        }
        /// <summary>
        /// Finds the print settings stored for a Fish node. When a node has no row, or its row has
        /// EmalMoshakhasat 2, the search moves to the parent and continues while the level stays
        /// above 1. It returns null if nothing usable is found.
        /// </summary>
        public static cl_PrintNodesPropertise GetFishProp(TreeNode Tr)
        {
            cl_NodeProperties pr = (cl_NodeProperties)Tr.Tag;
            cl_PrintNodesPropertise PrintNodesPropertise = new cl_PrintNodesPropertise();
            DataSet ds = PrintNodesPropertise.GetList(string.Format(" where PrintNode = {0} AND FishOrFolder ={1} ", pr.NodeID, (int)Codes.OstanForm.TreeMain_Fish));
            // Neither a missing DataSet nor an empty one counts as a match. A node at level 0 or 1
            // with no row returns null without climbing further.
            if ((ds == null) || (ds.Tables[0].Rows.Count == 0))
            {
                if (Tr.Level > 1) return GetFishProp(Tr.Parent); else return null;
            }
            PrintNodesPropertise.Fetch(ds ,0);
            // EmalMoshakhasat 1 returns the stored record as is, and 3 returns it with the fish
            // font defaults overwritten. Any value other than 1, 2 or 3 ends in null.
            if (PrintNodesPropertise.EmalMoshakhasat == 2)
            {
                if (Tr.Level == 1)
                    return null;
                return GetFishProp(Tr.Parent);
            }
            else
                if (PrintNodesPropertise.EmalMoshakhasat == 1)
                return PrintNodesPropertise;
            else
                if (PrintNodesPropertise.EmalMoshakhasat == 3)
                {
                    // Only the record returned to the caller is changed; nothing is written back.
                    PrintNodesPropertise.FontName = DefultFishFontName;
                    PrintNodesPropertise.FontSize = DefultFishFontSize;
                    return PrintNodesPropertise;
                }
            return null;
        }
        /// <summary>
        /// Folder counterpart of GetFishProp. It filters on FishOrFolder 2, and any EmalMoshakhasat
        /// other than 2 returns the stored record unchanged, with no font override.
        /// </summary>
        public static cl_PrintNodesPropertise GetFolderProp(TreeNode Tr)
        {
            cl_NodeProperties pr = (cl_NodeProperties)Tr.Tag;
            cl_PrintNodesPropertise PrintNodesPropertise = new cl_PrintNodesPropertise();
            // The literal 2 selects folder rows, while GetFishProp uses the TreeMain_Fish code.
            DataSet ds = PrintNodesPropertise.GetList(string.Format(" where PrintNode = {0} AND FishOrFolder ={1} ", pr.NodeID, 2));
            if ((ds == null) || (ds.Tables[0].Rows.Count == 0))
            {
                if (Tr.Level > 1) return GetFolderProp(Tr.Parent); else return null;
            }
            PrintNodesPropertise.Fetch(ds, 0);
            if (PrintNodesPropertise.EmalMoshakhasat == 2)
            {
                if (Tr.Level == 1)
                    return null;
                return GetFolderProp(Tr.Parent);
            }
            else
                return PrintNodesPropertise;
        }
        /// <summary>
        /// Same parent-climbing lookup for cl_PrintNodesPropertiseItem. It matches on PrintNode
        /// alone, so it has no fish or folder distinction.
        /// </summary>
        public static cl_PrintNodesPropertiseItem GetItem(TreeNode Tr)
        {
            cl_NodeProperties pr =  (cl_NodeProperties)Tr.Tag;
            cl_PrintNodesPropertiseItem PrintNodesPropertiseItem = new cl_PrintNodesPropertiseItem();
            DataSet ds = PrintNodesPropertiseItem.GetList(string.Format(" where PrintNode = {0} ", pr.NodeID));
            if ((ds == null) || (ds.Tables[0].Rows.Count == 0))
            {
                if (Tr.Level > 1) return GetItem(Tr.Parent); else return null;
            }
            PrintNodesPropertiseItem.Fetch(ds, 0);
            if (PrintNodesPropertiseItem.EmalMoshakhasat == 2)
            {
                if (Tr.Level == 1)
                    return null;
                return GetItem(Tr.Parent);
            }
            else
                return PrintNodesPropertiseItem;
        }
        /// <summary>
        /// Returns a blank item, for callers that need a non-null fallback when GetItem returns
        /// null.
        /// </summary>
        public static cl_PrintNodesPropertiseItem GetItemNull()
        {
            cl_PrintNodesPropertiseItem PrintNodesPropertiseItem = new cl_PrintNodesPropertiseItem();
            return PrintNodesPropertiseItem;
        }
        /// <summary>
        /// Blank fish settings carrying only the default fish font name and size.
        /// </summary>
        public static cl_PrintNodesPropertise GetFishPropNull()
        {
            cl_PrintNodesPropertise PrintNodesPropertiseItem = new cl_PrintNodesPropertise();
            PrintNodesPropertiseItem.FontName = DefultFishFontName ;
            PrintNodesPropertiseItem.FontSize = DefultFishFontSize;
            return PrintNodesPropertiseItem;
        }
        /// <summary>
        /// Blank folder settings carrying only the default folder font name and size.
        /// </summary>
        public static cl_PrintNodesPropertise GetFolderPropNull()
        {
            cl_PrintNodesPropertise PrintNodesPropertiseItem = new cl_PrintNodesPropertise();
            PrintNodesPropertiseItem.FontName = DefultFolderFontName;
            PrintNodesPropertiseItem.FontSize = DefultFolderFontSize;
            return PrintNodesPropertiseItem;
        }
        /// <summary>
        /// Renders the subtree under MozuID as text, with each child on a new line indented by
        /// depth. For example, A with child B, which has child C, gives "A", then "\tB", then
        /// "\t\tC". The PID links must form a tree, or the recursion never ends.
        /// </summary>
        public static string GetMozuTree(long MozuID,int TabCount)
        {
            string Result = "";
            cl_TNemayeh TNemayeh = new cl_TNemayeh();
            TNemayeh.Fetch(MozuID);
            Result = TNemayeh.Title;
            DataSet ds = TNemayeh.GetList(" where PID = " + MozuID , " order by Title ");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Reusing TNemayeh here is harmless, because its Title was copied into Result
                // before the loop overwrote it.
                TNemayeh.Fetch(ds, i);
                Result += Environment.NewLine + GetTab(TabCount + 1) + GetMozuTree(TNemayeh.NID, TabCount + 1);
            }
            return Result;
        }
        /// <summary>
        /// Returns Count tab characters; a zero or negative Count gives "".
        /// </summary>
        private static string GetTab(int Count)
        {
            string ret = "";
            for (int i = 0; i < Count; i++)
            {
                ret += ("\t");
            }
            return ret;
        }

        /// <summary>
        /// Removes the top-level nodes of the given TreeView that are File nodes for FID. Nodes at
        /// deeper levels are not checked.
        /// </summary>
        public static void DeleteFishFromLevel0(long FID,System.Windows.Forms.TreeView TreeViewMozu)
        {
            for (int i = 0; i < TreeViewMozu.Nodes.Count; i++)
            {
                cl_NodeProperties pr = (cl_NodeProperties)TreeViewMozu.Nodes[i].Tag;
                if (pr.FishID == FID && pr.NodeType == (int)MyEnumTreeFish.File)
                {
                    TreeViewMozu.Nodes[i].Remove();

                }
            }
        }
        /// <summary>
        /// Links a Fish to the topic node TrMozu and returns "" on success. It returns a fixed
        /// message when no Fish is selected (FID -1), when no node is given, when the node type is
        /// negative, or when the link already exists.
        /// </summary>
        public static string AddFishToMozu(long FID, System.Windows.Forms.TreeNode TrMozu )
        {
            if (FID == -1)
                return "فیشی را انتخاب کنید";
            if (TrMozu == null)
                return " ابتدا موضوعی را انتخاب کنید ";
            cl_NodeProperties pr = (cl_NodeProperties)TrMozu.Tag;
            if (pr.NodeType < 0)
                return " ابتدا موضوعی را انتخاب کنید ";

            cl_MidelMozu MidelMozu = new cl_MidelMozu();
            // The duplicate check uses the pair of Mozu and FID, so one Fish can be linked once to
            // each topic node.
            if (MidelMozu.GetCount(string.Format(" where Mozu={0} and FID={1} ", pr.NodeID, FID)) != 0)
                return " این فیش در این موضوع می باشد  ";
            MidelMozu.FID = FID;
            MidelMozu.Mozu = pr.NodeID;
            MidelMozu.MozuAm = 0;
            MidelMozu.MozuKhas = 0;
            MidelMozu.MozuKolli = 0;
            MidelMozu.OlaviatAm = 0;
            MidelMozu.OlaviatKhas = 0;
            MidelMozu.OlaviatKolli = 0;
            MidelMozu.OlaviatMozu = 0;
            // The stored paths come from the tree at the moment of insertion, so they use the ID
            // and text formats of GetParentPath and GetParentPathName.
            MidelMozu.ParentPath = GetParentPath(TrMozu);
            MidelMozu.ParentPathName = GetParentPathName(TrMozu);
            long Sath1 = TrMozu.Level;
            MidelMozu.Sath = Sath1;
            MidelMozu.State = 0;
            // For the first three topic types, the ancestor IDs are read directly from fixed
            // parent positions. This assumes MozuAm sits directly under MozuKolli, and MozuKhas
            // directly under MozuAm.
            if (pr.NodeType == (int)MyEnumTreeFish.MozuKolli)
            {
                MidelMozu.MozuKolli = pr.NodeID;
            }
            else
                if (pr.NodeType == (int)MyEnumTreeFish.MozuAm )
            {
                // Parent.Tag must be a cl_NodeProperties, so a MozuAm node must not be at the tree
                // root.
                MidelMozu.MozuKolli = ((cl_NodeProperties)(TrMozu.Parent.Tag)).NodeID;
                MidelMozu.MozuAm = pr.NodeID;
            }
            else
                    if (pr.NodeType == (int)MyEnumTreeFish.MozuKhas )
            {
                // A MozuKhas node needs both a parent and a grandparent carrying node properties.
                MidelMozu.MozuKolli = ((cl_NodeProperties)(TrMozu.Parent.Parent.Tag)).NodeID;
                MidelMozu.MozuAm = ((cl_NodeProperties)(TrMozu.Parent.Tag)).NodeID;
                MidelMozu.MozuKhas = pr.NodeID;
            }
            else
                    if (pr.NodeType > 3)
            {
                
                // For deeper node types, each ancestor level is found by walking up. A level that
                // is missing stays 0.
                MidelMozu.MozuKolli = BaseClass.GetMozuKolliID(TrMozu);
                MidelMozu.MozuAm = BaseClass.GetMozuAmID(TrMozu);
                MidelMozu.MozuKhas = BaseClass.GetMozukhasID(TrMozu);
            }

            string Result = MidelMozu.insert();
            if (Result == "")
            {
                return "";
            }
            else
            {
                return Result;
            }
        }
        /// <summary>
        /// Links a Fish to a Monasebat code. It returns a fixed message if that link already
        /// exists, and otherwise returns the insert result. ID stays -1 unless the insert succeeds.
        /// </summary>
        public static string AddFishToMonasebat(long FID,long MonasebatID,out  long ID )
        {
            ID = -1;
	        cl_MidelMo MidelMo = new cl_MidelMo();
	        string Result="";
            // The duplicate check matches code kind, FID and CID together, so the same FID can
            // appear under other Monasebat codes.
            DataSet ds = MidelMo.GetList(string.Format(" where CodeID ={0} AND FID={1} AND CID={2} ", (int)Codes.Monasebat, FID, MonasebatID));

	        if(ds.Tables[0].Rows.Count!=0)
	        {
                Result = " فیش جاری در این مناسبت وجود دارد ";
		        return Result;
	        }
	        MidelMo.CID = MonasebatID;
	        MidelMo.CodeID = (int)Codes.Monasebat;
	        MidelMo.FID = FID;
	        MidelMo.Olaviat = 0;
	        MidelMo.State = 0;
            // On success, ID is read with GetMaxID, which is the largest id in the table after the
            // insert, and "" is returned.
            Result = MidelMo.insert();
	        if(Result != "")
                return Result;
	        else
	            ID = MidelMo.GetMaxID();
		        return "";
        }
        /// <summary>
        /// Same flow as AddFishToMonasebat, but under the Mokhatab code kind.
        /// </summary>
        public static string AddFishToMokhatab(long FID, long MokhatabID, out long ID)
        {
            ID = -1;
            cl_MidelMo MidelMo = new cl_MidelMo();
            string Result = "";
            DataSet ds = MidelMo.GetList(string.Format(" where CodeID ={0} AND FID={1} AND CID={2} ", (int)Codes.Mokhatab, FID, MokhatabID));

            if (ds.Tables[0].Rows.Count != 0)
            {
                Result = " فیش جاری در این مخاطب وجود دارد ";
                return Result;
            }
            MidelMo.CID = MokhatabID;
            MidelMo.CodeID = (int)Codes.Mokhatab;
            MidelMo.FID = FID;
            MidelMo.Olaviat = 0;
            MidelMo.State = 0;
            Result =  MidelMo.insert();
            if (Result != "")
                return Result;
            else
                ID = MidelMo.GetMaxID();
                return "";
        }
        /// <summary>
        /// Links a Fish to a group, unless that FID and IDGrupe pair already exists. On success, ID
        /// is set from GetMaxID.
        /// </summary>
        public static string AddFishToGroup(long FID,long GroupID, out long ID)
        {
	        ID = -1;
	        cl_TMIdelGrupe TMIdelGrupe = new cl_TMIdelGrupe();
	        string Result="";
            DataSet ds = TMIdelGrupe.GetList(string.Format(" where IDGrupe ={0} AND FID={1}  ", GroupID, FID));

            if (ds.Tables[0].Rows.Count != 0)
	        {
                Result = " فیش جاری در این گروه وجود دارد ";
		        return Result;
	        }
	        TMIdelGrupe.IDGrupe = GroupID;
	        TMIdelGrupe.FID = FID;
	        TMIdelGrupe.Type = 0;
            Result =  TMIdelGrupe.insert();
	        if(Result != "")
		        return Result;
	        else
                ID = TMIdelGrupe.GetMaxID();
            return "";
        }
        /// <summary>
        /// Delegates the link to Form1.AddFishToManba, where a result of -1 is reported as a fixed
        /// message. Any other ID counts as success.
        /// </summary>
        public static string AddFishToManba(long FID, System.Windows.Forms.TreeNode TrNoDestination, out long ID)
        {
            // A new Form1 is constructed with a null argument for each call, and only its
            // AddFishToManba method is used.
            WeldaBex.Form1 Frm = new WeldaBex.Form1(null);
            ID = Frm.AddFishToManba(FID, TrNoDestination);
            if (ID == -1)
            {
                return " فیش جاری در این گروه وجود دارد ";
            }
            return "";
        }
        /// <summary>
        /// Same duplicate-check, insert and GetMaxID flow, for a Ghaleb link on the IDGhaleb and
        /// FID pair.
        /// </summary>
        public static string AddFishToGhaleb(long FID, long GhalebID, out  long ID)
        {
            ID = -1;
            cl_MidelGhaleb MidelGhaleb = new cl_MidelGhaleb();
            string Result = "";
            DataSet ds = MidelGhaleb.GetList(string.Format(" where IDGhaleb ={0} AND FID={1}  ", GhalebID, FID));

            if (ds.Tables[0].Rows.Count != 0)
            {
                Result = " فیش جاری در این گروه وجود دارد ";
                return Result;
            }
            MidelGhaleb.idGhaleb = GhalebID;
            MidelGhaleb.FID = FID;
            Result = MidelGhaleb.insert();
            if (Result != "")
                return Result;
            else
                ID = MidelGhaleb.GetMaxID();
                return "";
        }
        /// <summary>
        /// Adds a Fish under a print-tree node. Under a pocket node it becomes a File entry, and
        /// under any other node it becomes a Pocket. ID is set only when the insert succeeds.
        /// </summary>
        public static string AddFishToPrint(long FID, System.Windows.Forms.TreeNode TrNoPrint, out long ID)
        {
            ID = -1;
            string Result = "";
            if (FID == -1)
                return "فیشی را انتخاب کنید";
            if (TrNoPrint == null)
                return " ابتدا پوشه ای را انتخاب کنید ";
            cl_NodeProperties pr = (cl_NodeProperties)TrNoPrint.Tag;

            cl_PrintNodes PrintNodes = new cl_PrintNodes();
            // The duplicate check runs only when the target is a pocket node, so under other nodes
            // the same FID can be added more than once.
            if (pr.NodeType == (int)Codes.OstanForm.TreePrint_Pocket)
                if (PrintNodes.GetCount(string.Format(" where ParentID={0} and FID={1} ", pr.NodeID, FID)) != 0)
                    return " این فیش در این نود می باشد  ";
            PrintNodes.FID = FID;
            PrintNodes.Matn = FID.ToString();
            PrintNodes.ParentID = pr.NodeID;
            PrintNodes.ParentPath = BaseClass.GetParentPathPrint(TrNoPrint);
            // The new node's type depends only on the target node's type, as described for the
            // method.
            if (pr.NodeType == (int)Codes.OstanForm.TreePrint_Pocket)
                PrintNodes.Type = (int)MyEnumTreeFish.File;//File
            else
                PrintNodes.Type = (int)MyEnumTreeFish.Pocket;//Pocket

            // The ordering value is computed from the target node, before the insert.
            PrintNodes.Olaviat = PrintNodes.GetOlaviat(0,pr.NodeID);

            Result = PrintNodes.insert();
            if (Result == "")
            {
                // The new id is stored on the object and also returned through ID.
                ID = PrintNodes.id = PrintNodes.GetMaxID();
                return "";
            }
            else
            {
                return Result;
            }
        }

        /// <summary>
        /// Appends Text to rtxt in the given font. The style is Bold when Bold is set; otherwise it
        /// is Regular, except for one font name that is always bold. Any exception during
        /// formatting or pasting is ignored.
        /// </summary>
        public static void AddTextToRichTextBox(ref System.Windows.Forms.RichTextBox rtxt, string Text, string FontName, float FontSize, bool Bold, System.Windows.Forms.HorizontalAlignment Align)
        {
            try
            {
                if (Bold)
                    ChangeFont(ref rtxt, Text, FontName, FontSize, System.Drawing.FontStyle.Bold, Align);
                else
                    if (FontName != "B Titr")
                    ChangeFont(ref rtxt, Text, FontName, FontSize, System.Drawing.FontStyle.Regular, Align);
                else
                    ChangeFont(ref rtxt, Text, FontName, FontSize, System.Drawing.FontStyle.Bold, Align);
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Formats Text in a hidden right-to-left RichTextBox, copies it, and pastes it at the end
        /// of rtxt, so the formatting travels as rich text. This replaces whatever was on the
        /// system clipboard.
        /// </summary>
        public static void ChangeFont(ref System.Windows.Forms.RichTextBox rtxt, string Text, string FontName, float FontSize, System.Drawing.FontStyle Style, System.Windows.Forms.HorizontalAlignment Align)
        {
            System.Windows.Forms.RichTextBox richTextBox1 = new System.Windows.Forms.RichTextBox();
            richTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            richTextBox1.Font = new System.Drawing.Font(FontName, FontSize, Style);
            richTextBox1.Text = Text;
            richTextBox1.SelectAll();
            richTextBox1.SelectionAlignment = Align;
            // Copy needs the SelectAll above; without a selection, nothing would reach the
            // clipboard.
            richTextBox1.Copy();
            // An empty rtxt is pasted into at its current caret; otherwise the caret is moved to
            // the end, so the text is appended.
            if (rtxt.Text.Length !=0)
                rtxt.Select(rtxt.Text.Length, 0);
            rtxt.Paste();
        }

        /// <summary>
        /// Asks for export options and then a target file. It passes only the chosen folder to
        /// frm_SendToXMLItems.SendToXML, along with the ids and DBName. Cancelling either dialog,
        /// or any exception, returns Cancel; an exception also shows its message.
        /// </summary>
        public static System.Windows.Forms.DialogResult SendToXML(System.Data.DataSet dsFishID, string DBName)
        {
            try
            {
                frm_SendToXMLItems FrmSendToXMLItems = new frm_SendToXMLItems();
                System.Windows.Forms.DialogResult dr = FrmSendToXMLItems.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.Cancel)
                    return System.Windows.Forms.DialogResult.Cancel;
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Title = "ذخیره فایل خروجی";
                sfd.DefaultExt = "xml";
                sfd.Filter = "xml File|*.xml";
                sfd.FilterIndex = 1;
                sfd.CheckFileExists = false;
                System.Windows.Forms.DialogResult result = sfd.ShowDialog();
                if (result != System.Windows.Forms.DialogResult.OK || sfd.FileName == "")
                    return System.Windows.Forms.DialogResult.Cancel;
                // Only the directory of the chosen file is used, so the file name typed in the
                // dialog does not decide the output name.
                string Path = System.IO.Path.GetDirectoryName(sfd.FileName);
                string Name = System.IO.Path.GetFileName(sfd.FileName);
                FrmSendToXMLItems.SendToXML(dsFishID,Path, DBName);
                return System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return System.Windows.Forms.DialogResult.Cancel;
            }
        }
        public static string GetSureName(long SureID)
        {
            switch (SureID)
            {
                case 1: return "فاتحة";
                case 2: return "بقرة";
                case 3: return "آل\u200Fعمران\u200F";
                case 4: return "نساء";
                case 5: return "مائدة";
                case 6: return "انعام";
                case 7: return "اعراف";
                case 8: return "انفال";
                case 9: return "توبة";
                case 10: return "یونس\u200F";
                case 11: return "هود";
                case 12: return "یوسف";
                case 13: return "رعد";
                case 14: return "ابراهيم\u200F";
                case 15: return "حجر";
                case 16: return "نحل";
                case 17: return "اسراء";
                case 18: return "کهف";
                case 19: return "مريم\u200F";
                case 20: return "طه\u200F";
                case 21: return "انبياء";
                case 22: return "حج";
                case 23: return "مومنون";
                case 24: return "نور";
                case 25: return "فرقان";
                case 26: return "شعراء";
                case 27: return "نمل";
                case 28: return "قصص";
                case 29: return "عنکبوت";
                case 30: return "روم";
                case 31: return "لقمان\u200F";
                case 32: return "سجده";
                case 33: return "احزاب";
                case 34: return "سبا";
                case 35: return "فاطر";
                case 36: return "یس";
                case 37: return "صافات";
                case 38: return "ص\u200F";
                case 39: return "زمر";
                case 40: return "غافر";
                case 41: return "فصلت\u200F";
                case 42: return "شورى";
                case 43: return "زخرف";
                case 44: return "دخان";
                case 45: return "جاثية";
                case 46: return "احقاف";
                case 47: return "محمد";
                case 48: return "فتح";
                case 49: return "حجرات";
                case 50: return "ق\u200F";
                case 51: return "ذاريات";
                case 52: return "طور";
                case 53: return "نجم";
                case 54: return "قمر";
                case 55: return "رحمن";
                case 56: return "واقعة";
                case 57: return "حديد";
                case 58: return "مجادلة";
                case 59: return "حشر";
                case 60: return "ممتحنة";
                case 61: return "صف";
                case 62: return "جمعة";
                case 63: return "منافقون";
                case 64: return "تغابن";
                case 65: return "طلاق";
                case 66: return "تحريم";
                case 67: return "ملک";
                case 68: return "قلم";
                case 69: return "حاقة";
                case 70: return "معارج";
                case 71: return "نوح\u200F";
                case 72: return "جن";
                case 73: return "مزمل";
                case 74: return "مدثر";
                case 75: return "قيامة";
                case 76: return "انسان";
                case 77: return "مرسلات";
                case 78: return "نبا";
                case 79: return "نازعات";
                case 80: return "عبس\u200F";
                case 81: return "تکوير";
                case 82: return "انفطار";
                case 83: return "مطففين";
                case 84: return "انشقاق";
                case 85: return "بروج";
                case 86: return "طارق";
                case 87: return "اعلى";
                case 88: return "غاشية";
                case 89: return "فجر";
                case 90: return "بلد";
                case 91: return "شمس";
                case 92: return "ليل";
                case 93: return "ضحى";
                case 94: return "شرح";
                case 95: return "تين";
                case 96: return "علق";
                case 97: return "قدر";
                case 98: return "بينة";
                case 99: return "زلزلة";
                case 100: return "عاديات";
                case 101: return "قارعة";
                case 102: return "تکاثر";
                case 103: return "عصر";
                case 104: return "همزة";
                case 105: return "فيل\u200F";
                case 106: return "قريش\u200F";
                case 107: return "ماعون\u200F";
                case 108: return "کوثر";
                case 109: return "کافرون\u200F";
                case 110: return "نصر";
                case 111: return "مسد";
                case 112: return "اخلاص\u200F";
                case 113: return "فلق\u200F";
                case 114: return "ناس\u200F";    
                default: return "";
            }
        }

        /// <summary>
        /// Reads Config.xml from the startup folder on every call and returns one numeric setting
        /// from its first row. It returns 0 when the file or row is missing. It returns -1 for keys
        /// not handled here (LastSearch, ActiveBanck) and when the value cannot be converted.
        /// </summary>
        public static long GetConfig(Enums.Config MyConFig)
        {
            DSConFig MyDataSet = new DSConFig();
            // A missing file leaves the DSConFig empty, so every case below takes the 0 branch.
            if (System.IO.File.Exists(Application.StartupPath + "\\Config.xml"))
                MyDataSet.ReadXml(Application.StartupPath + "\\Config.xml");
            try
            {
                switch (MyConFig)
                {
                    case Enums.Config.ISVerticalBardasht:
                        // A present row with an unset column holds DBNull. Convert.ToInt64 throws
                        // on it, and the catch turns that into -1 rather than 0.
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["ISVerticalBardasht"]);
                    case Enums.Config.ISShowSarBarg:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["ISShowSarBarg"]);
                    case Enums.Config.ISShowNokteRooz:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["ISShowNokteRooz"]);
                    case Enums.Config.ISShowToolbarsMatn:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["ISShowToolbarsMatn"]);
                    case Enums.Config.ISShowSound:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["ISShowSound"]);
                    case Enums.Config.BarFish:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["BarFish"]);
                    case Enums.Config.Ghaleb:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["Ghaleb"]);
                    case Enums.Config.Group:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["Group"]);
                    case Enums.Config.Kholaseh:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["Kholaseh"]);
                    case Enums.Config.MatnFish:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["MatnFish"]);
                    case Enums.Config.Mokhatab:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["Mokhatab"]);
                    case Enums.Config.Monasebat:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["Monasebat"]);
                    case Enums.Config.OnvanAll:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OnvanAll"]);
                    case Enums.Config.OnvanAm:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OnvanAm"]);
                    case Enums.Config.OnvanKhas:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OnvanKhas"]);
                    case Enums.Config.OnvanKolli:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OnvanKolli"]);
                    case Enums.Config.TarFish:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["TarFish"]);
                    case Enums.Config.FishOpen:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["FishOpen"]);
                    case Enums.Config.CompletSave:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["CompletSave"]);
                    case Enums.Config.OlaviatMozu:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OlaviatMozu"]);
                    case Enums.Config.OlaviatMokhatab:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OlaviatMokhatab"]);
                    case Enums.Config.OlaviatMonasebat:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OlaviatMonasebat"]);
                    case Enums.Config.OlaviatGroup:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OlaviatGroup"]);
                    case Enums.Config.OlaviatGhaleb:
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return Convert.ToInt64(MyDataSet.Tables[0].Rows[0]["OlaviatGhaleb"]);
                }
            }
            catch (System.Exception ex)
            { }
            // Reached after a caught conversion error, or when the key has no case above.
            return -1;
        }
        /// <summary>
        /// Text counterpart of GetConfig, covering only LastSearch and ActiveBanck. Other keys and
        /// a missing row return "". ReadXml runs outside any try, so a malformed file throws.
        /// </summary>
        public static string GetConfig1(Enums.Config MyConFig)
        {
            DSConFig MyDataSet = new DSConFig();
            if (System.IO.File.Exists(Application.StartupPath + "\\Config.xml"))
                MyDataSet.ReadXml(Application.StartupPath + "\\Config.xml");

            switch (MyConFig)
            {
                case Enums.Config.LastSearch:
                    if (MyDataSet.Tables[0].Rows.Count == 0)
                        return "";
                    return Convert.ToString(MyDataSet.Tables[0].Rows[0]["LastSearch"]);
                case Enums.Config.ActiveBanck:
                    if (MyDataSet.Tables[0].Rows.Count == 0)
                        return "";
                    return Convert.ToString(MyDataSet.Tables[0].Rows[0]["ActiveBanck"]);
            }
            return "";
        }
        /// <summary>
        /// Reads Config.xml, sets one setting to Value on the first row, and writes the whole
        /// DataSet back to the same file, so each call rewrites the file.
        /// </summary>
        public static void SetConfig(Enums.Config MyConFig, string Value)
        {
            DSConFig MyDataSet = new DSConFig();
            if (System.IO.File.Exists(Application.StartupPath + "\\Config.xml"))
                MyDataSet.ReadXml(Application.StartupPath + "\\Config.xml");
            // With no row yet, a new row is created holding only this one setting. Its other
            // columns stay unset until later SetConfig calls fill them.
            if (MyDataSet.Tables[0].Rows.Count == 0)
            {
                System.Data.DataRow dr = MyDataSet.Tables[0].NewRow();
                switch (MyConFig)
                {
                    case Enums.Config.ISVerticalBardasht:
                        dr["ISVerticalBardasht"] = Value;
                        break;
                    case Enums.Config.ISShowSarBarg:
                        dr["ISShowSarBarg"] = Value;
                        break;
                    case Enums.Config.ISShowNokteRooz:
                        dr["ISShowNokteRooz"] = Value;
                        break;
                    case Enums.Config.ISShowToolbarsMatn:
                        dr["ISShowToolbarsMatn"] = Value;
                        break;
                    case Enums.Config.ISShowSound:
                        dr["ISShowSound"] = Value;
                        break;
                    case Enums.Config.OnvanKolli:
                        dr["OnvanKolli"] = Value;
                        break;
                    case Enums.Config.OnvanKhas:
                        dr["OnvanKhas"] = Value;
                        break;
                    case Enums.Config.OnvanAm:
                        dr["OnvanAm"] = Value;
                        break;
                    case Enums.Config.OnvanAll:
                        dr["OnvanAll"] = Value;
                        break;
                    case Enums.Config.MatnFish:
                        dr["MatnFish"] = Value;
                        break;
                    case Enums.Config.Monasebat:
                        dr["Monasebat"] = Value;
                        break;
                    case Enums.Config.Kholaseh:
                        dr["Kholaseh"] = Value;
                        break;
                    case Enums.Config.Mokhatab:
                        dr["Mokhatab"] = Value;
                        break;
                    case Enums.Config.TarFish:
                        dr["TarFish"] = Value;
                        break;
                    case Enums.Config.BarFish:
                        dr["BarFish"] = Value;
                        break;
                    case Enums.Config.Ghaleb:
                        dr["Ghaleb"] = Value;
                        break;
                    case Enums.Config.Group:
                        dr["Group"] = Value;
                        break;
                    case Enums.Config.LastSearch:
                        dr["LastSearch"] = Value;
                        break;
                    case Enums.Config.CompletSave:
                        dr["CompletSave"] = Value;
                        break;
                    case Enums.Config.FishOpen:
                        dr["FishOpen"] = Value;
                        break;
                    case Enums.Config.ActiveBanck:
                        dr["ActiveBanck"] = Value;
                        break;
                    case Enums.Config.OlaviatMozu:
                        dr["OlaviatMozu"] = Value;
                        break;
                    case Enums.Config.OlaviatMonasebat:
                        dr["OlaviatMonasebat"] = Value;
                        break;
                    case Enums.Config.OlaviatMokhatab:
                        dr["OlaviatMokhatab"] = Value;
                        break;
                    case Enums.Config.OlaviatGroup:
                        dr["OlaviatGroup"] = Value;
                        break;
                    case Enums.Config.OlaviatGhaleb:
                        dr["OlaviatGhaleb"] = Value;
                        break;
                }
                MyDataSet.Tables[0].Rows.Add(dr);
            }
            else
            {
                switch (MyConFig)
                {
                    case Enums.Config.ISVerticalBardasht:
                        MyDataSet.Tables[0].Rows[0]["ISVerticalBardasht"] = Value;
                        break;
                    case Enums.Config.ISShowSarBarg:
                        MyDataSet.Tables[0].Rows[0]["ISShowSarBarg"] = Value;
                        break;
                    case Enums.Config.ISShowNokteRooz:
                        MyDataSet.Tables[0].Rows[0]["ISShowNokteRooz"] = Value;
                        break;
                    case Enums.Config.ISShowToolbarsMatn:
                        MyDataSet.Tables[0].Rows[0]["ISShowToolbarsMatn"] = Value;
                        break;
                    case Enums.Config.ISShowSound:
                        MyDataSet.Tables[0].Rows[0]["ISShowSound"] = Value;
                        break;
                    case Enums.Config.BarFish:
                        MyDataSet.Tables[0].Rows[0]["BarFish"] = Value;
                        break;
                    case Enums.Config.Ghaleb:
                        MyDataSet.Tables[0].Rows[0]["Ghaleb"] = Value;
                        break;
                    case Enums.Config.Group:
                        MyDataSet.Tables[0].Rows[0]["Group"] = Value;
                        break;
                    case Enums.Config.Kholaseh:
                        MyDataSet.Tables[0].Rows[0]["Kholaseh"] = Value;
                        break;
                    case Enums.Config.MatnFish:
                        MyDataSet.Tables[0].Rows[0]["MatnFish"] = Value;
                        break;
                    case Enums.Config.Mokhatab:
                        MyDataSet.Tables[0].Rows[0]["Mokhatab"] = Value;
                        break;
                    case Enums.Config.Monasebat:
                        MyDataSet.Tables[0].Rows[0]["Monasebat"] = Value;
                        break;
                    case Enums.Config.OnvanAll:
                        MyDataSet.Tables[0].Rows[0]["OnvanAll"] = Value;
                        break;
                    case Enums.Config.OnvanAm:
                        MyDataSet.Tables[0].Rows[0]["OnvanAm"] = Value;
                        break;
                    case Enums.Config.OnvanKhas:
                        MyDataSet.Tables[0].Rows[0]["OnvanKhas"] = Value;
                        break;
                    case Enums.Config.OnvanKolli:
                        MyDataSet.Tables[0].Rows[0]["OnvanKolli"] = Value;
                        break;
                    case Enums.Config.TarFish:
                        MyDataSet.Tables[0].Rows[0]["TarFish"] = Value;
                        break;
                    case Enums.Config.LastSearch:
                        MyDataSet.Tables[0].Rows[0]["LastSearch"] = Value;
                        break;
                    case Enums.Config.ActiveBanck:
                        MyDataSet.Tables[0].Rows[0]["ActiveBanck"] = Value;
                        break;
                    case Enums.Config.CompletSave:
                        MyDataSet.Tables[0].Rows[0]["CompletSave"] = Value;
                        break;
                    case Enums.Config.FishOpen:
                        MyDataSet.Tables[0].Rows[0]["FishOpen"] = Value;
                        break;
                    case Enums.Config.OlaviatMozu:
                        MyDataSet.Tables[0].Rows[0]["OlaviatMozu"] = Value;
                        break;
                    case Enums.Config.OlaviatMonasebat:
                        MyDataSet.Tables[0].Rows[0]["OlaviatMonasebat"] = Value;
                        break;
                    case Enums.Config.OlaviatMokhatab:
                        MyDataSet.Tables[0].Rows[0]["OlaviatMokhatab"] = Value;
                        break;
                    case Enums.Config.OlaviatGroup:
                        MyDataSet.Tables[0].Rows[0]["OlaviatGroup"] = Value;
                        break;
                    case Enums.Config.OlaviatGhaleb:
                        MyDataSet.Tables[0].Rows[0]["OlaviatGhaleb"] = Value;
                        break;
                }
            }
            // WriteXml creates the file if it does not exist and overwrites it otherwise.
            MyDataSet.WriteXml(Application.StartupPath + "\\Config.xml");
        }
        /// <summary>
        /// Copies the bank's database file from the DB folder into a new folder under Address, and
        /// returns that folder's name. The bank id must exist, since Rows[0] is read directly.
        /// </summary>
        public static string backup(long idBank, int sound, string Address)
        {
            cl_Master bank = new cl_Master();
            DataSet dsBank = bank.GetList(" where ID=" + idBank);

            // The folder name is NameEnglish, an underscore and the short date. Slashes in the
            // date are replaced with dashes so the name is a valid folder name; the date format
            // depends on the current culture.
            string NameBackUpBank = dsBank.Tables[0].Rows[0]["NameEnglish"] + "_" + System.DateTime.Now.ToShortDateString().Replace("/", "-");
            System.IO.Directory.CreateDirectory(Address + "\\" + NameBackUpBank);
            string Bank1 = Application.StartupPath + "\\DB\\" + dsBank.Tables[0].Rows[0]["NameEnglish"];
            System.IO.File.Copy(Bank1, Address + "\\" + NameBackUpBank + "\\" + dsBank.Tables[0].Rows[0]["NameEnglish"], true);
            if (sound == (int)Codes.ISTare.Active)
            {
                string SoundBank = dsBank.Tables[0].Rows[0]["NameEnglish"] + "_Sound";

                System.IO.Directory.CreateDirectory(Address + "\\" + NameBackUpBank + "\\" + SoundBank);

                // Every subdirectory of the sound folder is recreated before any file is copied,
                // so each File.Copy target folder already exists.
                string[] dirs = System.IO.Directory.GetDirectories(Application.StartupPath + "\\DB\\" + SoundBank, "*", System.IO.SearchOption.AllDirectories);
                for (int i = 0; i < dirs.Length; i++)
                {
                    string dir = dirs[i];
                    // Target paths are made by replacing the source root prefix with the backup
                    // root inside each full path.
                    System.IO.Directory.CreateDirectory(dir.Replace(Application.StartupPath + "\\DB\\" + SoundBank, Address + "\\" + NameBackUpBank + "\\" + SoundBank));
                }
                string[] files = System.IO.Directory.GetFiles(Application.StartupPath + "\\DB\\" + SoundBank, "*.*", System.IO.SearchOption.AllDirectories);
                for (int i = 0; i < files.Length; i++)
                {
                    string file = files[i];
                    System.IO.File.Copy(file, file.Replace(Application.StartupPath + "\\DB\\" + SoundBank, Address + "\\" + NameBackUpBank + "\\" + SoundBank), true);
                }
            }
            return NameBackUpBank;
        }
        /// <summary>
        /// For each backup schedule row, runs a backup when its interval has elapsed, or
        /// unconditionally when first is set. It numbers the backup, removes the oldest copies
        /// beyond the kept count countb, and records the run. It then deletes records and folders
        /// of banks that no longer have a schedule.
        /// </summary>
        public static void beginbackup(bool first)
        {

            System.DateTime Tarbaked = System.DateTime.MinValue;
            System.DateTime Today = System.DateTime.MinValue;
            int Zaman = 0;
            int resultZaman=0;

            cl_BackupPropertise backup = new cl_BackupPropertise();
           System.Data.DataSet dsbackup =  backup.GetList();
            for (int I = 0; I < dsbackup.Tables[0].Rows.Count; I++)
            {
                Tarbaked = Convert.ToDateTime(dsbackup.Tables[0].Rows[I]["Tarbacking"]);
                Zaman = Convert.ToInt32(dsbackup.Tables[0].Rows[I]["Timeing"]);
                Today = System.DateTime.Now;
                // TypeTimeing "0" measures the interval in days; any other value uses whole 30-day
                // months. For example, 65 days since Tarbacking gives 2 in month mode, which is
                // due when Timeing is 2.
                if (dsbackup.Tables[0].Rows[I]["TypeTimeing"].ToString() == "0")
                {
                    resultZaman = Today.Subtract(Tarbaked).Days;
                    
                }
                else
                {
                    resultZaman = Today.Subtract(Tarbaked).Days/30;
                    
                }

                // Shomarh is set by one of three branches: 1 when the bank has no backups, the
                // current maximum plus 1 while the count is below countb, and otherwise the
                // maximum plus 1 after pruning.
                if (resultZaman >= Zaman || first)
                {
                    string NameBankBackup = BaseClass.backup(Convert.ToInt64(dsbackup.Tables[0].Rows[I]["idBank"]), Convert.ToInt32(dsbackup.Tables[0].Rows[I]["Sound"]), dsbackup.Tables[0].Rows[I]["Address"].ToString());

                    cl_Backup Backup = new cl_Backup();


                    string maxshomarh = "SELECT Max(Shomarh) AS Expr1 FROM tbl_Backup WHERE (((tbl_Backup.idBank)=" + dsbackup.Tables[0].Rows[I]["idBank"].ToString() + "));";
                    System.Data.DataSet ds = Backup.GetList(maxshomarh, "", "");
                    string shomarehfailha = "SELECT  count(idBackup) FROM tbl_Backup  where idBank=" + dsbackup.Tables[0].Rows[I]["idBank"].ToString();
                    System.Data.DataSet shomarefile = Backup.GetList(shomarehfailha, "", "");
                    // The count is read from the first cell of the aggregate query, before any
                    // deletion.
                    if (Convert.ToInt64(shomarefile.Tables[0].Rows[0][0]) == 0)
                        Backup.Shomarh =1;
                    else if (Convert.ToInt64(shomarefile.Tables[0].Rows[0][0]) < Convert.ToInt64(dsbackup.Tables[0].Rows[I]["countb"]))
                    {

                        Backup.Shomarh = Convert.ToInt64(ds.Tables[0].Rows[0]["Expr1"]) + 1;
                    }
                    else if (Convert.ToInt64(shomarefile.Tables[0].Rows[0][0]) >= Convert.ToInt64(dsbackup.Tables[0].Rows[I]["countb"]))
                    {
                        // Sorting by Shomarh puts the oldest backups first, so the loop below
                        // deletes those.
                        System.Data.DataSet ds1 = Backup.GetList(" where idBank=" + Convert.ToInt64(dsbackup.Tables[0].Rows[I]["idBank"]), " order by Shomarh");
                        
                        // It deletes count minus countb plus 1 entries, so the kept count reaches
                        // countb once the new backup is added. For example, with count 3 and
                        // countb 3, one backup is removed, two remain, and the new one makes
                        // three.
                        for (int j = 0; j < (Convert.ToInt64(shomarefile.Tables[0].Rows[0][0]) - Convert.ToInt64(dsbackup.Tables[0].Rows[I]["countb"]))+1; j++)
                        {
                            if (System.IO.Directory.Exists(ds1.Tables[0].Rows[j]["Address"].ToString()))
                                    System.IO.Directory.Delete(ds1.Tables[0].Rows[j]["Address"].ToString(), true);
                            Backup.Delete(Convert.ToInt64(ds1.Tables[0].Rows[j]["id"]));
                        }


                        // Expr1 is the maximum read before pruning, so numbering keeps rising
                        // rather than reusing freed numbers.
                        Backup.Shomarh = Convert.ToInt64(ds.Tables[0].Rows[0]["Expr1"]) + 1;
                    }
                    Backup.Address = dsbackup.Tables[0].Rows[I]["Address"].ToString() + "\\" + NameBankBackup;
                    
                    string dd = System.DateTime.Now.ToShortDateString();
                    Backup.Tarbacking =  dd;
                    Backup.idBackup = Convert.ToInt64(dsbackup.Tables[0].Rows[I]["id"]);
                    Backup.idBank = Convert.ToInt64(dsbackup.Tables[0].Rows[I]["idBank"]);
                    Backup.insert();


                    // The schedule's Tarbacking is set to the same date string stored on the new
                    // backup record, which starts the next interval from today.
                    backup.Fetch(Convert.ToInt64(dsbackup.Tables[0].Rows[I]["id"]));
                    backup.Tarbacking = dd;
                    backup.Update(Convert.ToInt64(dsbackup.Tables[0].Rows[I]["id"]));
                    
                }

            }

            // Lists backup records whose bank has no row in tbl_BackupPropertise. Each one is
            // deleted together with its folder, if the folder still exists.
            string t1 = "SELECT id,Address,idBank FROM tbl_Backup where idBank  not in( SELECT  idBank FROM tbl_BackupPropertise)";
            System.Data.DataSet lstBB = backup.GetList(t1, "", "");
            if (lstBB.Tables[0].Rows.Count != 0)
                for (int i = 0; i < lstBB.Tables[0].Rows.Count; i++)
                {
                    cl_Backup BACK = new cl_Backup();
                    BACK.Delete(Convert.ToInt64(lstBB.Tables[0].Rows[i]["id"]));
                    if(System.IO.Directory.Exists( lstBB.Tables[0].Rows[i]["Address"].ToString() ))
                    System.IO.Directory.Delete(lstBB.Tables[0].Rows[i]["Address"].ToString(), true);
                }
        }
        /// <summary>
        /// Returns an ORDER BY fragment: 0 sorts by Olaviat, 1 by TFish.FID, and any other value
        /// returns "", which leaves the query unsorted. The surrounding spaces allow direct
        /// concatenation.
        /// </summary>
        public static string GetOrderMozu(long Order)
        {
            switch (Order)
            {
                case 0:
                    return " order by  Olaviat ";
                case 1:
                    return " ORDER BY TFish.FID  ";
                default: return "";
            }

        }
        /// <summary>
        /// Same scheme as GetOrderMozu, with 1 sorting by Title.
        /// </summary>
        public static string GetOrderOnvanMozu(long Order)
        {
            switch (Order)
            {
                case 0:
                    return " order by  Olaviat ";
                case 1:
                    return " order by  Title ";
                default: return "";
            }

        }
        /// <summary>
        /// Same scheme, with 1 sorting by NaGrupe.
        /// </summary>
        public static string GetOrderOnvanGrooh(long Order)
        {
            switch (Order)
            {
                case 0:
                    return " order by  Olaviat ";
                case 1:
                    return " order by NaGrupe ";
                default: return "";
            }

        }
        /// <summary>
        /// Same scheme, with 1 sorting by NameGhaleb.
        /// </summary>
        public static string GetOrderOnvanGhaleb(long Order)
        {
            switch (Order)
            {
                case 0:
                    return " order by  Olaviat ";
                case 1:
                    return " order by NameGhaleb ";
                default: return "";
            }

        }
    }
}
