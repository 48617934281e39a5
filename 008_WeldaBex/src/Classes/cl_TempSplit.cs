/*
 * Works with the tbl_TempSplit table through the connection string BaseClass.HelPath, rather than
 * the one-argument helper overloads that cl_TCode uses. Fetch loads a row into eleven public
 * string fields, and insert writes one row back from those same fields. DeleteAll clears the table
 * in one statement. Listing builds SQL by concatenation, and each write returns a fixed message
 * string when the helper throws.
 */
using System;
//------------Project Usings---------------
using System.Data;
using System.Data.OleDb;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_TempSplit
    {
        /// <summary>
        /// Concatenates the parts unchanged, so WhereClause must start with its own space and
        /// keyword, for example " where [Check]='1'". Every overload ends here and uses HelPath.
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;
            string selectCommand = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(selectCommand, BaseClass.BaseClass.HelPath);
            return dataset;
        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {
            string sql = "select * from tbl_TempSplit ";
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
        /// Runs with no WHERE clause and no parameters, so every row in the table is removed.
        /// </summary>
        public string DeleteAll()
        {
            string sql = " delete from [tbl_TempSplit] ";
            try
            {
                string Result = "";

                Result = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, BaseClass.BaseClass.HelPath);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در ویرایش رخ داده است.";
            }

        }

        public string insert()
        {

            // Every column name is bracketed, which lets names such as Check and End be used as
            // identifiers. The eleven ? placeholders are bound by position, so the argument list
            // below must stay in the same order as this column list.
            string sql = " insert into [tbl_TempSplit] ([Number],[Check],[Column1_splitchEck],[Sound_Name],[StartTime] ,[EndTime],[FullNameWhitPath],[CheckForSplit],[Sta],[End],[FileAddress] ) values ( ?,?,?,?,?,?,?,?,?,?,? ) ";
            try
            {
                string Result = "";
                Result = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, BaseClass.BaseClass.HelPath, Number, Check, Column1_splitchEck, Sound_Name, StartTime, EndTime, FullNameWhitPath, CheckForSplit, Sta, End, FileAddress);
                return Result;
            }
            catch (Exception e)
            {
                return "خطايي در افزودن رخ داده است.";
            }

        }
        /// <summary>
        /// Copies one row into the string fields and skips DBNull columns, so those fields keep
        /// their prior values. Every column goes through Convert.ToString whatever its stored type.
        /// Any exception, such as an out-of-range RowNo or a missing column, returns a fixed
        /// message, and fields already copied stay changed. Success returns an empty string.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["Number"] != DBNull.Value) this.Number = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Number"]);
                if (dataset.Tables[0].Rows[RowNo]["Check"] != DBNull.Value) this.Check = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Check"]);
                if (dataset.Tables[0].Rows[RowNo]["Column1_splitchEck"] != DBNull.Value) this.Column1_splitchEck = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Column1_splitchEck"]);
                if (dataset.Tables[0].Rows[RowNo]["Sound_Name"] != DBNull.Value) this.Sound_Name = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Sound_Name"]);
                if (dataset.Tables[0].Rows[RowNo]["StartTime"] != DBNull.Value) this.StartTime = Convert.ToString(dataset.Tables[0].Rows[RowNo]["StartTime"]);
                if (dataset.Tables[0].Rows[RowNo]["EndTime"] != DBNull.Value) this.EndTime = Convert.ToString(dataset.Tables[0].Rows[RowNo]["EndTime"]);
                if (dataset.Tables[0].Rows[RowNo]["FullNameWhitPath"] != DBNull.Value) this.FullNameWhitPath = Convert.ToString(dataset.Tables[0].Rows[RowNo]["FullNameWhitPath"]);
                if (dataset.Tables[0].Rows[RowNo]["CheckForSplit"] != DBNull.Value) this.CheckForSplit = Convert.ToString(dataset.Tables[0].Rows[RowNo]["CheckForSplit"]);

                if (dataset.Tables[0].Rows[RowNo]["Sta"] != DBNull.Value) this.Sta = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Sta"]);
                if (dataset.Tables[0].Rows[RowNo]["End"] != DBNull.Value) this.End = Convert.ToString(dataset.Tables[0].Rows[RowNo]["End"]);
                if (dataset.Tables[0].Rows[RowNo]["FileAddress"] != DBNull.Value) this.FileAddress = Convert.ToString(dataset.Tables[0].Rows[RowNo]["FileAddress"]);

            }
            catch (Exception e)
            {
                return "خطايي رخ داده است";
            }
            return "";
        }
        #region Attribs


        /// <summary>
        /// All fields start empty, so insert writes empty strings for any field not set or fetched
        /// first.
        /// </summary>
        public string Number = "";
        public string Check = "";
        public string Column1_splitchEck = "";
        public string Sound_Name = "";
        public string StartTime = "";
        public string EndTime = "";
        public string FullNameWhitPath = "";
        public string CheckForSplit = "";
        public string Sta = "";
        public string End = "";
        public string FileAddress = "";

        #endregion

       
    }
}
