/*
 * Reads and writes rows of tbl_MidelMo, with one row mirrored in the public long fields. Queries
 * go through the GetList chain, which concatenates SQL, where and order text and runs it via
 * BaseClass.ExecuteDataset. GetCount and GetMaxID reuse that chain with their own select. Fetch
 * copies a dataset row into the fields, and Update, insert and the Olaviat updates send field
 * values back as positional parameters, with the row id written into the SQL text. Each write
 * returns the helper's result string, or a fixed Persian error message when an exception is
 * thrown.
 */
using System;
using System.Data;
namespace WeldaBex.Classes
{
    class cl_MidelMo
    {
        public long id = 0;
        public long CID = 0;
        public long FID = 0;
        public long CodeID = 0;
        public long State = 0;
        public long Olaviat = 0;
        /// <summary>
        /// WhereClause is appended after the table name, so it must start with " where"; an empty
        /// string counts every row. A null dataset or one with no rows gives 0.
        /// </summary>
        public long GetCount(string WhereClause)
        {
            DataSet ds = GetList(" select count(id) as Tedad from tbl_MidelMo ", WhereClause, "");
            if (ds == null || ds.Tables[0].Rows.Count == 0) return 0;
            return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }

        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;

            // No separators are added, so the caller's sql must end with a space and WhereClause
            // must carry its own where keyword.
            System.String q = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(q);
            return dataset;
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            System.String q = " select * from tbl_MidelMo ";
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


        public string Update(long ID)
        {
            // Only ID is spliced into the text. The five ? markers are filled by position with
            // CID, FID, CodeID, State and Olaviat, so the argument order must match the set list.
            System.String q = " update [tbl_MidelMo] set CID = ? , FID=?,CodeID=?,State=? , Olaviat =? where id =" + ID;
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q, CID, FID, CodeID, State, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        /// <summary>
        /// Takes the new Olaviat as a string and hands it to the helper as is, leaving the Olaviat
        /// field untouched.
        /// </summary>
        public string UpdateOlaviat(long ID, string Olav)
        {
            System.String q = " update [tbl_MidelMo] set Olaviat =? where id =" + ID;
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q, Olav);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        /// <summary>
        /// Runs the same statement with a double value; the long Olaviat field is neither read nor
        /// changed.
        /// </summary>
        public string UpdateOlaviat(long ID, double Olaviat)
        {
            System.String q = " update [tbl_MidelMo] set Olaviat = ?  where id= " + ID;
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }


        /// <summary>
        /// id is not in the column list, so unlike insert1 the id field is not written.
        /// </summary>
        public string insert()
        {
            System.String q = " insert into [tbl_MidelMo] ( CID , FID , CodeID , State , Olaviat ) values (?,?,?,?,?)";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q, CID, FID, CodeID, State, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Sends the same insert through the caller's connection string instead of the one-argument
        /// helper.
        /// </summary>
        public string insert(string ConectionStr)
        {
            System.String q = " insert into [tbl_MidelMo] ( CID , FID , CodeID , State , Olaviat ) values (?,?,?,?,?)";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, ConectionStr, CID, FID, CodeID, State, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Also writes the id field as the first value, so the new row gets the id held by this
        /// object.
        /// </summary>
        public string insert1(string ConectionStr)
        {
            System.String q = " insert into [tbl_MidelMo] ( id,CID , FID , CodeID , State , Olaviat ) values (?,?,?,?,?,?)";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, ConectionStr,id, CID, FID, CodeID, State, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string delete(long ID)
        {
            System.String q = " delete from [tbl_MidelMo]  where id= " + ID.ToString();
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Where is pasted after the where keyword, so pass a bare condition such as "CID=3", which
        /// may match many rows.
        /// </summary>
        public string deletebywhere(string Where)
        {
            System.String q = " delete from [tbl_MidelMo]  where " + Where;
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public long GetMaxID()
        {
            DataSet ds = GetList(" select max(id) as MaxID from tbl_MidelMo ", "", "");
            // max(id) on an empty table returns a row with an empty value, which is treated as no
            // rows and returns -1.
            if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value) return -1;
            return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
        }


        /// <summary>
        /// Copies row RowNo of the first table into the fields. A null column keeps the field's
        /// previous value, so reusing one object can mix values from two rows. Returns "" on
        /// success, or an error text if the row or a column is missing or a value will not convert.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != DBNull.Value) id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["FID"] != DBNull.Value) FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["CID"] != DBNull.Value) CID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["CID"]);
                if (dataset.Tables[0].Rows[RowNo]["CodeID"] != DBNull.Value) CodeID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["CodeID"]);
                if (dataset.Tables[0].Rows[RowNo]["State"] != DBNull.Value) State = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["State"]);
                if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != DBNull.Value) Olaviat = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Olaviat"]);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
            return "";
        }
        public string Fetch(long Id)
        {
            try
            {
                System.String q = "select * from tbl_MidelMo where Id=" + Id.ToString();
                DataSet ds = BaseClass.BaseClass.ExecuteDataset(q);
                // The status returned by Fetch is passed on; a missing row reports the error.
                return Fetch(ds, 0);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
        }
    }	
}
