/*
 * Maps one row of tbl_Backup onto public fields and offers read, insert, update and delete calls
 * that go through BaseClass. Reads join SQL text and run it through ExecuteDataset against
 * HelPath. Writes pass the fields as positional OleDb parameters through
 * ExecuteNonQueryParametricByConection, either to HelPath or to a connection string the caller
 * gives. Fetch copies a DataSet row back into the fields, so a usual round trip is Fetch, change
 * fields, then Update with the row's id. Write methods return the text BaseClass returns, or a
 * fixed error text if it throws.
 */
using System;
using System.Data;
using System.Data.OleDb;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
    class cl_Backup
    {
        /// <summary>
        /// Filled by Fetch only; insert does not write it, and Update takes the target id as an
        /// argument instead of reading this field.
        /// </summary>
        public long id = 0;
        public string Address = "";
        public long Shomarh = 0;
        public string Tarbacking = "";
        public long idBackup = 0;
        public long idBank =0;

        /// <summary>
        /// مطمئن باشید کوئری شما ضربه زننده ومتمایل به اینجکشن نیست
        /// </summary>

        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;
            // The three parts are joined with no separator, so WhereClause must carry its own
            // leading space and where keyword: " where id=5" gives " select * from tbl_Backup
            // where id=5".
            string CommandText = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(CommandText, BaseClass.BaseClass.HelPath);
            return dataset;
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            // This text has no trailing space, so any WhereClause or OrderClause passed on must
            // begin with one.
            string sql = " select * from tbl_Backup";
            return GetList(sql, WhereClause, OrderClause);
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
            // OleDb binds ? markers by position, so the arguments after the connection must stay
            // in the same order as this column list.
            string sql = " insert into [tbl_Backup] (Address,Shomarh ,Tarbacking,idBackup,idBank) values (?,?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, BaseClass.BaseClass.HelPath,Address,Shomarh,Tarbacking,idBackup,idBank);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        public string insert(string ConectionStr)
        {
            // Same insert as the overload above, but against the given connection string instead
            // of HelPath.
            string sql = " insert into [tbl_Backup]  (Address,Shomarh ,Tarbacking,idBackup,idBank) values (?,?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, ConectionStr,Address,Shomarh,Tarbacking,idBackup,idBank);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string Update(long ID)
        {
            // ID is placed into the SQL text, while the five set values go as parameters in the
            // order of the set list.
            string sql = " update [tbl_Backup] set Address=?,Shomarh=? ,Tarbacking=?,idBackup=?,idBank=? where id = " + ID;
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, BaseClass.BaseClass.HelPath,  Address, Shomarh, Tarbacking, idBackup,idBank);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }


        public string Delete(long ID)
        {
            string sql = " delete from [tbl_Backup] where id= " + ID;
            try
            {
                string ret = "";
                // No parameters are passed because the id is already part of the SQL text.
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, BaseClass.BaseClass.HelPath);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        /// <summary>
        /// Returns -1 when no row comes back or when the table is empty.
        /// </summary>
        public long GetMaxID()
        {
            string sql = " select max(id) as MaxID from tbl_Backup";
            DataSet dataset = GetList(sql, "", "");

            // The order of the tests matters: the null test guards the Tables access and the
            // row-count test guards Rows[0], since max over an empty table yields one row holding
            // DBNull.
            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0) || (dataset.Tables[0].Rows[0][0] == DBNull.Value))
                return -1;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                // Null columns are skipped, so a field keeps the value it held before; reusing one
                // instance for several rows can carry an old value into a row whose column is
                // null.
                if (dataset.Tables[0].Rows[RowNo]["id"] != DBNull.Value)
                    id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["Address"] != DBNull.Value)
                    Address = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Address"]);
                if (dataset.Tables[0].Rows[RowNo]["Shomarh"] != DBNull.Value)
                    Shomarh = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Shomarh"]);
                if (dataset.Tables[0].Rows[RowNo]["Tarbacking"] != DBNull.Value)
                    Tarbacking = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Tarbacking"]);
                if (dataset.Tables[0].Rows[RowNo]["idBackup"] != DBNull.Value)
                    idBackup = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["idBackup"]);
                if (dataset.Tables[0].Rows[RowNo]["idBank"] != DBNull.Value)
                    idBank = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["idBank"]);
            }
            catch (Exception)
            {
                // Any exception, such as RowNo past the last row or a missing column, ends here;
                // an empty string return means every column was read.
                return "خطايي رخ داده است";
            }
            return "";
        }

        public string Fetch(long Id)
        {
            try
            {
                // When no row has this id, Rows[0] throws inside the other Fetch, which catches it
                // and returns its error text before any field changes.
                string sql = "select * from tbl_Backup where id=" + Id;
                DataSet dataset = BaseClass.BaseClass.ExecuteDataset(sql, BaseClass.BaseClass.HelPath);
                return Fetch(dataset, 0);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
        }
    }

}
