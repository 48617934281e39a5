/*
 * Maps rows of the tbl_CD table onto the public fields id, NameCD, Prouducer and Negaresh, and
 * moves them between those fields and the database through BaseClass.BaseClass. Reads go through
 * GetList, whose overloads chain down to one that joins a query, a where text and an order text.
 * Fetch copies one row of a DataSet into the fields. Writes read the same fields, so a caller sets
 * or fetches them first and then calls insert, insert1 or Update. Each write returns the helper's
 * string, or a fixed Persian message if the helper throws.
 */
using System;
using System.Data;
using System.Data.OleDb;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    internal class cl_CD
    {
        /*
        properties
        */
        public long id = 0;
        /// <summary>
        /// These three strings start empty, and Update and the insert methods bind them to their ?
        /// placeholders in this order.
        /// </summary>
        public string NameCD = "";
        public string Prouducer = "";
        public string Negaresh = "";

        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;
            // The pieces are joined with no separator or keyword. WhereClause must carry its own
            // leading space and the word where, and OrderClause its own order by. For example, "
            // where id=5" and " order by NameCD" give select * from tbl_CD  where id=5 order by
            // NameCD.
            string ss = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(ss);
            return (dataset);
        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {
            // The trailing space keeps a caller's where text from running into the table name.
            string sql = "select * from tbl_CD ";
            return (GetList(sql, WhereClause, OrderClause));
        }

        public DataSet GetList(string WhereClause)
        {
            return (GetList(WhereClause, ""));
        }

        public DataSet GetList()
        {
            // Empty where and order texts make the query return every row of tbl_CD.
            return (GetList("", ""));
        }

        public string Update(long ID)
        {
            string ss;
            // OLE DB binds ? placeholders by position, so the values passed below must stay in the
            // order NameCD, Prouducer, Negaresh. The row id is appended as literal text instead of
            // as a parameter.
            ss = " update [tbl_CD] set NameCD=? ,Prouducer=? , Negaresh=?  where id = ";
            ss = ss + ID;
            try
            {
                string strResult = "";
                strResult = BaseClass.BaseClass.ExecuteNonQueryParametric(ss, NameCD, Prouducer, Negaresh);
                return (strResult);
            }
            catch (Exception ex)
            {
                return ("خطايي در ویرایش رخ داده است.");
            }
        }

        public string Delete(long ID)
        {
            string ss;
            ss = " delete from [tbl_CD]  where id = ";
            ss = ss + ID;
            try
            {
                string strResult = "";
                // Called with no parameter values, since the id is already part of the statement
                // text.
                strResult = BaseClass.BaseClass.ExecuteNonQueryParametric(ss);
                return (strResult);
            }
            catch (Exception ex)
            {
                return ("خطايي در ویرایش رخ داده است.");
            }
        }

        public string deleteByWhere(string where)
        {
            string ss;
            // Unlike GetList, the where keyword is already in the text here, so the caller passes
            // only the condition, for example id>10.
            ss = " delete from [tbl_CD]  where  " + where;
            try
            {
                string strResult = "";
                strResult = BaseClass.BaseClass.ExecuteNonQueryParametric(ss);
                return (strResult);
            }
            catch (Exception ex)
            {
                return ("خطايي در ویرایش رخ داده است.");
            }
        }

        public string insert()
        {
            string ss;
            // The id column is not in the column list, so the new row's id is not taken from the
            // id field.
            ss = " insert into tbl_CD ( NameCD, Prouducer, Negaresh) values  (?,?,?)";
            try
            {
                string strResult = "";
                strResult = BaseClass.BaseClass.ExecuteNonQueryParametric(ss, NameCD, Prouducer, Negaresh);
                return (strResult);
            }
            catch (Exception ex)
            {
                return ("خطايي در افزودن رخ داده است.");
            }
        }

        public string insert(string ConectionStr)
        {
            string ss;
            ss = " insert into   tbl_CD  (NameCD, Prouducer, Negaresh) values  (?,?,?)";
            try
            {
                string strResult = "";
                // Same insert as above, but run through ExecuteNonQueryParametricByConection
                // against the connection string the caller supplies.
                strResult = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(ss, ConectionStr
                                  , NameCD, Prouducer, Negaresh);
                return (strResult);
            }
            catch (Exception ex)
            {
                return ("خطايي در افزودن رخ داده است.");
            }
        }

        public string insert1(string ConectionStr)
        {
            string ss;
            // Unlike insert, this also writes the id field. A row fetched from one database can
            // therefore be written to the ConectionStr database under the same id.
            ss = " insert into tbl_CD   (id,NameCD, Prouducer, Negaresh) values  (?,?,?,?)";
            try
            {
                string strResult = "";
                strResult = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(ss, ConectionStr
                , id, NameCD, Prouducer, Negaresh);
                return (strResult);
            }
            catch (Exception ex)
            {
                return ("خطايي در افزودن رخ داده است.");
            }
        }

        public long GetMaxID()
        {
            // The whole aggregate query is passed as the sql argument, with empty where and order
            // texts.
            DataSet DS = this.GetList(" select max(id) as MaxID from  tbl_CD ", "", "");
            // Returns -1 when the query gave no dataset or no row, or when max(id) is null, which
            // is what an empty table yields; for ids 3 and 7 it returns 7.
            if (DS == null || DS.Tables[0].Rows.Count == 0 || DS.Tables[0].Rows[0][0] == System.Convert.DBNull) return (-1);
            else return (Convert.ToInt64(DS.Tables[0].Rows[0][0].ToString()));
        }

        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                // Each column is copied only when it is not DBNull. A null column therefore leaves
                // its field holding the previous value, possibly from an earlier fetch.
                if (dataset.Tables[0].Rows[RowNo]["id"] != System.Convert.DBNull) id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["NameCD"] != System.Convert.DBNull) NameCD = Convert.ToString(dataset.Tables[0].Rows[RowNo]["NameCD"]);
                if (dataset.Tables[0].Rows[RowNo]["Prouducer"] != System.Convert.DBNull) Prouducer = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Prouducer"]);
                if (dataset.Tables[0].Rows[RowNo]["Negaresh"] != System.Convert.DBNull) Negaresh = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Negaresh"]);

            }
            catch (Exception ex)
            {
                // A missing row or column lands here after earlier columns were already copied, so
                // the fields can be partly updated; success returns the empty string instead.
                return ("خطايي رخ داده است");
            }
            return ("");
        }

        public string Fetch(long Id)
        {
            try
            {
                // Id is a long, so the concatenated text holds only digits and possibly a minus
                // sign.
                string sql = "select * from tbl_CD  where id=" + Id.ToString();
                DataSet dataset = BaseClass.BaseClass.ExecuteDataset(sql);
                // Row 0 of the result is copied. If no row matches, the inner Fetch returns its
                // error text and the fields keep their old values.
                return this.Fetch(dataset, 0);
            }
            catch (Exception ex)
            {
                return ("خطايي رخ داده است");
            }
        }
    }
}
