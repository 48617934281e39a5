/*
 * Reads and writes rows of the TCode table through the BaseClass.BaseClass helpers, and uses its
 * public fields to hold one row at a time. Fetch loads a row's columns into CID, CodeID, Title and
 * Olaviat, and the insert methods send those same fields back as positional OleDb parameters.
 * GetList assembles its query text by plain concatenation, and the overloads with fewer arguments
 * fill the missing parts with empty strings. The write methods catch any exception and return a
 * fixed message string, so callers must inspect the returned string rather than catch errors.
 */
using System;
//------------Project Usings---------------
using System.Data;
using System.Data.OleDb;

namespace WeldaBex.Classes
{
    class cl_TCode
    {
        /// <summary>
        /// The three parts are joined with no separator, so each clause must bring its own keyword
        /// and spacing, e.g. "select * from TCode " + "where CodeID=2" + " order by Olaviat".
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;
            string selectCommand = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(selectCommand);
            return dataset;
        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {
            string sql = "select * from TCode ";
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

        /// <summary>
        /// Only Title goes through a ? parameter; CID is appended to the text as a number. On
        /// success the helper's own result string is returned.
        /// </summary>
        public string Update(Int64 CID, string Title)
        {
            string sql = " update [TCode] set Title = ? where CID =" + CID;
            try
            {
                string Result = "";

                Result = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, Title);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در ویرایش رخ داده است.";
            }

        }
        public string UpdateOlaviat(Int64 CID, double Olaviat)
        {
            string sql = " update [TCode] set Olaviat = ?  where CID = " + CID;
            try
            {
                string Result = "";

                Result = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, Olaviat);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در ویرایش رخ داده است.";
            }

        }


        /// <summary>
        /// The caught message is the same one Update returns, so a failed delete cannot be told
        /// apart from a failed edit by its text.
        /// </summary>
        public string Delete(Int64 ID)
        {
            string sql = " delete from [TCode] where CID =" + ID;
            try
            {
                string Result = "";

                Result = BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در ویرایش رخ داده است.";
            }

        }
        /// <summary>
        /// Values are taken from the instance fields in the order CodeID, Title, Olaviat to match
        /// the three positional ? marks, so set or Fetch them first. CID is not in the column list.
        /// </summary>
        public string insert()
        {
            string sql = " insert into [TCode] (CodeID,Title,Olaviat) values (?,?,?)";
            try
            {
                string Result = "";
                Result = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, CodeID, Title, Olaviat);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در افزودن رخ داده است.";
            }

        }
        /// <summary>
        /// Same insert as the parameterless overload, but run on the connection given by
        /// ConectionStr instead of the helper's default.
        /// </summary>
        public string insert(string ConectionStr)
        {
            string sql = " insert into [TCode] (CodeID,Title,Olaviat) values (?,?,?)";
            try
            {
                string Result = "";
                Result = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql,ConectionStr, CodeID, Title, Olaviat);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در افزودن رخ داده است.";
            }

        }
        public string insert1(string ConectionStr)
        {
            string sql = " insert into [TCode] (CID,CodeID,Title,Olaviat) values (?,?,?,Olaviat)";
            try
            {
                string Result = "";
                Result = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, ConectionStr, CID, CodeID, Title, Olaviat);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        /// <summary>
        /// max(CID) on an empty table yields one row holding DBNull, which maps to -1; with CIDs 3
        /// and 7 it returns 7.
        /// </summary>
        public Int64 GetMaxID()
        {
            DataSet dataset = GetList(" select max(CID) as MaxID from TCode ", "", "");
            if (dataset == null || dataset.Tables[0].Rows.Count == 0 || dataset.Tables[0].Rows[0][0] == DBNull.Value)
                return -1;

            return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }
        
        public Int64 GetMaxID(string ConectionStr)
        {
            DataSet dataset = BaseClass.BaseClass.ExecuteDataset(" select max(CID) as MaxID from TCode ", ConectionStr);
            if (dataset == null || dataset.Tables[0].Rows.Count == 0 || dataset.Tables[0].Rows[0][0] == DBNull.Value)
                return -1;

            return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// Only non-null columns overwrite the fields, so a null column keeps whatever value the
        /// field held before. An out-of-range RowNo or a missing column is caught and reported as
        /// the error string; an empty string means success.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["CID"] != DBNull.Value) this.CID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["CID"]);

                if (dataset.Tables[0].Rows[RowNo]["CodeID"] != DBNull.Value) this.CodeID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["CodeID"]);
                if (dataset.Tables[0].Rows[RowNo]["Title"] != DBNull.Value) this.Title = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Title"]);
                // Olaviat is read as Int64, so a fractional stored value is rounded by Convert.
                if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != DBNull.Value) this.Olaviat = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Olaviat"]);


            }
            catch (Exception e)
            {
                return "خطايي رخ داده است";
            }
            return "";
        }

        /// <summary>
        /// When no row matches, Rows[0] throws inside the inner Fetch, which returns the error
        /// string and leaves the fields unchanged.
        /// </summary>
        public string Fetch(Int64 Id)
        {
            try
            {
                string sql = "select * from TCode where CID=" + Id.ToString();
                DataSet dataset = BaseClass.BaseClass.ExecuteDataset(sql);
                return this.Fetch(dataset, 0);
            }
            catch (Exception e)
            {
                return "خطايي رخ داده است";
            }
        }



        #region Attribs

        /// <summary>
        /// Hold the current row: Fetch fills them and the insert methods read them.
        /// </summary>
        public Int64 CID = 0;
        public Int64 CodeID = 0;
        public string Title = "";
        public Int64 Olaviat = 0;
        #endregion
    }
}
