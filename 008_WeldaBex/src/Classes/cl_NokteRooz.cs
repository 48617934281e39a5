/*
 * Stores and reads rows of tbl_NokteRooz, each holding a text, a file name, a file address and a
 * Show value. Most calls go through BaseClass with HelPath as the connection argument. The GetList
 * overloads build SQL by concatenation, and GetCount and GetMaxID reuse them. Fetch fills the
 * fields from a dataset row, insert writes them back, UpdateShow changes one row's Show value and
 * Delete empties the table. Writes return the helper's result, or a fixed Persian error text on an
 * exception.
 */
using System;
using System.Data;
namespace WeldaBex.Classes
{
    class cl_NokteRooz
    {
        public long id = 0;
        public string Matn = "";
        public string NameFile = "";
        public string AddressFile = "";
        public long Show = 0;


        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;

            System.String q = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(q, BaseClass.BaseClass.HelPath);
            return dataset;
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            // There is no trailing space here, so the where fragment must begin with one: " where
            // Show=1" yields "select * from tbl_NokteRooz where Show=1".
            System.String q = "select * from tbl_NokteRooz";
            return GetList(q, WhereClause, OrderClause);
        }

        public DataSet GetList(string WhereClause)
        {
            return GetList(WhereClause, "");
        }
        public DataSet GetList()
        {
            return GetList("", "");
        }


        public string insert()
        {
            System.String q = " insert into tbl_NokteRooz (Matn,NameFile,AddressFile,Show) values (?,?,?,?)";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, BaseClass.BaseClass.HelPath, Matn, NameFile, AddressFile, Show);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// Has no where clause and removes every row, using the given connection string rather than
        /// HelPath.
        /// </summary>
        public string Delete(string ConectionStr)
        {
            System.String q = "DELETE * FROM tbl_NokteRooz  ";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, ConectionStr);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        /// <summary>
        /// Counts all rows; a null or empty result gives 0.
        /// </summary>
        public long GetCount()
        {
            DataSet ds = GetList(" select count(id) as Tedad from tbl_NokteRooz ", "", "");
            if (ds == null || ds.Tables[0].Rows.Count == 0) return 0;
            return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Returns the maximum id as text. On an empty table max(id) yields a null cell, whose
        /// ToString is "", the same as the no-row case.
        /// </summary>
        public string GetMaxID()
        {
            DataSet ds = GetList(" select max(id) as MaxID from tbl_NokteRooz ", "", "");
            if (ds == null || ds.Tables[0].Rows.Count == 0) return "";
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// A null column keeps the field's current value. Returns "" on success, or an error text
        /// if the row or a column is missing.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != DBNull.Value) id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["Matn"] != DBNull.Value) Matn = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Matn"]);
                if (dataset.Tables[0].Rows[RowNo]["NameFile"] != DBNull.Value) NameFile = Convert.ToString(dataset.Tables[0].Rows[RowNo]["NameFile"]);
                if (dataset.Tables[0].Rows[RowNo]["AddressFile"] != DBNull.Value) AddressFile = Convert.ToString(dataset.Tables[0].Rows[RowNo]["AddressFile"]);
                if (dataset.Tables[0].Rows[RowNo]["Show"] != DBNull.Value) Show = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Show"]);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
            return "";
        }

        public string UpdateShow(long ID,long Show)
        {
            // ID goes into the text and Show is the only ? parameter, sent with HelPath as the
            // connection argument.
            System.String q = " update tbl_NokteRooz set Show =?  where id = " + ID;
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, BaseClass.BaseClass.HelPath, Show);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        
    }
}
