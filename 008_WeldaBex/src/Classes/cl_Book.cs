/*
 * Maps one row of tbl_Book onto public fields and moves it to and from the database as SQL text
 * run through BaseClass.BaseClass. Reads go through the GetList overloads, which end in one
 * overload that joins query, filter and order text; Fetch copies a row of the result into the
 * fields. Writes (insert, Update) send the current fields as positional ? parameters, so callers
 * set or Fetch the fields before calling them. Each write and Fetch catches any exception and
 * returns fixed error text; otherwise it returns what the helper returns or, for Fetch, an empty
 * string.
 */
using System;
using System.Data;
using WeldaBex.Properties;

namespace WeldaBex.Classes
{
    class cl_Book
    {
        /// <summary>
        /// Filled by Fetch and sent as a column only by insert1; Update and Delete take the row key
        /// as an argument instead.
        /// </summary>
        public long id = 0;
        /// <summary>
        /// The four text fields start empty and are sent in this order by Update and the insert
        /// overloads; a NULL column read by Fetch leaves the field's previous value in place.
        /// </summary>
        public string Name = "";
        public string Aouther = "";
        public string Nasher = "";
        public string Nobatchap = "";

        /// <summary>
        /// Joins the three pieces with no separator, so WhereClause must carry its own leading
        /// space and where keyword, and OrderClause its own order by. Example: GetList(" where
        /// ID=5", " order by Name") gives "select * from tbl_Book  where ID=5 order by Name".
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet ds;
            string Sql = sql + WhereClause + OrderClause;
            ds = BaseClass.BaseClass.ExecuteDataset(Sql);
            return ds;
        }
        /// <summary>
        /// Passes the query, a connection string and its parameters straight to the helper, for a
        /// caller-chosen connection string rather than the one ExecuteDataset(sql) uses.
        /// </summary>
        public DataSet GetList(string sql,string Connection,params object[] parameters)
        {
            var ds = BaseClass.BaseClass.ExecuteDataset(sql,Connection,parameters);
            return ds;
        }
        /// <summary>
        /// Fixes the query to all columns of tbl_Book; the one- and zero-argument overloads below
        /// fall through to this with empty strings, so GetList() returns the whole table with no
        /// order clause.
        /// </summary>
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            string Sql = "select * from tbl_Book ";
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
        /// The ? markers are positional, so the argument order Name, Aouther, Nasher, Nobatchap
        /// must match the set list; the key is appended to the SQL text, not passed as a parameter.
        /// </summary>
        public string Update(long ID)
        {
            var MySql = " update [tbl_Book] set Name=? ,Aouther=? ,Nasher=? ,Nobatchap=? where ID = "+ID;
            try
            {
                var Result = "";
                Result = BaseClass.BaseClass.ExecuteNonQueryParametric(MySql, Name,Aouther,Nasher,Nobatchap);
                return Result;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        
        /// <summary>
        /// Runs through the parametric helper with no parameters because the key is already part of
        /// the SQL text.
        /// </summary>
        public string Delete(long ID)
        {
            var MySql = " delete from [tbl_Book]  where ID = " + ID;
            try
            {
                var Result = "";
                Result = BaseClass.BaseClass.ExecuteNonQueryParametric(MySql);
                return Result;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        /// <summary>
        /// The caller's text follows the where keyword verbatim, so it must be a complete condition
        /// without the keyword, e.g. "Name='x'" gives " delete from [tbl_Book]  where  Name='x'".
        /// </summary>
        public string deleteByWhere(string where)
        {
            var mySql = " delete from [tbl_Book]  where  " + @where;
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametric(mySql);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        /// <summary>
        /// Leaves id out of the column list and does not read back a new key into the id field;
        /// GetMaxID is the shown way to get the highest id afterwards.
        /// </summary>
        public string insert()
        {
            var mySql = " insert into tbl_Book  ( Name, Aouther, Nasher, Nobatchap) values  (?,?,?,?)";
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametric(mySql,Name, Aouther,Nasher,Nobatchap);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Same insert as above, but run against the given connection string through
        /// ExecuteNonQueryParametricByConection.
        /// </summary>
        public string insert(string ConectionStr)
        {
            var mySql = " insert into   tbl_Book  ( Name, Aouther, Nasher, Nobatchap) values  (?,?,?,?)";
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(mySql, ConectionStr, Name, Aouther, Nasher, Nobatchap);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Differs from insert(string) only by sending the id field as the first column, so the
        /// stored id is whatever the field holds, for example a value set by Fetch.
        /// </summary>
        public string insert1(string ConectionStr)
        {
            var mySql = " insert into  tbl_Book   (id,Name, Aouther, Nasher, Nobatchap) values  (?,?,?,?,?)";
            try
            {
                var result = "";
                result = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(mySql, ConectionStr, id,Name, Aouther, Nasher, Nobatchap);
                return result;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// Returns -1 when no dataset, no row or no maximum (empty table) comes back.
        /// </summary>
        public long GetMaxID()
        {
            // The value goes through ToString before Convert.ToInt64, e.g. a stored 42 becomes
            // "42" and then 42L.
            var data = GetList(" select max(id) as MaxID from  tbl_Book ", "", "");
            if (data == null || data.Tables[0].Rows.Count == 0 || data.Tables[0].Rows[0][0] == DBNull.Value) return -1;
            return Convert.ToInt64(data.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Copies one row into the fields, skipping NULL columns so those fields keep prior values.
        /// A null dataset, missing table, RowNo past the last row or a missing column throws inside
        /// the try and returns the error text; fields set before that point stay changed. An empty
        /// string means all five columns were read.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["ID"] != Convert.DBNull)
                    id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["ID"]);
                if (dataset.Tables[0].Rows[RowNo]["Name"] != Convert.DBNull)
                    Name = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Name"]);
                if (dataset.Tables[0].Rows[RowNo]["Aouther"] != Convert.DBNull)
                    Aouther = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Aouther"]);
                if (dataset.Tables[0].Rows[RowNo]["Nasher"] != Convert.DBNull)
                    Nasher = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Nasher"]);
                if (dataset.Tables[0].Rows[RowNo]["Nobatchap"] != Convert.DBNull)
                    Nobatchap = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Nobatchap"]);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
            return "";
        }

        /// <summary>
        /// Selects by key and reads row 0; when no row matches, Rows[0] throws inside
        /// Fetch(DataSet, int), which returns its own error text with no field changed.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                var sql = "select * from tbl_Book  where ID=" + Id;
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
