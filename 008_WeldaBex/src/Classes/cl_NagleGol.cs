/*
 * Maps tbl_NagleGol rows to fields. GetList concatenates the select with caller-supplied where and
 * order text. insert binds Talker, Tel and Email, and Fetch copies one row of a DataSet the caller
 * already holds into the fields.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
    /// <summary>
    /// Holds one row of tbl_NagleGol (people quoted as a source) in the open bank.
    /// </summary>
    class cl_NagleGol
    {
        public long id = 0;
        public string Talker = "";
        public string Tel = "";
        public string Email = "";

        /// <summary>
        /// The where and order strings are joined with no separator, so they need a leading space.
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            return BaseClass.BaseClass.ExecuteDataset(sql + WhereClause + OrderClause);
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            return GetList(" select * from tbl_NagleGol ", WhereClause, OrderClause);
        }
        public DataSet GetList(string WhereClause)
        {
            return GetList(WhereClause, "");
        }

        public string insert()
        {
            // The three placeholders take Talker, Tel and Email in that order, and id is left out.
            string sql = " insert into [tbl_NagleGol] (Talker,Tel,Email) values (?,?,?)";
            try
            {
                return BaseClass.BaseClass.ExecuteNonQueryParametric(sql, Talker, Tel, Email);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// DBNull columns leave their fields unchanged.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            // The row comes from a DataSet the caller passes in, usually the result of GetList, so
            // Fetch runs no query of its own.
            try
            {
                // A RowNo outside the table's rows, or a DataSet with no tables, throws here and
                // is turned into the message below.
                DataRow row = dataset.Tables[0].Rows[RowNo];
                if (row["id"] != DBNull.Value)
                    id = Convert.ToInt64(row["id"]);
                if (row["Talker"] != DBNull.Value)
                    Talker = Convert.ToString(row["Talker"]);
                if (row["Tel"] != DBNull.Value)
                    Tel = Convert.ToString(row["Tel"]);
                if (row["Email"] != DBNull.Value)
                    Email = Convert.ToString(row["Email"]);
            }
            catch (Exception)
            {
                // Any failure returns this message; fields assigned before the failing column keep
                // their new values.
                return "خطايي رخ داده است";
            }
            return "";
        }
    }
}
