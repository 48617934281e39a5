/*
 * Reads and writes rows of tbl_Internet, each holding a site address and a site name. An instance
 * stands for one record: Fetch loads the public fields id, AddressSite and NameSite, and insert
 * and Update send those same fields, so callers fill them before writing. Every query goes through
 * BaseClass.BaseClass, and every write method returns a fixed message string in place of the
 * helper's result when an exception is thrown.
 */
using System;
using System.Linq;
using System.Data;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_Internet
    {

        /// <summary>
        /// The three parts are joined with no separator, so each must carry its own spacing and
        /// keywords; for example "select * from tbl_Internet ", "where id=5" and " order by
        /// NameSite" give "select * from tbl_Internet where id=5 order by NameSite".
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;
            string DataText = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(DataText);
            return dataset;
        }

        /// <summary>
        /// WhereClause must contain the where keyword itself, or be empty to return every row.
        /// </summary>
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            string DataText = "select * from tbl_Internet ";
            return GetList(DataText, WhereClause, OrderClause);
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
        /// Writes the current AddressSite and NameSite fields into the row whose id equals ID; the
        /// id field is not used here. The values after DataText follow the order of the ? markers,
        /// so changing one without the other mixes up the two columns.
        /// </summary>
        public string Update(long ID)
        {
            string DataText = " update [tbl_Internet] set AddressSite=?, NameSite=?   where id = " + ID;
            try
            {
                string res = "";
                res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText, AddressSite, NameSite);
                return (res);
            }
            catch (Exception ex)
            {
                return ("خطايي در ویرایش رخ داده است.");
            }
        }

        public string Delete(long ID)
        {
            string DataText = " delete from [tbl_Internet]  where id = " + ID;
            try
            {
                string res = "";
                res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText);
                return (res);
            }
            catch (Exception ex)
            {
                return ("خطايي در ویرایش رخ داده است.");
            }
        }

        /// <summary>
        /// where goes straight after the keyword, so it must be a full condition such as "id &gt;
        /// 10" without the word where.
        /// </summary>
        public string deleteByWhere(string where)
        {
            string DataText = " delete from [tbl_Internet]  where  " + where;
            try
            {
                string res = "";
                res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText);
                return (res);
            }
            catch (Exception ex)
            {
                return ("خطايي در ویرایش رخ داده است.");
            }
        }

        public string insert()
        {
            string DataText = " insert into tbl_Internet (  AddressSite, NameSite) values  (?,?)";

            try
            {
                string res = "";
                res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText,   AddressSite, NameSite);
                return (res);
            }
            catch (Exception ex)
            {
                return ("خطايي در افزودن رخ داده است.");
            }
        }

        /// <summary>
        /// Same statement as insert(), but ConectionStr is handed to the ByConection helper, so the
        /// caller chooses the connection.
        /// </summary>
        public string insert(string ConectionStr)
        {
            string DataText = " insert into   tbl_Internet  ( AddressSite, NameSite) values  (?,?)";

            try
            {
                string res = "";
                res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(DataText, ConectionStr,  AddressSite, NameSite);
                return res;
            }
            catch (Exception ex)
            {
                return ("خطايي در افزودن رخ داده است.");
            }
        }


        /// <summary>
        /// Unlike the other inserts, this one also writes the id field into the id column, so id
        /// must be set first, for example from Fetch or GetMaxID() + 1.
        /// </summary>
        public string insert1(string ConectionStr)
        {
            string DataText = " insert into tbl_Internet   (id, AddressSite, NameSite) values  (?,?,?)";

            try
            {
                string res = "";
                res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(DataText, ConectionStr, id, AddressSite, NameSite);
                return res;
            }
            catch (Exception ex)
            {
                return ("خطايي در افزودن رخ داده است.");
            }
        }

        /// <summary>
        /// On an empty table max(id) still returns one row, holding DBNull, which gives -1; with
        /// ids 3 and 7 present it returns 7.
        /// </summary>
        public long GetMaxID()
        {
            DataSet dataset = GetList(" select max(id) as MaxID from  tbl_Internet ", "", "");
            if (dataset == null || dataset.Tables[0].Rows.Count == 0 || dataset.Tables[0].Rows[0][0] == System.Convert.DBNull)
                return -1;
            return System.Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }




        /// <summary>
        /// These fields are the record state shared by Fetch and the write methods, and they keep
        /// their defaults until one of those sets them.
        /// </summary>
        public long id = 0;
        public string AddressSite = "";
        public string NameSite = "";
       

        /// <summary>
        /// Copies row RowNo of the first table into the fields, skipping DBNull columns so that
        /// those fields keep their earlier values. Returns an empty string on success, or a fixed
        /// message if the row is missing or a value cannot convert; fields already copied stay
        /// changed.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != System.Convert.DBNull)
                    id = System.Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["AddressSite"] != System.Convert.DBNull)
                    AddressSite = System.Convert.ToString(dataset.Tables[0].Rows[RowNo]["AddressSite"]);
                if (dataset.Tables[0].Rows[RowNo]["NameSite"] != System.Convert.DBNull)
                    NameSite = System.Convert.ToString(dataset.Tables[0].Rows[RowNo]["NameSite"]);
                

            }
            catch (Exception ex)
            {
                return ("خطايي رخ داده است");
            }

            return "";
        }

        /// <summary>
        /// If no row has this id, Rows[0] fails inside Fetch(dataset, 0), and that call returns its
        /// message.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                string sql = "select * from tbl_Internet  where id=" + Id;
                DataSet dataset = WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(sql);
                return Fetch(dataset, 0);
            }
            catch (Exception ex)
            {
                return ("خطايي رخ داده است");
            }
        }

    }
}
