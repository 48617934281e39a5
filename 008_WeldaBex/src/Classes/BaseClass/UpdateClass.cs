/*
 * Brings an older Access database up to the schema the rest of the program reads. It runs a probe
 * SELECT against each expected table or column and, when the engine's error message shows that the
 * table or column is absent, issues CREATE TABLE or ALTER TABLE through BaseClass. checkoldbank
 * works on the database at BaseClass.Connection and checkoldbankHel on the one at
 * BaseClass.HelPath; each calls its private checks in a fixed order, and later checks rely on
 * tables that earlier ones create. IsOldBank asks the same question about the Olaviat column of
 * tbl_Ghaleb without changing anything, and CreateNew_tbl_Export drops and recreates a table in
 * the Export.mdb file under the application folder. UpdateTblGhaleb adds names from a
 * '#'-separated list to tbl_Ghaleb, skipping names that IsParameterExistInGhaleb already finds,
 * and no state is kept between calls.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlTypes;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes.BaseClass
{
    /// <summary>
    /// Every check below has the same shape: build an adapter over a probe SELECT, open the
    /// connection, call Fill inside try, and in catch inspect ex.Message for one of two engine
    /// texts. If the probe names a column the table lacks, Jet treats the unknown name as a
    /// parameter and raises "No value given for one or more required parameters". If the probe
    /// targets a missing table, Jet raises "cannot find the input table or query". Any other
    /// exception from Fill is swallowed, and the method returns as if nothing were wrong.
    /// </summary>
    class UpdateClass
    {
        /// <summary>
        /// Runs the checks against BaseClass.Connection, and the order matters. checkexistghaleb
        /// can create tbl_Ghaleb and tbl_MidelGhaleb without an Olaviat column, and the later calls
        /// for those two tables then find the column missing and add it. For example, on a database
        /// with neither table, the first call creates both, and before this method ends Olaviat has
        /// been added to each and set to 0. AllUpdate is passed to every check, but of those only
        /// checkexistghaleb reads it.
        /// </summary>
        public void checkoldbank(int AllUpdate)
        {
            // The probe uses select *, so only a missing tbl_Ghaleb triggers a repair here; a
            // missing Olaviat column is handled by the check on tbl_Ghaleb further down.
            checkexistghaleb("select * from tbl_Ghaleb ", AllUpdate);
            // The probe names the three Ghaleb columns, so a table created before they existed
            // fails with the parameter error and gets them added.
            checkexistPrintNodesPropertiseItem("select ShowGhaleb, ShowGhalebLable, ShowGhalebOla from tbl_PrintNodesPropertiseItem ", AllUpdate);
            checkexistPrintNodesPropertise("select ShowFolderName from tbl_PrintNodesPropertise ", AllUpdate);
            checkexistPrintNodes("select ParentPath from tbl_PrintNodes ", AllUpdate);
            checkexistBook("select * from tbl_Book ", AllUpdate);
            // The TFish check has no missing-table branch; only an absent DateFirstSave column is
            // repaired.
            checkexistDateFerstinTfish("select DateFirstSave from TFish", AllUpdate);
            // The Olaviat checks from here down each target a single table. The two for
            // tbl_MidelGhaleb and tbl_Ghaleb must stay after checkexistghaleb, which can create
            // those tables without the column.
            checkexistOlaviatinTNemayeh("select Olaviat from TNemayeh", AllUpdate);
            checkexistOlaviatinMozu("select Olaviat from tbl_MidelMozu", AllUpdate);
            checkexistOlaviatinTCode("select Olaviat from TCode", AllUpdate);
            checkexistOlaviatintbl_MidelMo("select Olaviat from tbl_MidelMo", AllUpdate);
            checkexistOlaviatintbl_MidelGhaleb("select Olaviat from tbl_MidelGhaleb", AllUpdate);
            checkexistOlaviatintbl_Ghaleb("select Olaviat from tbl_Ghaleb", AllUpdate);
            checkexistOlaviatinTGrupe("select Olaviat from TGrupe", AllUpdate);
            checkexistOlaviatinTMIdelGrupe("select Olaviat from TMIdelGrupe", AllUpdate);

        }
        /// <summary>
        /// A read-only version of the Olaviat check on tbl_Ghaleb. It returns true when the column
        /// is missing (parameter error) or when the engine reports tbl_Ghaleb missing. It returns
        /// false when the probe succeeds or fails for any other reason. Only the Jet wording of the
        /// missing-table text is matched here, not the Office Access wording that the repair
        /// methods also accept.
        /// </summary>
        public bool IsOldBank()
        {
            string strSql = "select Olaviat from tbl_Ghaleb";
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(strSql, MyConnection);
            bool isOldBank = false;
            MyAdapter.SelectCommand = MyCommand;

            // A newly built connection is always Closed, so this check always opens it. Because
            // the adapter leaves an already open connection open after Fill, the connection is
            // closed explicitly further down.
            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    isOldBank = true;
                }
                if (ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'tbl_Ghaleb'.  Make sure it exists and that its name is spelled correctly."))
                {
                    isOldBank = true;
                }
            }
            // Every exception from Fill is caught above without rethrowing, so this close is
            // reached whether the probe succeeded or failed.
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return isOldBank;

        }
        /// <summary>
        /// Repairs the settings database at BaseClass.HelPath, and the order matters. When config
        /// is missing, checkexsitghalebinconfig creates it with the columns up to Ghaleb. The
        /// ISVerticalBardasht check then finds that column absent and adds its group, and the
        /// Backup check adds Backup last. So a database with no config table ends one call with
        /// config holding the base columns, Ghaleb, the ISVerticalBardasht group and Backup.
        /// </summary>
        public void checkoldbankHel()
        {
            checkexsitghalebinconfig("SELECT config.Ghaleb FROM config;", BaseClass.HelPath);
            checkexsitISVerticalBardashtinconfig("SELECT config.ISVerticalBardasht FROM config;", BaseClass.HelPath);
            checkexsitBackupinconfig("SELECT config.Backup FROM config;", BaseClass.HelPath);
            checkexistBackup("select * from tbl_Backup ", BaseClass.HelPath);
            checkexistNokteRooz("SELECT * from tbl_NokteRooz;", BaseClass.HelPath);
        }
        /// <summary>
        /// Drops tbl_Export in Export.mdb and recreates it empty. The DROP is sent twice: first
        /// through BaseClass.ExecuteDataset, then by the adapter's Fill. When either raises an
        /// exception whose message says tbl_Export does not exist, the catch runs the CREATE. The
        /// returned DataSet holds no rows, since a DROP statement returns no result set.
        /// </summary>
        public DataSet CreateNew_tbl_Export()
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            // The connection string is built here from Application.StartupPath and the
            // empty_database folder rather than taken from BaseClass. It names the Jet 4.0
            // provider, which opens .mdb files.
            string path = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\empty_database\\Export.mdb;");
            string strSql = "DROP TABLE tbl_Export";
            OleDbConnection MyConnection = new OleDbConnection(path);
            OleDbCommand MyCommand = new OleDbCommand(strSql, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                BaseClass.ExecuteDataset(strSql, path);
                MyAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                // Only the engine's text for a table that does not exist leads to the CREATE. Any
                // other failure leaves tbl_Export as the DROP left it.
                if (ex.Message.Contains("Table 'tbl_Export' does not exist."))
                {
                    // ID is an AUTOINCREMENT primary key. Access is Number, MacA is Memo and
                    // UpdateXML is Text(255), while every other column is Text(100).
                    string strSql1 = "CREATE TABLE tbl_Export ([ID]  AUTOINCREMENT  ,Access Number,Name Text(100),OlaviatMozu Text(100),OlaviatGrooh Text(100),OlaviatMonasebat Text(100),OlaviatMokatab Text(100),OlaviatGhaleb Text(100),About Text(100),MainImg Text(100),Img Text(100),Icon Text(100),bgImg Text(100),MacA Memo,UpdateXML Text(255),NameLatin Text(100),GreenColor Text(100), RedColor  Text(100),YelloColor Text(100),OrangColor  Text(100), ColorFont Text(100),ColorManba Text(100),ColorSound Text(100),CONSTRAINT [PK_MYTAB] PRIMARY KEY ([ID]));";
                    BaseClass.ExecuteDataset(strSql1, path);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }

        /// <summary>
        /// Probes config for ISVerticalBardasht. Only this one column is probed, so its presence is
        /// taken to mean the whole group added with it is present. The Conection argument is used
        /// only for the probe; both repairs go to BaseClass.HelPath, which is also what
        /// checkoldbankHel passes in.
        /// </summary>
        private DataSet checkexsitISVerticalBardashtinconfig(string SQL, string Conection)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(Conection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    // This single ALTER adds the whole group, from ISVerticalBardasht through
                    // OlaviatGhaleb.
                    string strSql = "ALTER TABLE config  ADD COLUMN ISVerticalBardasht Number,ISShowNokteRooz Number , ISShowToolbarsMatn Number ,ISShowSound Number ,SearchOnvanKolli Number , SearchOnvanAll Number, SearchOnvanAm Number ,SearchOnvanKhas Number , SearchMatnFish Number, SearchBarFish Number ,SearchTarFish Number , SearchMokhatab Number , SearchMonasebat Number , SearchGroup Number , SearchKholaseh Number ,SearchGhaleb Number , LastSearch Text(100) ,FishOpen Number ,CompletSave Number ,ActiveBanck Text(100) ,ISShowSarBarg Number , OlaviatMozu Number , OlaviatMokhatab Number, OlaviatMonasebat Number , OlaviatGroup Number , OlaviatGhaleb Number;";
                    BaseClass.ExecuteDataset(strSql, BaseClass.HelPath);
                }
                // Both the Office Access and the Jet wordings of the missing-table message are
                // accepted, because which one appears depends on the provider named in the
                // connection string.
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'config'.  Make sure it exists and that its name is spelled correctly.")
                   || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'config'.  Make sure it exists and that its name is spelled correctly."))
                {
                    // This CREATE lists the base columns, Ghaleb, Backup and then the same group
                    // the ALTER above adds, so a config built here passes all three config probes
                    // on the next run.
                    string strSql = "CREATE TABLE config ([id]  AUTOINCREMENT,[AutoSaveSecond] Number,[AutoSaveMinute]  Number,[AutoSaveEnable]  Number ,[AutoSaveLastBank]  Text(100),[SaveNormal]  Number,[Nevisande]  Number,[DontShowForm] Number,[ShowEmpty] Number,[FishNumber] Number,[Group] Number,[Monasebat] Number,[Mokhatab] Number,[Mozu] Number,[Nemayeh] Number,[Manabe] Number,[Kholaseh] Number,[Bar] Number,[Tar] Number,[Matn] Number,[PrintPaper]  Text(100) ,[Ghaleb] Number,[Backup] Number, ISVerticalBardasht Number,ISShowNokteRooz Number , ISShowToolbarsMatn Number ,ISShowSound Number ,SearchOnvanKolli Number , SearchOnvanAll Number, SearchOnvanAm Number ,SearchOnvanKhas Number , SearchMatnFish Number, SearchBarFish Number ,SearchTarFish Number , SearchMokhatab Number , SearchMonasebat Number , SearchGroup Number , SearchKholaseh Number ,SearchGhaleb Number , LastSearch Text(100) ,FishOpen Number ,CompletSave Number ,ActiveBanck Text(100) ,ISShowSarBarg Number , OlaviatMozu Number , OlaviatMokhatab Number, OlaviatMonasebat Number , OlaviatGroup Number , OlaviatGhaleb Number,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]))";
                    BaseClass.ExecuteDataset(strSql, BaseClass.HelPath);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Creates tbl_NokteRooz in the settings database when the probe reports it missing. An
        /// existing table is left as it is, whatever columns it has.
        /// </summary>
        private DataSet checkexistNokteRooz(string SQL, string Conection)
        {

            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(Conection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                
                MyAdapter.Fill(dataset);
                
            }
            catch (Exception ex)
            {
                
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'tbl_NokteRooz'.  Make sure it exists and that its name is spelled correctly.")
                    || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'tbl_NokteRooz'.  Make sure it exists and that its name is spelled correctly."))
                {
                    // Matn and AddressFile hold up to 200 characters and NameFile up to 50; id is
                    // the AUTOINCREMENT primary key.
                    string strSql1 = "CREATE TABLE tbl_NokteRooz([id]  AUTOINCREMENT,[Matn] Text(200),[NameFile]  Text(50),[AddressFile]  Text(200),CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]))";
                    BaseClass.ExecuteDataset(strSql1, BaseClass.HelPath);
                }
            }

            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Probes config for Ghaleb and adds only that column when the parameter error shows it is
        /// absent. A missing config is created with the columns up to and including Ghaleb. That
        /// leaves Backup and the ISVerticalBardasht group to the two checks checkoldbankHel runs
        /// after this one.
        /// </summary>
        private DataSet checkexsitghalebinconfig(string SQL, string Conection)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(Conection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql = "ALTER TABLE config  ADD COLUMN [Ghaleb] Number;";
                    BaseClass.ExecuteDataset(strSql, BaseClass.HelPath);
                }
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'config'.  Make sure it exists and that its name is spelled correctly.")
                   || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'config'.  Make sure it exists and that its name is spelled correctly."))
                {
                    string strSql = "CREATE TABLE config ([id]  AUTOINCREMENT,[AutoSaveSecond] Number,[AutoSaveMinute]  Number,[AutoSaveEnable]  Number ,[AutoSaveLastBank]  Text(100),[SaveNormal]  Number,[Nevisande]  Number,[DontShowForm] Number,[ShowEmpty] Number,[FishNumber] Number,[Group] Number,[Monasebat] Number,[Mokhatab] Number,[Mozu] Number,[Nemayeh] Number,[Manabe] Number,[Kholaseh] Number,[Bar] Number,[Tar] Number,[Matn] Number,[PrintPaper]  Text(100) ,[Ghaleb] Number,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]))";
                    BaseClass.ExecuteDataset(strSql, BaseClass.HelPath);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Probes config for Backup and adds it when the parameter error shows it is absent.
        /// Because checkoldbankHel runs this last, on a config created by checkexsitghalebinconfig
        /// this is the step that supplies Backup.
        /// </summary>
        private DataSet checkexsitBackupinconfig(string SQL, string Conection)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(Conection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql = "ALTER TABLE config  ADD COLUMN [Backup] Number;";
                    BaseClass.ExecuteDataset(strSql, BaseClass.HelPath);
                }
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'tbl_Backup'.  Make sure it exists and that its name is spelled correctly.")
                   || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'tbl_Backup'.  Make sure it exists and that its name is spelled correctly."))
                {
                    string strSql = "CREATE TABLE config ([id]  AUTOINCREMENT,[AutoSaveSecond] Number,[AutoSaveMinute]  Number,[AutoSaveEnable]  Number ,[AutoSaveLastBank]  Text(100),[SaveNormal]  Number,[Nevisande]  Number,[DontShowForm] Number,[ShowEmpty] Number,[FishNumber] Number,[Group] Number,[Monasebat] Number,[Mokhatab] Number,[Mozu] Number,[Nemayeh] Number,[Manabe] Number,[Kholaseh] Number,[Bar] Number,[Tar] Number,[Matn] Number,[PrintPaper]  Text(100) ,[Ghaleb] Number,[Backup] Number,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]))";
                    BaseClass.ExecuteDataset(strSql, BaseClass.HelPath);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Probes tbl_Backup with select * and, when it is missing, creates it and then
        /// tbl_BackupPropertise. tbl_BackupPropertise is created only in this branch, so it is
        /// assumed to exist whenever tbl_Backup does.
        /// </summary>
        private DataSet checkexistBackup(string SQL, string Conection)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(Conection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'tbl_Backup'.  Make sure it exists and that its name is spelled correctly.")
                    || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'tbl_Backup'.  Make sure it exists and that its name is spelled correctly."))
                {
                    // tbl_Backup rows carry Address, Shomarh, Tarbacking, idBackup and idBank,
                    // with an AUTOINCREMENT id as primary key. Every CREATE in this class names
                    // its primary-key constraint PK_MYTAB.
                    string strSql = "CREATE TABLE tbl_Backup ([id]  AUTOINCREMENT  , [Address] Text(100),[Shomarh] Number,Tarbacking  Text(100),idBackup Number,idBank Number,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteDataset(strSql, BaseClass.HelPath);
                    string strSql1 = "CREATE TABLE tbl_BackupPropertise ([id]  AUTOINCREMENT,[Address] Text(100), countb  Number,Timeing  Number,TypeTimeing  Number,Sound Number,[Tarbacking] Text(100),idBank Number,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteDataset(strSql1, BaseClass.HelPath);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Probes tbl_PrintNodes for ParentPath. When it is absent, ParentPath (Memo) and Olaviat
        /// are added in one statement, so a table that has ParentPath is assumed to have Olaviat as
        /// well. There is no missing-table branch.
        /// </summary>
        private DataSet checkexistPrintNodes(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
            
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE tbl_PrintNodes ADD COLUMN [ParentPath] Memo, [Olaviat] Number;";
                    BaseClass.ExecuteDataset(strSql1);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Probes for ShowFolderName and, when it is absent, reshapes tbl_PrintNodesPropertise in
        /// three statements. First it adds the new columns, then it drops the constraint named
        /// ShowNum, then it drops the ten old Show columns. The constraint goes before the columns
        /// because Jet will not drop a column that an index or constraint still covers.
        /// </summary>
        private DataSet checkexistPrintNodesPropertise(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE tbl_PrintNodesPropertise ADD COLUMN [Type] Number, [FishOrFolder] Number, [EmalMoshakhasat] Number, [FontName] Text, [FontSize] Number, [SubTree] Number, [ShowFolderName] Number;";
                    BaseClass.ExecuteDataset(strSql1);
                    strSql1 = "ALTER TABLE tbl_PrintNodesPropertise DROP CONSTRAINT [ShowNum];";
                    BaseClass.ExecuteDataset(strSql1);
                    strSql1 = "ALTER TABLE tbl_PrintNodesPropertise DROP COLUMN  [ShowMatn], [ShowTar], [ShowMatnLable], [ShowTarLable], [ShowBar], [ShowBarLable], [ShowKho], [ShowKhoLable], [ShowNum], [ShowNumLable];";
                    BaseClass.ExecuteDataset(strSql1);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Adds Olaviat to TCode when the probe shows it missing. The column is declared NOT NULL
        /// with default 0, and the UPDATE then sets every row to 0. That way rows that existed
        /// before the column also hold 0 rather than depending on how the engine fills existing
        /// rows. The other Olaviat checks follow the same two steps for their own tables.
        /// </summary>
        private DataSet checkexistOlaviatinTCode(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE TCode ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE TCode SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// The same two-step Olaviat addition as for TCode, applied to tbl_MidelMo.
        /// </summary>
        private DataSet checkexistOlaviatintbl_MidelMo(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE tbl_MidelMo  ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE tbl_MidelMo SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// The same two-step Olaviat addition, on tbl_MidelGhaleb. When checkexistghaleb has just
        /// created this table, this is where it gains Olaviat.
        /// </summary>
        private DataSet checkexistOlaviatintbl_MidelGhaleb(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE tbl_MidelGhaleb  ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE tbl_MidelGhaleb SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// The same two-step Olaviat addition, on tbl_Ghaleb. IsOldBank probes this same column
        /// without repairing it.
        /// </summary>
        private DataSet checkexistOlaviatintbl_Ghaleb(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE tbl_Ghaleb  ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE tbl_Ghaleb SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// The same two-step Olaviat addition, on TGrupe.
        /// </summary>
        private DataSet checkexistOlaviatinTGrupe(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE TGrupe  ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE TGrupe SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// The same two-step Olaviat addition, on TMIdelGrupe.
        /// </summary>
        private DataSet checkexistOlaviatinTMIdelGrupe(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE TMIdelGrupe  ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE TMIdelGrupe SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// The same two-step Olaviat addition, on tbl_MidelMozu.
        /// </summary>
        private DataSet checkexistOlaviatinMozu(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {//درج ستون و پرشدن مزو ها
                    string strSql1 = "ALTER TABLE tbl_MidelMozu  ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE tbl_MidelMozu SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// The same two-step Olaviat addition, on TNemayeh.
        /// </summary>
        private DataSet checkexistOlaviatinTNemayeh(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE TNemayeh  ADD COLUMN [Olaviat] Number DEFAULT '0' NOT NULL";
                    BaseClass.ExecuteDataset(strSql1);

                    string strSql2 = "UPDATE TNemayeh SET Olaviat=0";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Rebuilds tbl_Book, tbl_CD, tbl_Internet, tbl_Matbooat and tbl_NagleGol from
        /// tbl_FishManaba. All five are dropped first inside the try. When the drops succeed, the
        /// probe on tbl_Book then fails with the missing-table message, and the catch recreates and
        /// refills each table. So each run of checkoldbank replaces their contents with what
        /// tbl_FishManaba holds at that moment.
        /// </summary>
        private DataSet checkexistBook(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                // A DROP that throws skips the remaining drops and the probe. The catch then acts
                // only if that exception's message is the missing-table text for tbl_Book.
                string strSql3 = "DROP TABLE tbl_Book";
                BaseClass.ExecuteNonQuery(strSql3);
                strSql3 = "DROP TABLE tbl_CD";
                BaseClass.ExecuteNonQuery(strSql3);
                strSql3 = "DROP TABLE tbl_Internet";
                BaseClass.ExecuteNonQuery(strSql3);
                strSql3 = "DROP TABLE tbl_Matbooat";
                BaseClass.ExecuteNonQuery(strSql3);
                strSql3 = "DROP TABLE tbl_NagleGol";
                BaseClass.ExecuteNonQuery(strSql3);

                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'tbl_Book'.  Make sure it exists and that its name is spelled correctly.")
                    || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'tbl_Book'.  Make sure it exists and that its name is spelled correctly."))
                {//درج جدول هاو درج اطلاعات
                    string strSql3 = "CREATE TABLE tbl_Book ([ID]  AUTOINCREMENT  , [Name] Text(100) ,[Aouther] Text(100) ,[Nasher] Text(100) ,[Nobatchap] Text(100) , CONSTRAINT [PK_MYTAB] PRIMARY KEY ([ID]));";
                    BaseClass.ExecuteNonQuery(strSql3);
                    // Rows with SoTitel 0 go to tbl_Book, with Pro1, Pro3, Pro5 and Pro2 copied as
                    // Name, Aouther, Nasher and Nobatchap. The GROUP BY collapses duplicates: two
                    // SoTitel 0 rows with equal Pro1, Pro3, Pro5 and Pro2 give one tbl_Book row.
                    string strSql4 = "INSERT INTO tbl_Book  SELECT  tbl_FishManaba.Pro1 as Name, tbl_FishManaba.Pro3 as Aouther, tbl_FishManaba.Pro5 as Nasher, tbl_FishManaba.Pro2 as Nobatchap  FROM tbl_FishManaba Where SoTitel=0 GROUP BY tbl_FishManaba.Pro1, tbl_FishManaba.Pro3, tbl_FishManaba.Pro5, tbl_FishManaba.Pro2;";
                    BaseClass.ExecuteNonQuery(strSql4);

                    string strSql5 = "CREATE TABLE tbl_CD ([id]  AUTOINCREMENT  , [NameCD] Text(100) ,[Prouducer] Text(100) ,[Negaresh] Text(100)  , CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteNonQuery(strSql5);
                    // The SoTitel value picks the target table: 4 for tbl_CD here, then 3 for
                    // tbl_Internet, 2 for tbl_Matbooat and 5 for tbl_NagleGol below. Each insert
                    // groups on exactly the Pro columns it copies.
                    string strSql6 = "INSERT INTO tbl_CD  SELECT  tbl_FishManaba.Pro1 as NameCD, tbl_FishManaba.Pro3 as Negaresh, tbl_FishManaba.Pro2 as Prouducer  FROM tbl_FishManaba Where SoTitel=4 GROUP BY tbl_FishManaba.Pro1, tbl_FishManaba.Pro3, tbl_FishManaba.Pro2;";
                    BaseClass.ExecuteNonQuery(strSql6);

                    string strSql7 = "CREATE TABLE tbl_Internet ([id]  AUTOINCREMENT  , [AddressSite] Text(100)  ,[NameSite] Text(100)  , CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteNonQuery(strSql7);
                    string strSql8 = "INSERT INTO tbl_Internet  SELECT  tbl_FishManaba.Pro1 as AddressSite, tbl_FishManaba.Pro2 as NameSite  FROM tbl_FishManaba Where SoTitel=3 GROUP BY tbl_FishManaba.Pro1, tbl_FishManaba.Pro2;";
                    BaseClass.ExecuteNonQuery(strSql8);

                    string strSql9 = "CREATE TABLE tbl_Matbooat ([id]  AUTOINCREMENT  , [TypeJaride] Text(100) ,[NameJaride] Text(100) ,[countJaride] Text(100)  ,[Tar] Text(100)  , CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteNonQuery(strSql9);
                    string strSql10 = "INSERT INTO tbl_Matbooat  SELECT  tbl_FishManaba.Pro1 as TypeJaride, tbl_FishManaba.Pro3 as NameJaride, tbl_FishManaba.Pro5 as countJaride, tbl_FishManaba.Pro2 as Tar  FROM tbl_FishManaba Where SoTitel=2 GROUP BY tbl_FishManaba.Pro1, tbl_FishManaba.Pro3, tbl_FishManaba.Pro5, tbl_FishManaba.Pro2;";
                    BaseClass.ExecuteNonQuery(strSql10);

                    string strSql11 = "CREATE TABLE tbl_NagleGol ([id]  AUTOINCREMENT  , [Talker] Text(100) ,[Tel] Text(100) ,[Email] Text(100)  , CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteNonQuery(strSql11);
                    string strSql12 = "INSERT INTO tbl_NagleGol  SELECT  tbl_FishManaba.Pro1 as Talker, tbl_FishManaba.Pro4 as Tel, tbl_FishManaba.Pro6 as Email  FROM tbl_FishManaba Where SoTitel=5 GROUP BY tbl_FishManaba.Pro1, tbl_FishManaba.Pro4, tbl_FishManaba.Pro6;";
                    BaseClass.ExecuteNonQuery(strSql12);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Creates tbl_Ghaleb and tbl_MidelGhaleb together when tbl_Ghaleb is missing.
        /// tbl_MidelGhaleb is created only in this branch, so it is assumed to exist whenever
        /// tbl_Ghaleb does. Neither new table has Olaviat; checkoldbank adds it in later calls.
        /// </summary>
        private DataSet checkexistghaleb(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'tbl_Ghaleb'.  Make sure it exists and that its name is spelled correctly.")
                    || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'tbl_Ghaleb'.  Make sure it exists and that its name is spelled correctly."))
                {
                    // Convert.ToBoolean turns any nonzero AllUpdate into true, so a nonzero value
                    // shows the notice before the tables are created, while 0 creates them
                    // silently.
                    if (Convert.ToBoolean(AllUpdate))
                    {
                        MessageBox.Show("برای بروز رسانی بانک های برنامه گزینه بروز رسانی را از منوی ابزار انتخاب کنید. ", "توجه");
                    }

                    string strSql1 = "CREATE TABLE tbl_Ghaleb ([id]  AUTOINCREMENT  , [nameGhaleb] Text(100) ,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteDataset(strSql1);
                    // idGhaleb and FID are plain Number columns; no foreign-key constraint ties
                    // them to tbl_Ghaleb.
                    string strSql2 = "CREATE TABLE tbl_MidelGhaleb ([id]  AUTOINCREMENT  , [idGhaleb]  Number,FID  Number,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteDataset(strSql2);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Creates the print item table at the full layout, or adds the three Ghaleb flags to an
        /// older copy of it. The probe names the three Ghaleb columns, so an older table that
        /// lacks them raises the parameter error and gets the ALTER.
        /// </summary>
        private DataSet checkexistPrintNodesPropertiseItem(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The Microsoft Office Access database engine cannot find the input table or query 'tbl_PrintNodesPropertiseItem'.  Make sure it exists and that its name is spelled correctly.")
                    || ex.Message.Contains("The Microsoft Jet database engine cannot find the input table or query 'tbl_PrintNodesPropertiseItem'.  Make sure it exists and that its name is spelled correctly."))
                {
                    string strSql1 = "CREATE TABLE tbl_PrintNodesPropertiseItem ([id]  AUTOINCREMENT  , [Type] Number, [EmalMoshakhasat] Number, [PrintItem] Number, [PrintNode] Number, [ShowMatn] Number, [ShowMatnLable] Number, [ShowMatnOla] Number, [ShowTar] Number, [ShowTarLable] Number, [ShowTarOla] Number, [ShowBar] Number, [ShowBarLable] Number, [ShowBarOla] Number, [ShowKho] Number, [ShowKhoLable] Number, [ShowKhoOla] Number, [ShowManba] Number, [ShowManbaLable] Number, [ShowManbaOla] Number, [ShowMozu] Number, [ShowMozuLable] Number, [ShowMozuOla] Number, [ShowMokhatab] Number, [ShowMokhatabLable] Number, [ShowMokhatabOla] Number, [ShowMonasebat] Number, [ShowMonasebatLable] Number, [ShowMonasebatOla] Number, [ShowGrooh] Number, [ShowGroohLable] Number, [ShowGroohOla] Number, [ShowShomarehFish] Number, [ShowShomarehFishLable] Number, [ShowShomarehFishOla] Number, [ShowNevisandeh] Number, [ShowNevisandehLable] Number, [ShowNevisandehOla] Number, [ShowTarikh] Number, [ShowTarikhLable] Number, [ShowTarikhOla] Number, [SubTree] Number, [ShowLable] Number, [ShowGhaleb] Number,[ShowGhalebLable]  Number, [ShowGhalebOla] Number,CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));";
                    BaseClass.ExecuteDataset(strSql1);
                }
                // Kept as a separate if from the missing-table branch. The table created there
                // already has the three Ghaleb columns, so on the next run the probe succeeds and
                // neither branch runs.
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql1 = "ALTER TABLE tbl_PrintNodesPropertiseItem  ADD COLUMN [ShowGhaleb] Number,[ShowGhalebLable]  Number, [ShowGhalebOla] Number;";
                    BaseClass.ExecuteDataset(strSql1);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }
        /// <summary>
        /// Adds DateFirstSave as Text(50) to TFish when the probe reports it missing. Unlike the
        /// Olaviat checks, no default or UPDATE follows, so rows that existed before stay without a
        /// value in this column.
        /// </summary>
        private DataSet checkexistDateFerstinTfish(string SQL, int AllUpdate)
        {
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No value given for one or more required parameters."))
                {
                    string strSql3 = "ALTER TABLE TFish  ADD COLUMN [DateFirstSave] Text(50) ;";
                    BaseClass.ExecuteDataset(strSql3);
                }
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return dataset;
        }

        /// <summary>
        /// Takes entries separated by '#', each with fields separated by ';', and uses only the
        /// first field of each entry as a name. For example, "A;1#B;2" gives the names "A" and "B",
        /// and each is inserted unless IsParameterExistInGhaleb finds it already. A null argument
        /// throws on Split.
        /// </summary>
        internal void UpdateTblGhaleb(string upadatText)
        {
            string[] str0 = upadatText.Split('#');
            // One cl_Ghaleb instance serves every entry; NameGhaleb and Olaviat are set again
            // before each insert() call.
            cl_Ghaleb cl_Ghaleb_vogod = new cl_Ghaleb();
            foreach (string str2 in str0)
            {
                string[] strValue = str2.Split(';');
                // The existence check runs once per entry, against tbl_Ghaleb as it stands at that
                // moment.
                if (!IsParameterExistInGhaleb(strValue[0]))
                {
                    // Normalize() with no argument converts the text to Unicode normalization form
                    // C before it is stored.
                    cl_Ghaleb_vogod.NameGhaleb = strValue[0].Normalize();
                    try
                    {
                        // Olaviat comes from GetMaxOlaviat cast to long; if that call throws, 0 is
                        // used instead.
                        cl_Ghaleb_vogod.Olaviat = (long)cl_Ghaleb_vogod.GetMaxOlaviat();
                    }
                    catch (Exception)
                    {
                        cl_Ghaleb_vogod.Olaviat = 0;
                    }
                    cl_Ghaleb_vogod.insert();
                }
            }
        }
        /// <summary>
        /// Returns true when tbl_Ghaleb has a row whose NameGhaleb equals p. It returns false when
        /// there is no such row or when the query throws, so a missing table counts as not present.
        /// With p null the parameter is DBNull, and an equality test against NULL matches no row,
        /// so the result is false.
        /// </summary>
        private bool IsParameterExistInGhaleb(string p)
        {
            string strSql = "select NameGhaleb from tbl_Ghaleb Where NameGhaleb = ?";
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            OleDbConnection MyConnection = new OleDbConnection(BaseClass.Connection);
            OleDbCommand MyCommand = new OleDbCommand(strSql, MyConnection);
            // OleDb binds parameters by position to the ? marks, so "@NameGhaleb" is only a label;
            // what matters is that this is the sole parameter.
            MyCommand.Parameters.AddWithValue("@NameGhaleb", (object)p ?? DBNull.Value);
            bool isExist = true;
            MyAdapter.SelectCommand = MyCommand;

            if (MyConnection.State == System.Data.ConnectionState.Closed)
                MyConnection.Open();

            DataSet dataset = new DataSet();
            try
            {
                MyAdapter.Fill(dataset);
                // A successful SELECT makes Fill add a table even when it returns zero rows, so
                // Tables[0] exists here and the row count decides the result.
                if (dataset.Tables[0].Rows.Count == 0)
                {
                    isExist = false;
                }
            }
            catch (Exception)
            {
                isExist = false;
            }
            if (MyConnection.State == System.Data.ConnectionState.Open)
                MyConnection.Close();
            return isExist;
        }
    }
}
