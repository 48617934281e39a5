/*
 * Maps rows of the TGrupe table onto three public fields and writes them back. The GetList
 * overloads join select text with caller-supplied where and order text and run it through
 * BaseClass. Fetch then copies one row of such a DataSet into the fields. The insert overloads
 * write those same fields back, while Update, UpdateOlaviat and the deletes take their values as
 * arguments. Each write returns whatever BaseClass hands back, or a fixed Persian message when an
 * exception is caught, so callers check a string rather than catch.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
    class cl_TGrupe
    {
        /// <summary>
        /// These fields are filled by Fetch and read by the insert methods. Only insert1 writes
        /// IDGrupe.
        /// </summary>
        public long IDGrupe = 0;
        public string NaGrupe = "";
        public long Olaviat=0;

        public DataSet GetList(String sql, String WhereClause, String OrderClause)
        {
            DataSet dataset;
            String s;
            // This is plain concatenation, so WhereClause must carry its own leading where
            // keyword. For example, "where IDGrupe=3" gives "select * from TGrupe where
            // IDGrupe=3".
            s = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(s);
            return dataset;
        }

        public DataSet GetList(String WhereClause, String OrderClause)
        {
            String s = "select * from TGrupe ";
            return GetList(s, WhereClause, OrderClause);
        }

        public DataSet GetList(String WhereClause)
        {
            return GetList(WhereClause, "");
        }

        public DataSet GetList()
        {
            // With an empty where and order text, the query returns every row of TGrupe.
            return GetList("", "");
        }


        public string Update(long IDGrupe,string NaGrupe)
        {
            // The ID is concatenated into the text, while the name fills the single ? placeholder,
            // so only NaGrupe is passed as a parameter.
            string s = " update [TGrupe] set " +
                " NaGrupe=? " +
                " where IDGrupe=" + IDGrupe;
            try
            {
                string Res = "";
                Res = BaseClass.BaseClass.ExecuteNonQueryParametric(s, NaGrupe);
                return Res;
            }
            catch (Exception ex)
            {
                return "خطايي در ویرایش رخ داده است.";
            }

        }
        /// <summary>
        /// This takes a double although the Olaviat field is a long, and the value is passed as-is
        /// to the placeholder.
        /// </summary>
        public string UpdateOlaviat(long ID, double Olaviat)
        {
            string s = " update [TGrupe] set Olaviat = ?  where IDGrupe = "+ID;
            try
            {
                string Res = "";
                Res = BaseClass.BaseClass.ExecuteNonQueryParametric(s, Olaviat);
                return Res;
            }
            catch (Exception ex)
            {
                return "خطايي در ویرایش رخ داده است.";
            }

        }
        public string Delete(long ID)
        {
            // The ID is concatenated, so no parameters follow the statement in the call below.
            string s = " delete from [TGrupe]  where IDGrupe = " + ID;
            try
            {
                string Res = "";
                Res = BaseClass.BaseClass.ExecuteNonQueryParametric(s);
                return Res;
            }
            catch (Exception ex)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        public string deleteByWhere(string where)
        {
            // The caller's text follows the where keyword unchanged. An empty string leaves the
            // statement ending in a bare where.
            string s = " delete from [TGrupe]  where  " + where;
            try
            {
                string Res = "";
                Res = BaseClass.BaseClass.ExecuteNonQueryParametric(s);
                return Res;
            }
            catch (Exception ex)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        public string insert()
        {
            // IDGrupe is not written here. The placeholders are filled from the NaGrupe and
            // Olaviat fields, in that order.
            string s = " insert into [TGrupe] (NaGrupe,Olaviat) values (?,?)";

            try
            {
                string Res = "";
                Res = BaseClass.BaseClass.ExecuteNonQueryParametric(s, NaGrupe, Olaviat);
                return Res;
            }
            catch (Exception ex)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string insert(string ConectionStr)
        {
            // This works like insert() but runs against the given connection string.
            string s = " insert into [TGrupe] (NaGrupe,Olaviat) values (?,?)";

            try
            {
                string Res = "";
                Res = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(s, ConectionStr, NaGrupe, Olaviat);
                return Res;
            }
            catch (Exception ex)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        public string insert1(string ConectionStr)
        {
            // Unlike the other inserts, this writes IDGrupe explicitly, so that field must hold
            // the wanted key before the call.
            string s = " insert into [TGrupe] (IDGrupe,NaGrupe,Olaviat) values (?,?,?)";

            try
            {
                string Res = "";
                Res = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(s, ConectionStr, IDGrupe,NaGrupe ,Olaviat);
                return Res;
            }
            catch (Exception ex)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public long GetMaxID()
        {
            DataSet dataset = GetList(" select max(IDGrupe) as MaxID from TGrupe ", "", "");
            if (dataset != null)
            {
                // max over an empty table yields one row holding DBNull, which this check turns
                // into -1. A table whose largest IDGrupe is 12 returns 12.
                if (dataset.Tables[0].Rows.Count > 0 && dataset.Tables[0].Rows[0][0] != Convert.DBNull)
                    return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
            }
            return -1;
        }

        public long GetMaxID(string ConectionStr)
        {
            // This works the same as GetMaxID(), but against the given connection string. Here
            // too, -1 marks an empty table or a null DataSet.
            DataSet dataset = BaseClass.BaseClass.ExecuteDataset(" select max(IDGrupe) as MaxID from TGrupe ", ConectionStr);
            if (dataset != null)
            {
                if (dataset.Tables[0].Rows.Count > 0 && dataset.Tables[0].Rows[0][0] != Convert.DBNull)
                    return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
            }
            return -1;
        }

        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                // Each column is copied only when it is not DBNull, so a null column keeps the
                // field's previous value rather than resetting it.
                if (dataset.Tables[0].Rows[RowNo]["IDGrupe"] != Convert.DBNull) IDGrupe = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["IDGrupe"]);
                if (dataset.Tables[0].Rows[RowNo]["NaGrupe"] != Convert.DBNull) NaGrupe = Convert.ToString(dataset.Tables[0].Rows[RowNo]["NaGrupe"]);
                if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != Convert.DBNull) Olaviat = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Olaviat"]);
            }
            catch(Exception ex)
            {
                // This is also reached when RowNo is past the last row or the DataSet has no
                // table.
                return "خطايي رخ داده است";
            }
            return "";
        }

        public string Fetch(long Id)
        {
            try
            {
                string s = "select * from TGrupe where IDGrupe=" + Id;
                DataSet dataset = BaseClass.BaseClass.ExecuteDataset(s);
                // Only row 0 is read. When no row matches Id, Fetch fails on the missing row and
                // returns its error message, leaving the fields unchanged.
                return Fetch(dataset, 0);
            }
            catch (Exception ex)
            {
                return "خطايي رخ داده است";
            }
        }
    }
}
