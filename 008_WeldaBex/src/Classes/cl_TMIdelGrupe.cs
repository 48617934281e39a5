/*
 * Reads and writes rows of TMIdelGrupe, each linking an IDGrupe and an FID with a Type and an
 * Olaviat value. GetList concatenates SQL fragments, GetCount and GetMaxID reduce a one-cell
 * result to a number, and Fetch copies a row into the public fields. The write methods pass values
 * as positional parameters to the shared BaseClass helper. Insert and GetMaxID each come in two
 * forms, one on the helper's default connection and one on a connection string supplied by the
 * caller.
 */
using System;
using System.Data;

namespace WeldaBex.Classes
{
    class cl_TMIdelGrupe
    {
        /// <summary>
        /// All five fields are long, and Fetch converts every column with Convert.ToInt64.
        /// </summary>
        public long id = 0;
        public long IDGrupe = 0;
        public long FID = 0;
        public long Type = 0;
        public long Olaviat = 0;

        /// <summary>
        /// The where keyword must be part of WhereClause. A null result from the helper gives 0;
        /// otherwise the single count cell is parsed from its text.
        /// </summary>
        public long GetCount(string WhereClause)
        {
            DataSet ds = GetList(" select count(id) as Tedad from TMIdelGrupe ", WhereClause, "");

            if (ds == null || ds.Tables[0].Rows.Count == 0)
                return 0;
            else
                return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// Concatenates the three fragments exactly as given, so callers write the where and order
        /// by keywords and their spacing.
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {

            string sqlStatement = sql + WhereClause + OrderClause;

            DataSet ds = null;

            ds = Classes.BaseClass.BaseClass.ExecuteDataset(sqlStatement);

            return ds;

        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {

            string sql = " select * from TMIdelGrupe ";

            return this.GetList(sql, WhereClause, OrderClause);

        }

        public DataSet GetList(string WhereClause)
        {

            return this.GetList(WhereClause, "");

        }

        public DataSet GetList()
        {

            return this.GetList("", "");

        }
        /// <summary>
        /// Changes only Olaviat of the row with the given ID. The value arrives as a double
        /// although the field is a long; if the column keeps a fraction, Fetch rounds it back
        /// through Convert.ToInt64, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public string UpdateOlaviat(long ID, double Olaviat)
        {
            string sSqlUpdateString = "" +
                                      " update " +
                                      " [TMIdelGrupe] " +
                                      " set " +
                                      " Olaviat = ?  where id= " + ID;
            try
            {
                string strError = "";
                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSqlUpdateString,
                                    Olaviat
                                    );
                return strError;
            }
            catch (Exception exc)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        /// <summary>
        /// Inserts the four data fields over the default connection and leaves id out of the column
        /// list.
        /// </summary>
        public string insert()
        {
            try
            {
                string sSQL = " insert into " +
                              " [TMIdelGrupe] " +
                              " (IDGrupe,FID,Type,Olaviat) " +
                              " values (?,?,?,?)";

                string strError;

                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSQL,
                    this.IDGrupe,
                    this.FID,
                    this.Type,
                    this.Olaviat);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// The same insert, run over the connection string passed in.
        /// </summary>
        public string insert(string ConectionStr)
        {
            try
            {
                string sSQL = " insert into " +
                              " [TMIdelGrupe] " +
                              " (IDGrupe,FID,Type,Olaviat) " +
                              " values (?,?,?,?)";

                string strError;

                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sSQL, ConectionStr,
                    this.IDGrupe,
                    this.FID,
                    this.Type,
                    this.Olaviat);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Unlike the two insert overloads, this one also writes id, so the caller must set id
        /// first. The values must follow the order id, IDGrupe, FID, Type, Olaviat.
        /// </summary>
        public string insert1(string ConectionStr)
        {
            try
            {
                string sSQL = " insert into " +
                              " [TMIdelGrupe] " +
                              " (id,IDGrupe,FID,Type,Olaviat) " +
                              " values (?,?,?,?,?)";

                string strError;

                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sSQL, ConectionStr,
                    this.id,
                    this.IDGrupe,
                    this.FID,
                    this.Type,
                    this.Olaviat);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Removes every row whose IDGrupe and FID both match. string.Format writes the two longs
        /// as plain digits.
        /// </summary>
        public string delete(long IDGrupe,long FID)
        {
            try
            {
                string sSQL = string.Format(" delete from [TMIdelGrupe] where IDGrupe = {0} AND FID = {1} ", IDGrupe, FID);
                string strError;
                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSQL);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Removes the row with the given id, written into the statement as digits.
        /// </summary>
        public string delete(long ID)
        {
            try
            {
                string sSQL = string.Format(" delete from [TMIdelGrupe] where id = {0} ",ID);
                string strError;
                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSQL);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// The caller's condition is wrapped in parentheses after where. Because the assembled text
        /// is then used as a format string, a brace in the condition makes string.Format throw, and
        /// the catch turns that into the fixed message.
        /// </summary>
        public string deleteByWhere(string where)
        {
            try
            {
                string sSQL = string.Format(" delete from [TMIdelGrupe] where (" + where + ") ");
                string strError;
                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sSQL);
                return strError;

            }
            catch
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Returns -1 when there is no result or max(id) is DBNull, as on an empty table. Otherwise
        /// it returns the largest id.
        /// </summary>
        public long GetMaxID()
        {
            DataSet ds = GetList(" select max(id) as MaxID from TMIdelGrupe ", "", "");

            if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == Convert.DBNull)
                return -1;
            else
                return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// Same as GetMaxID but queried over the given connection, with -1 again for no rows or an
        /// empty table.
        /// </summary>
        public long GetMaxID(string ConectionStr)
        {
            DataSet ds = Classes.BaseClass.BaseClass.ExecuteDataset(" select max(id) as MaxID from TMIdelGrupe ", ConectionStr);

            if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == Convert.DBNull)
                return -1;
            else
                return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// Copies row RowNo into the fields, skipping null columns so those fields keep their old
        /// values. Any failure returns a fixed message after earlier assignments have already been
        /// made.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != Convert.DBNull)
                    this.id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["IDGrupe"] != Convert.DBNull)
                    this.IDGrupe = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["IDGrupe"]);
                if (dataset.Tables[0].Rows[RowNo]["FID"] != Convert.DBNull)
                    this.FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["Type"] != Convert.DBNull)
                    this.Type = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Type"]);
                if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != Convert.DBNull)
                    this.Olaviat = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Olaviat"]);


            }
            catch (Exception exc)
            {
                return "خطايي رخ داده است";
            }
            return "";

        }
        /// <summary>
        /// If no row has this id, the inner Fetch fails on Rows[0] and returns its own message.
        /// This catch covers failures of the query call itself.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                string sql = "select * from TMIdelGrupe where Id=" + Id.ToString();
                DataSet ds = Classes.BaseClass.BaseClass.ExecuteDataset(sql);
                return this.Fetch(ds, 0);
            }
            catch (Exception exc)
            {
                return "خطايي رخ داده است";
            }
        }
    }
}
