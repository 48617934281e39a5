/*
 * Maps tbl_Ghaleb rows to fields using the one-argument ExecuteDataset and
 * ExecuteNonQueryParametric, so unlike cl_BackupPropertise it passes no HelPath. The max queries
 * reuse the three-argument GetList with their own select.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
    /// <summary>
    /// Holds one row of tbl_Ghaleb (card templates) in the open bank.
    /// </summary>
    class cl_Ghaleb
    {
        public long id = 0;
        public string NameGhaleb = "";
        public long Olaviat = 0;

        /// <summary>
        /// The where and order strings are appended with no separator, so they must start with a
        /// space.
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            return BaseClass.BaseClass.ExecuteDataset(sql + WhereClause + OrderClause);
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            return GetList(" select * from tbl_Ghaleb ", WhereClause, OrderClause);
        }
        public DataSet GetList(string WhereClause)
        {
            return GetList(WhereClause, "");
        }

        public string insert()
        {
            // id is left out of the column list; only NameGhaleb and Olaviat are bound, in that
            // order.
            string sql = " insert into [tbl_Ghaleb] (NameGhaleb,Olaviat) values (?,?)";
            try
            {
                return BaseClass.BaseClass.ExecuteNonQueryParametric(sql, NameGhaleb, Olaviat);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// An empty table gives a null max, which returns -1.
        /// </summary>
        public long GetMaxID()
        {
            // Passing the full select with empty where and order strings queries the whole table.
            DataSet dataset = GetList(" select max(id) as MaxID from tbl_Ghaleb ", "", "");
            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0) || (dataset.Tables[0].Rows[0][0] == DBNull.Value))
                return -1;
            // The value goes through ToString before parsing; for example, a max of 7 becomes "7"
            // and then 7.
            return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// An empty table gives a null max that fails conversion.
        /// </summary>
        public double GetMaxOlaviat()
        {
            // Returns a double although the Olaviat field is a long; for example, a max of 3 gives
            // 3.0.
            DataSet dataset = GetList(" select max(Olaviat) as MaxOlaviat from tbl_Ghaleb ", "", "");
            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0))
                return -1;
            return Convert.ToDouble(dataset.Tables[0].Rows[0][0].ToString());
        }
    }
}
