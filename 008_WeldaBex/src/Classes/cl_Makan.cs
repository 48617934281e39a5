/*
 * Maps tbl_Makan rows to fields in the open bank. Queries are built by string concatenation, and
 * inserts and updates bind values to ? placeholders. Errors are turned into fixed message strings.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
    /// <summary>
    /// Holds one row of tbl_Makan (places) in the open bank.
    /// </summary>
    class cl_Makan
    {
        public long id = 0;
        public string NameMakan = "";
        public string Tozih = "";

        /// <summary>
        /// WhereClause and OrderClause are appended as they are, so each must begin with a space.
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            return BaseClass.BaseClass.ExecuteDataset(sql + WhereClause + OrderClause);
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            return GetList(" select * from tbl_Makan ", WhereClause, OrderClause);
        }
        public DataSet GetList(string WhereClause)
        {
            return GetList(WhereClause, "");
        }

        public string insert()
        {
            // id is not inserted; only NameMakan and Tozih are bound, in that order.
            string sql = " insert into [tbl_Makan] (NameMakan,Tozih) values (?,?)";
            try
            {
                return BaseClass.BaseClass.ExecuteNonQueryParametric(sql, NameMakan, Tozih);
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string Update(long ID, string NameMakan)
        {
            // Only NameMakan is changed, and Tozih keeps its stored value. The ID argument chooses
            // the row.
            string sql = " update [tbl_Makan] set NameMakan=? where id = " + ID;
            try
            {
                // The NameMakan parameter hides the field of the same name, so the value passed in
                // is written, not this.NameMakan.
                return BaseClass.BaseClass.ExecuteNonQueryParametric(sql, NameMakan);
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
    }
}
