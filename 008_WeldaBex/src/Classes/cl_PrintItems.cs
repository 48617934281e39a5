/*
 * Holds one tbl_PrintItems row in three public fields and reads, counts, writes and deletes rows
 * with SQL text run through BaseClass.BaseClass. The GetList overloads, GetCount and GetMaxID
 * funnel into GetList(sql, WhereClause, OrderClause), which joins its pieces as given; Fetch loads
 * a row into the fields, which Update(long) and insert then send as positional parameters.
 * Failures inside the update, insert, delete and Fetch methods are caught and turned into fixed
 * error text, while GetList, GetCount and GetMaxID let exceptions pass to the caller.
 */
using System;
using System.Data;
using WeldaBex.Properties;

namespace WeldaBex.Classes
{
    class cl_PrintItems
    {
        public long id = 0;
        public string FarsiName = "";
        public string EnglishName = "";

        /// <summary>
        /// Feeds the filter into the shared GetList, so WhereClause needs its own leading space and
        /// where, e.g. " where FarsiName='x'" gives " select count(id) as Tedad from tbl_PrintItems
        /// where FarsiName='x'". Returns 0 when no dataset or no row comes back.
        /// </summary>
        public long GetCount(string WhereClause)
        {
            DataSet DS = GetList(" select count(id) as Tedad from tbl_PrintItems ", WhereClause, "");
            if (DS == null || DS.Tables[0].Rows.Count == 0) return 0;
            return Convert.ToInt64(DS.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Concatenates the pieces with no separator and no checks.
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet ds;
            string Sql = sql + WhereClause + OrderClause;
            ds = BaseClass.BaseClass.ExecuteDataset(Sql);
            return ds;
        }

        /// <summary>
        /// Empty WhereClause and OrderClause, as passed by the shorter overloads, give the whole
        /// table in no set order.
        /// </summary>
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            string Sql = " select * from tbl_PrintItems ";
            return GetList(Sql, WhereClause, OrderClause);
        }
        public DataSet GetList(string WhereClause)
        {
            return GetList(WhereClause, "");
        }
        public DataSet GetList()
        {
            return GetList("", "");
        }

        /// <summary>
        /// Sends FarsiName then EnglishName to match the two ? markers in order; the id is appended
        /// to the SQL text.
        /// </summary>
        public string Update(long ID)
        {
            var MySql = " update [tbl_PrintItems] set FarsiName = ? , EnglishName=?  where id ="+ ID;
            try
            {
                var Result = "";
                Result = BaseClass.BaseClass.ExecuteNonQueryParametric(MySql, FarsiName, EnglishName);
                return Result;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        /// <summary>
        /// Changes only FarsiName and takes it from the argument, not from the field, so
        /// EnglishName in the table and all of this object's fields stay as they were.
        /// </summary>
        public string Update(long ID,string MyFarsiName)
        {
            var mySql = " update [tbl_PrintItems] set FarsiName = ?  where id =" + ID;
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametric(mySql, MyFarsiName);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        /// <summary>
        /// The id is left out of the column list and is not read back into the field.
        /// </summary>
        public string insert()
        {
            var mySql = " insert into [tbl_PrintItems] ( FarsiName , EnglishName ) values (?,?)";
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametric(mySql, FarsiName, EnglishName);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// No parameters are passed because the key is already part of the SQL text.
        /// </summary>
        public string delete(long ID)
        {
            var mySql = " delete from [tbl_PrintItems]  where id= " + ID;
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametric(mySql);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// The argument follows the where keyword verbatim, so it must be a complete condition
        /// without the keyword.
        /// </summary>
        public string deletebywhere(string Where)
        {
            var mySql = " delete from [tbl_PrintItems]  where " + Where;
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametric(mySql);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// Returns -1 only when no dataset, no row or no id comes back.
        /// </summary>
        public long GetMaxID()
        {
            // With empty filter and order the max query runs exactly as written.
            var data = GetList(" select max(id) as MaxID from tbl_PrintItems ", "", "");
            if (data == null || data.Tables[0].Rows.Count == 0) return -1;
            // An empty table still returns one row whose max is NULL, which is why this check
            // follows the row-count check.
            if (data.Tables[0].Rows[0][0] == Convert.DBNull) return -1;
            return Convert.ToInt64(data.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Reads the columns id, EnglishName and FarsiName; a NULL column leaves the matching field
        /// unchanged. Any exception, such as RowNo past the last row, returns error text, possibly
        /// after some fields were already set; success returns an empty string.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != Convert.DBNull)
                    id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["EnglishName"] != Convert.DBNull)
                    EnglishName = dataset.Tables[0].Rows[RowNo]["EnglishName"].ToString();
                if (dataset.Tables[0].Rows[RowNo]["FarsiName"] != Convert.DBNull)
                    FarsiName = dataset.Tables[0].Rows[RowNo]["FarsiName"].ToString();
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
            return "";
        }
        /// <summary>
        /// Loads row 0 of the match; an unmatched Id throws inside Fetch(DataSet, int) and comes
        /// back as its error text with no field changed.
        /// </summary>
        public string Fetch(long Id)
        {

            try
            {
                var sql = "select * from tbl_PrintItems where Id=" + Id;
                var DSO = BaseClass.BaseClass.ExecuteDataset(sql);
                return Fetch(DSO, 0);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
        }
    }
}
