/*
 * Reads and writes rows of tbl_PrintNodesNone. Each row holds a parent id, a type, text in Matn,
 * an FID and a ParentPath string. Queries go through GetList, which concatenates caller SQL
 * fragments. Update, insert and delete use the shared BaseClass parametric helper and return its
 * string result. GetCount and GetMaxID reduce a one-cell query to a number, and the Fetch
 * overloads load a row into the public fields; failures in the write and fetch methods come back
 * as fixed messages.
 */
using System;
using System.Data;

namespace WeldaBex.Classes
{
    class cl_PrintNodesNone
    {
        /// <summary>
        /// id is set only by Fetch. insert and both Update overloads never write it; the updates
        /// take the target id as an argument instead.
        /// </summary>
        public long id = 0;
        public long ParentID = 0;
        public int Type = 0;
        public string Matn = "";
        public long FID = 0;
        public string ParentPath = "";

        /// <summary>
        /// WhereClause must carry its own where keyword, as with GetList. A count query returns a
        /// single row, so the zero branch is mainly reached when the helper returns null. The cell
        /// is parsed from its string form, e.g. "14" gives 14.
        /// </summary>
        public long GetCount(string WhereClause)
        {
            DataSet ds = GetList(" select count(id) as Tedad from tbl_PrintNodesNone ", WhereClause, "");

            if (ds == null || ds.Tables[0].Rows.Count == 0)
                return 0;
            else
                return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// Joins the fragments with no separator added. The base SQL strings in this class end with
        /// a space, but WhereClause and OrderClause must supply their own keywords and leading
        /// spaces.
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {

            string sqlStatement = sql + WhereClause + OrderClause;

            DataSet ds = null;

            ds = Classes.BaseClass.BaseClass.ExecuteDataset(sqlStatement);

            return ds;

        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {

            string sql = " select * from tbl_PrintNodesNone ";

            return this.GetList(sql, WhereClause, OrderClause);

        }

        public DataSet GetList(string WhereClause)
        {

            return this.GetList(WhereClause, "");

        }

        public DataSet GetList()
        {

            return this.GetList("", "");

        }
        /// <summary>
        /// Overwrites all five data columns of the row with the given ID using the current fields.
        /// ID is written into the where clause as text, while the values bind to the placeholders
        /// in the listed order.
        /// </summary>
        public string Update(long ID)
        {
            string sSqlUpdateString = "" +
                                      " update " +
                                      " [tbl_PrintNodesNone] " +
                                      " set " +
                                      " ParentID = ? " + "," +
                                      " Type = ?" + "," +
                                      " Matn = ?" + "," +
                                      " FID= ? " + "," +
                                      " ParentPath=? " +
                                      " where id =" + ID;
            try
            {
                string strError = "";
                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSqlUpdateString,
                                    this.ParentID,
                                    this.Type,
                                    this.Matn,
                                    this.FID,
                                    this.ParentPath
                                    );
                return strError;
            }
            catch (Exception exc)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        /// <summary>
        /// Changes only Matn, taking the text from the argument. The object's own fields are
        /// neither read nor changed.
        /// </summary>
        public string Update(long ID,string MyMatn)
        {
            string sSqlUpdateString = "" +
                                      " update " +
                                      " [tbl_PrintNodesNone] " +
                                      " set " +
                                      " Matn = ? " +
                                      " where id =" + ID;
            try
            {
                string strError = "";
                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSqlUpdateString,
                                    MyMatn
                                    );
                return strError;
            }
            catch (Exception exc)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        /// <summary>
        /// Adds a row from the current fields. id is left out of the column list, and the five
        /// values must follow the column order.
        /// </summary>
        public string insert()
        {
            try
            {
                string sSQL = " insert into " +
                              " [tbl_PrintNodesNone] " +
                              " ( ParentID ," +
                              "Type," +
                              "Matn ," +
                              "FID , " +
                              "ParentPath ) " +
                              " values (?,?,?,?,?)";

                string strError;

                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSQL,
                    this.ParentID,
                    this.Type,
                    this.Matn,
                    this.FID,
                    this.ParentPath
                    );
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// The numeric ID is appended as text, so at most the row with that id is removed.
        /// </summary>
        public string delete(long ID)
        {
            try
            {
                string sSQL = " delete from " +
                              " [tbl_PrintNodesNone] " +
                              " where id= " + ID;

                string strError;

                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSQL);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Unlike GetList, the where keyword is already written here. Where is just the condition,
        /// such as "ParentID = 5", and must not be empty.
        /// </summary>
        public string deletebywhere(string Where )
        {
            try
            {
                string sSQL = " delete from " +
                              " [tbl_PrintNodesNone] " +
                              " where " + Where;

                string strError;

                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSQL);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Returns -1 when the helper yields nothing or when max(id) is DBNull, which is what an
        /// empty table gives. Otherwise it returns the largest id; ids 3, 7 and 12 give 12.
        /// </summary>
        public long GetMaxID()
        {
            DataSet ds = GetList(" select max(id) as MaxID from tbl_PrintNodesNone ", "", "");

            if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == Convert.DBNull)
                return -1;
            else
                return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// Loads row RowNo of the first table. Null columns leave the matching fields untouched.
        /// Any failure returns a fixed message and leaves earlier assignments in place, and success
        /// returns the empty string.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != Convert.DBNull)
                    this.id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["ParentID"] != Convert.DBNull)
                    this.ParentID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["ParentID"]);
                // Type is parsed from the cell's text into an int, so a non-numeric value ends in
                // the catch.
                if (dataset.Tables[0].Rows[RowNo]["Type"] != Convert.DBNull)
                    this.Type = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Type"].ToString());
                if (dataset.Tables[0].Rows[RowNo]["Matn"] != Convert.DBNull)
                    this.Matn = dataset.Tables[0].Rows[RowNo]["Matn"].ToString();
                if (dataset.Tables[0].Rows[RowNo]["FID"] != Convert.DBNull)
                    this.FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["ParentPath"] != Convert.DBNull)
                    this.ParentPath = dataset.Tables[0].Rows[RowNo]["ParentPath"].ToString();


            }
            catch (Exception exc)
            {
                return "خطايي رخ داده است";
            }
            return "";

        }
        /// <summary>
        /// Loads by id. If no row matches, Rows[0] throws inside the inner Fetch, which catches it
        /// and returns its own message, so this catch only sees failures in running the query.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                string sql = "select * from tbl_PrintNodesNone where Id=" + Id.ToString();
                DataSet ds = Classes.BaseClass.BaseClass.ExecuteDataset(sql);
                return this.Fetch(ds, 0);
            }
            catch (Exception exc)
            {
                return "خطايي رخ داده است";
            }
        }
    }
}
