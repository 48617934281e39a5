/*
 * Reads and writes rows of tbl_MidelMozu through the same BaseClass.BaseClass helpers, with one
 * public field per column. Fetch fills the fields from a row or an id. Update(long), insert and
 * insert1 send those fields as positional ? parameters. The two UpdateOlaviat overloads each write
 * a single column from an argument and ignore the fields. Write methods return the helper's string
 * unchanged, or a fixed message when an exception is caught. GetCount returns 0 on an empty result
 * and has no catch.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_MidelMozu
    {
        public long id = 0;
        public long FID = 0;
        public long MozuKolli = 0;
        public long OlaviatKolli = 0;
        public long MozuAm = 0;
        public long OlaviatAm = 0;
        public long MozuKhas = 0;
        public long OlaviatKhas = 0;
        public long Sath = 0;
        public long State = 0;
        public long Mozu = 0;
        public long OlaviatMozu = 0;
        /// <summary>
        /// ParentPath and ParentPathName are the only text columns and start as empty strings.
        /// Every other field is a long starting at 0.
        /// </summary>
        public string ParentPath="";
        public string ParentPathName = "";
        public long Olaviat = 0;
      
        #region GetList

        /// <summary>
        /// WhereClause is appended after the table name, so it must include "where". The method
        /// returns 0 when the dataset is null or has no row. Errors from the query are not caught
        /// and reach the caller.
        /// </summary>
        public long GetCount(string WhereClause)
        {
            System.Data.DataSet dataset = GetList(" select count(id) as Tedad from tbl_MidelMozu ", WhereClause, "");

            if (dataset == null || dataset.Tables[0].Rows.Count == 0)
                return 0;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Concatenates the three parts as given. GetCount, GetMaxID and the shorter overloads all
        /// build their query through this method.
        /// </summary>
        public System.Data.DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            System.Data.DataSet dataset;
            string connectionstring;

            connectionstring = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(connectionstring);

            return dataset;
        }
        public System.Data.DataSet GetList(string WhereClause, string OrderClause)
        {
            string sql = @" select * from tbl_MidelMozu ";

            return (GetList(sql, WhereClause, OrderClause
                   ));
        }
        #endregion
        public System.Data.DataSet GetList(string WhereClause)
        {
            return GetList( WhereClause, "");
        }
        public System.Data.DataSet GetList()
        {
            return GetList("", "");
        }
        #region Update
        /// <summary>
        /// The fourteen placeholders are bound by position to the listed fields. The id field is
        /// not written, and ID alone picks the row.
        /// </summary>
        public string Update(long ID)
        {
            string UserHashpass = @" update [tbl_MidelMozu] set FID = ? ,MozuKolli=? , OlaviatKolli = ? , MozuAm = ? , OlaviatAm = ?  , MozuKhas=? , OlaviatKhas=? , Sath =? , State=? ,Mozu=? ,OlaviatMozu=? , ParentPath=? , ParentPathName=? , Olaviat=? where id = " + ID;
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametric(UserHashpass, FID, MozuKolli,
                        OlaviatKolli , MozuAm , OlaviatAm , 
                       MozuKhas,OlaviatKhas,Sath,State,Mozu,OlaviatMozu,ParentPath , ParentPathName,Olaviat);
                return (ATemp);
            }
            catch (Exception )
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        /// <summary>
        /// Sets only OlaviatMozu, from the string argument. No instance field is read or changed.
        /// </summary>
        public string UpdateOlaviat(long ID , string Olav)
        {
            string UserHashpass = @" update [tbl_MidelMozu] set OlaviatMozu=? where id = " + ID;
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametric(UserHashpass, Olav);
                return (ATemp);
            }
            catch (Exception )
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        #endregion
        #region Insert
        /// <summary>
        /// Leaves id out of the column list and sends fourteen values in the listed order. The
        /// helper's string is returned as is.
        /// </summary>
        public string insert()
        {
            string ATemp = "";

            string Comm = @" insert into [tbl_MidelMozu] ( FID,MozuKolli,OlaviatKolli,MozuAm,OlaviatAm,MozuKhas, OlaviatKhas ,Sath ,State,Mozu,OlaviatMozu,ParentPath , ParentPathName ,Olaviat) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,? ) ";
            try
            {
               

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametric(Comm, FID, MozuKolli,
                        OlaviatKolli, MozuAm, OlaviatAm,
                       MozuKhas, OlaviatKhas, Sath, State, Mozu, OlaviatMozu, ParentPath, ParentPathName, Olaviat);

                return (ATemp);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// Same statement as insert(), but it runs against the given connection string.
        /// </summary>
        public string insert(string ConectionStr)
        {
        
            string Comm = @" insert into [tbl_MidelMozu] ( FID,MozuKolli,OlaviatKolli,MozuAm,OlaviatAm,MozuKhas, OlaviatKhas ,Sath ,State,Mozu,OlaviatMozu,ParentPath , ParentPathName,Olaviat ) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,? ) ";
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(Comm, ConectionStr, FID, MozuKolli,
                       OlaviatKolli, MozuAm, OlaviatAm,
                       MozuKhas, OlaviatKhas, Sath, State, Mozu, OlaviatMozu, ParentPath, ParentPathName, Olaviat
                      );

                return (ATemp);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Puts id first, which makes fifteen placeholders, so the row is stored under the id held
        /// in the field.
        /// </summary>
        public string insert1(string ConectionStr)
        {

            string Comm = @" insert into [tbl_MidelMozu] (id,FID,MozuKolli,OlaviatKolli,MozuAm,OlaviatAm,MozuKhas, OlaviatKhas ,Sath ,State,Mozu,OlaviatMozu,ParentPath , ParentPathName,Olaviat ) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,? ) ";
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(Comm, ConectionStr, id, FID, MozuKolli,
                       OlaviatKolli, MozuAm, OlaviatAm,
                       MozuKhas, OlaviatKhas, Sath, State, Mozu, OlaviatMozu, ParentPath, ParentPathName, Olaviat
                      );

                return (ATemp);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        #endregion
        /// <summary>
        /// Appends ID to the text and calls the helper with no values.
        /// </summary>
        public string delete(long ID)
        {
            string Query = " delete from [tbl_MidelMozu] where id =" + ID.ToString();
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametric(Query);
                return (ATemp);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Where is placed after the "where" keyword, so it must be a bare condition.
        /// </summary>
        public string deleteByWhere(string  Where)
        {
            string Query = " delete from [tbl_MidelMozu] where " + Where;
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametric(Query);
                return (ATemp);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Returns -1 when the dataset is null, has no row, or max(id) is DBNull, as happens on an
        /// empty table.
        /// </summary>
        public long GetMaxID()
        {
            System.Data.DataSet dataset = GetList(" select max(id) as MaxID from tbl_MidelMozu ", "", "");

            if (dataset == null || dataset.Tables[0].Rows.Count == 0 || dataset.Tables[0].Rows[0][0] == Convert.DBNull)
                return -1;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

        #region Fetch
        /// <summary>
        /// Reads columns by name from table 0 and skips DBNull values, so those fields keep their
        /// previous contents. A bad RowNo or a missing column is caught and returns the message.
        /// </summary>
        public string Fetch(System.Data.DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != Convert.DBNull)
                    id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["FID"] != Convert.DBNull)
                    FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["MozuKolli"] != Convert.DBNull)
                    MozuKolli = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["MozuKolli"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatKolli"] != Convert.DBNull)
                    OlaviatKolli = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["OlaviatKolli"]);
                if (dataset.Tables[0].Rows[RowNo]["MozuAm"] != Convert.DBNull)
                    MozuAm = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["MozuAm"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatAm"] != Convert.DBNull)
                    OlaviatAm = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["OlaviatAm"]);
                if (dataset.Tables[0].Rows[RowNo]["MozuKhas"] != Convert.DBNull)
                    MozuKhas = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["MozuKhas"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatKhas"] != Convert.DBNull)
                    OlaviatKhas = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["OlaviatKhas"]);
                if (dataset.Tables[0].Rows[RowNo]["Sath"] != Convert.DBNull)
                    Sath = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Sath"]);
                if (dataset.Tables[0].Rows[RowNo]["State"] != Convert.DBNull)
                    State = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["State"]);
                if (dataset.Tables[0].Rows[RowNo]["Mozu"] != Convert.DBNull)
                    Mozu = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Mozu"]); 
                if (dataset.Tables[0].Rows[RowNo]["OlaviatMozu"] != Convert.DBNull)
                    OlaviatMozu = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["OlaviatMozu"]);
                 if (dataset.Tables[0].Rows[RowNo]["ParentPath"] != Convert.DBNull)
                    ParentPath = Convert.ToString(dataset.Tables[0].Rows[RowNo]["ParentPath"]);
                   if (dataset.Tables[0].Rows[RowNo]["ParentPathName"] != Convert.DBNull)
                    ParentPathName = Convert.ToString(dataset.Tables[0].Rows[RowNo]["ParentPathName"]);
                if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != Convert.DBNull)
                    Olaviat = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Olaviat"]);
            }
            catch (Exception )
            {
                return "خطايي رخ داده است";
            }
            return "";
        }

        /// <summary>
        /// When no row matches, Fetch(ds, 0) fails on row 0 and returns the message, leaving the
        /// fields as they were.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                string SQL = "select * from tbl_MidelMozu where Id=" + Id.ToString();
                DataSet ds = BaseClass.BaseClass.ExecuteDataset(SQL);
                return Fetch(ds, 0);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
        }

        /// <summary>
        /// The double parameter Olaviat hides the long field of the same name. The column is set
        /// from the argument, and the field is neither used nor changed.
        /// </summary>
        public string UpdateOlaviat(long id, double Olaviat)
        {
            string UserHashpass = @" update [tbl_MidelMozu] set Olaviat = ?  where id = " + id;
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametric(UserHashpass, Olaviat);
                return (ATemp);
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        #endregion
    }
}
