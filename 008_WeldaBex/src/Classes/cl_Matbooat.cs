/*
 * Maps one row of tbl_Matbooat onto an id and four text fields and offers list, insert, update and
 * delete calls through BaseClass. Reads, Update, the deletes and the plain insert use the
 * BaseClass overloads that take no connection argument. The two inserts taking a connection string
 * run against that connection instead, and insert1 also writes id, so the stored row gets the id
 * held in the field. Fetch copies a DataSet row back into the fields and reports failure as text.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_Matbooat
    {
        public long id = 0;
        public string TypeJaride = "";
        public string NameJaride = "";
        /// <summary>
        /// Kept as text, not a number, both when written and when read back by Fetch.
        /// </summary>
        public string countJaride = "";
        public string Tar = "";




        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;
            // The parts are joined with no separator; the base text below ends with a space, so "
            // where id=5" or "where id=5" both work, but the order clause still needs its own
            // leading space.
            string CommandText = sql + WhereClause + OrderClause;
            // No connection is named here, unlike the inserts that take ConectionStr.
            dataset = BaseClass.BaseClass.ExecuteDataset(CommandText);
            return dataset;
        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {
            string sql = "select * from tbl_Matbooat ";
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

        public string Update(long ID)
        {
            // ID goes into the text; the four set values bind to the ? markers in the order
            // TypeJaride, NameJaride, countJaride, Tar.
            string sql = " update [tbl_Matbooat] set TypeJaride=?, NameJaride=? ,countJaride=?,Tar=?  where id = " + ID;
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, TypeJaride,NameJaride, countJaride, Tar);
            return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        public string Delete(long ID)
        {
            // The id is already in the text, so the call below passes no parameters.
            string sql = " delete from [tbl_Matbooat]  where id = " + ID;
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        public string deleteByWhere(string where)
        {
            // The caller's text follows where as is, so it must be a complete condition, for
            // example "NameJaride = 'x'"; every matching row is removed.
            string sql = " delete from [tbl_Matbooat]  where  " + where;
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        public string insert()
        {
            // OleDb binds ? markers by position, so the four arguments must match this column
            // order.
            string sql = " insert into tbl_Matbooat (  TypeJaride, NameJaride, countJaride, Tar)" + "" +
                         " values  (?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, TypeJaride, NameJaride, countJaride, Tar);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string insert(string ConectionStr)
        {
            // Same columns as the insert above, run against the given connection string.
            string sql = " insert into   tbl_Matbooat  (  TypeJaride, NameJaride, countJaride, Tar)" +
                         " values  (?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, ConectionStr,
                                                                 TypeJaride, NameJaride, countJaride, Tar);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string insert1(string ConectionStr)
        {
            // Unlike the other inserts, id is written too, and it comes first in both the column
            // list and the argument list.
            string sql = " insert into tbl_Matbooat   (id,  TypeJaride, NameJaride, countJaride, Tar)" + "" +
                         " values  (?,?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, ConectionStr,
                                                                 id, TypeJaride, NameJaride, countJaride, Tar);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// Returns -1 when no row comes back or when the table is empty and the max is null.
        /// </summary>
        public long GetMaxID()
        {
            string sql = " select max(id) as MaxID from  tbl_Matbooat ";
            DataSet dataset = GetList(sql, "", "");

            // The null test guards the Tables access and the row-count test guards Rows[0]; max
            // over an empty table gives a single DBNull row, caught by the last test.
            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0) || (dataset.Tables[0].Rows[0][0] == DBNull.Value))
                return -1;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                // A null column leaves its field unchanged, so values from an earlier Fetch on the
                // same instance can remain.
                if (dataset.Tables[0].Rows[RowNo]["id"] != DBNull.Value)
                    id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["TypeJaride"] != DBNull.Value)
                    TypeJaride = Convert.ToString(dataset.Tables[0].Rows[RowNo]["TypeJaride"]);
                if (dataset.Tables[0].Rows[RowNo]["NameJaride"] != DBNull.Value)
                    NameJaride = Convert.ToString(dataset.Tables[0].Rows[RowNo]["NameJaride"]);
                if (dataset.Tables[0].Rows[RowNo]["countJaride"] != DBNull.Value)
                    countJaride = Convert.ToString(dataset.Tables[0].Rows[RowNo]["countJaride"]);
                if (dataset.Tables[0].Rows[RowNo]["Tar"] != DBNull.Value)
                    Tar = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Tar"]);
            }
            catch (Exception)
            {
                // Reached for any exception, such as RowNo past the last row; an empty string
                // return means success.
                return "خطايي رخ داده است";
            }
            return "";
        }

        public string Fetch(long Id)
        {
            try
            {
                // If no row has this id, the other Fetch throws on Rows[0], catches it and returns
                // its error text without changing any field.
                string sql = "select * from tbl_Matbooat  where id=" + Id;
                DataSet dataset = BaseClass.BaseClass.ExecuteDataset(sql);
                return Fetch(dataset, 0);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
        }
    }
}
