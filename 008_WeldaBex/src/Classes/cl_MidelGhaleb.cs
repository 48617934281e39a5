/*
 * Maps one row of tbl_MidelGhaleb, holding an idGhaleb, an FID and an Olaviat value beside its id,
 * and offers count, list, insert, update and delete calls through BaseClass. Deletes come in four
 * forms: by id, by FID, by idGhaleb and by a free where condition; each builds its SQL text with
 * string.Format or concatenation and passes no parameters. Inserts bind the fields as positional
 * OleDb parameters, and insert1 also writes id. UpdateOlaviat changes only the ordering value of
 * one row. Fetch copies a DataSet row back into the fields.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_MidelGhaleb
    {
        public long id = 0;
        public long idGhaleb = 0;
        public long FID = 0;
        public long Olaviat = 0;



        /// <summary>
        /// Count without grouping returns one row, so the zero result comes only from a null or
        /// row-less dataset; the base text ends with no space, so WhereClause must start with one,
        /// e.g. " where FID=3".
        /// </summary>
        public long GetCount(string WhereClause )
        {
            string sql = " select count(id) as Tedad from tbl_MidelGhaleb ";
            DataSet dataset = GetList(sql, WhereClause, "");

            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0))
                return 0;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }


        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;
            // Parts are joined as given, so each clause must bring its own leading space and
            // keyword.
            string CommandText = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(CommandText);
            return dataset;
        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {
            string sql = " select * from tbl_MidelGhaleb";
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
            // Column order here is FID, idGhaleb, Olaviat, and the arguments follow that order,
            // since OleDb binds ? markers by position.
            string sql = " insert into [tbl_MidelGhaleb] (FID,idGhaleb,Olaviat) values (?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, FID, idGhaleb, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }



        public string insert(string ConectionStr)
        {
            // This overload lists idGhaleb before FID, and its arguments follow its own column
            // list.
            string sql = " insert into [tbl_MidelGhaleb] (idGhaleb,FID,Olaviat) values (?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, ConectionStr, idGhaleb, FID, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        public string insert1(string ConectionStr)
        {
            // id is written as well, so the stored row takes the id held in the field.
            string sql = " insert into [tbl_MidelGhaleb] (id,FID,idGhaleb,Olaviat) values (?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, ConectionStr, id, FID, idGhaleb, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string deleteByidmakan(long FID)
        {
            // Removes every row whose FID equals the argument.
            string sql = string.Format(" delete from [tbl_MidelGhaleb] where FID = {0}  ", FID);
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string deleteByFID(long idGhaleb)
        {
            // Removes every row whose idGhaleb equals the argument.
            string sql = string.Format(" delete from [tbl_MidelGhaleb] where idGhaleb = {0}  ", idGhaleb);
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string delete(long ID)
        {
            // Removes the single row with this id, if present.
            string sql = string.Format("delete from [tbl_MidelGhaleb] where id = {0} ", ID);
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string deleteByWhere(string where)
        {
            // The condition is wrapped in parentheses; string.Format gets no arguments, so braces
            // in the text are read as format markers and an unmatched one throws FormatException,
            // which the catch below turns into the error text.
            string sql = string.Format(" delete from [tbl_MidelGhaleb] where (" + where + ") ");
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// The -1 result comes back when no row is returned, or when max over an empty table
        /// returns one row holding null.
        /// </summary>
        public long GetMaxID()
        {
            string sql = " select max(id) as MaxID from tbl_MidelGhaleb";
            DataSet dataset = GetList(sql, "", "");

            // The null test guards Tables, the row-count test guards Rows[0], and the DBNull test
            // covers max over an empty table.
            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0) || (dataset.Tables[0].Rows[0][0] == DBNull.Value))
                return -1;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                // A null column leaves its field as it was, so an instance reused across rows can
                // keep old values.
                if (dataset.Tables[0].Rows[RowNo]["id"] != DBNull.Value)
                    id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["idGhaleb"] != DBNull.Value)
                    idGhaleb = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["idGhaleb"]);
                if (dataset.Tables[0].Rows[RowNo]["FID"] != DBNull.Value)
                    FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != DBNull.Value)
                    Olaviat = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Olaviat"]);
               
            }
            catch (Exception)
            {
                // Any exception, such as RowNo past the last row, returns this text; an empty
                // string means success.
                return "خطايي رخ داده است";
            }
            return "";
        }

        public string Fetch(long Id)
        {
            try
            {
                // With no matching row, Rows[0] throws inside the other Fetch, which returns its
                // error text before changing any field.
                string sql = "select * from tbl_MidelGhaleb where id=" + Id;
                DataSet dataset = BaseClass.BaseClass.ExecuteDataset(sql);
                return Fetch(dataset, 0);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
        }


        public string UpdateOlaviat(long ID, double Olaviat)
        {
            // The double parameter Olaviat is what gets written; the field of the same name is not
            // used.
            string sql = " update [tbl_MidelGhaleb] set Olaviat = ?  where id = " + ID;
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

    }
}
