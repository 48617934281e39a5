/*
 * Maps one row of tbl_Fehrest, with PrintItem, ParentID, ParentPath, Type, the text Matn, FID and
 * a double Olaviat, and offers list, insert, update and delete calls through BaseClass. Most calls
 * use the BaseClass overloads with no connection argument; GetMaxID and insert1 take a connection
 * string and go through the four-argument GetList or ExecuteNonQueryParametricByConection.
 * GetOlaviat returns one more than the floored largest Olaviat among rows sharing a PrintItem and
 * ParentID, and returns 0 when there are none. Fetch reads a row back into the fields, skipping
 * null columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
   class cl_Fehrest
    {
        public long id = 0;
        public long PrintItem = 0;
        public long ParentID = 0;
        /// <summary>
        /// Stored as int; Fetch parses it from the column's text form.
        /// </summary>
        public int Type = 0;
        public string Matn = "";
        public long FID=0;
        public string ParentPath="";
        /// <summary>
        /// A double here, so values between whole numbers can be stored; GetOlaviat floors the
        /// largest one before adding one.
        /// </summary>
        public double Olaviat=0;

        /// <summary>
        /// مطمئن باشید کوئری شما ضربه زننده ومتمایل به اینجکشن نیست
        /// </summary>
        public DataSet GetList(string sql,string ConectionStr, string WhereClause, string OrderClause)
        {
            // Same joining as the overload below, but the query runs against the given connection
            // string.
            DataSet dataset;
            string CommandText = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(CommandText, ConectionStr);
            return dataset;
        }
        /// <summary>
        /// A call with three strings binds to this overload, not the one above, so ConectionStr
        /// cannot be passed by accident in the second slot.
        /// </summary>
        public DataSet GetList(string sql,string WhereClause, string OrderClause)
        {
            DataSet dataset;
            string CommandText = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(CommandText);
            return dataset;
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            // This text ends with a space, so a WhereClause such as "where id=5" needs no leading
            // space of its own.
            string sql = " select * from tbl_Fehrest ";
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
            // ID goes into the text; the seven values bind to the ? markers in the order of the
            // set list, so the argument order must match it.
            string sql = " update [tbl_Fehrest] set PrintItem = ? , ParentID = ? , Type = ? , Matn = ? , FID= ? , ParentPath=? , Olaviat = ? where id =" + ID;
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql,
                   PrintItem, ParentID, Type, Matn, FID, ParentPath, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }


        public string Update(long ID, string MyMatn)
        {
            // Changes only Matn of the given row; other columns and this object's fields stay as
            // they are.
            string sql = " update [tbl_Fehrest] set Matn = ?  where id =" + ID;
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql, MyMatn);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        public string UpdateOlaviat(long ID, double Olaviat)
        {
            // The parameter Olaviat, not the field of the same name, is what gets written.
            string sql = " update [tbl_Fehrest] set Olaviat = ?  where id = " + ID;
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
        public string insert()
        {
            // OleDb binds the seven ? markers by position, so the arguments follow this column
            // list; id is not written.
            string sql = " insert into [tbl_Fehrest] ( PrintItem , ParentID ,Type,Matn ,FID , ParentPath , Olaviat)" +
                         " values (?,?,?,?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametric(sql,
                    PrintItem, ParentID, Type, Matn, FID, ParentPath, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string insert1(string ConectionStr)
        {
            // Writes the same seven columns as insert, id not included, against the given
            // connection string.
            string sql = " insert into [tbl_Fehrest] ( PrintItem , ParentID ,Type,Matn ,FID , ParentPath , Olaviat)" +
                            " values (?,?,?,?,?,?,?)";
            try
            {
                string ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, ConectionStr,
                    PrintItem, ParentID, Type, Matn, FID, ParentPath, Olaviat);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }

        public string delete(long ID)
        {
            // The id is already in the text, so no parameters are passed.
            string sql = " delete from [tbl_Fehrest]  where id= " + ID;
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
        public string deletebywhere(string Where)
        {
            // The caller's text follows where as is and must be a full condition; every matching
            // row is removed.
            string sql = " delete from [tbl_Fehrest]  where " + Where;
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
        /// Returns -1 when no row comes back, or when the table is empty and the max is null.
        /// </summary>
        public long GetMaxID(string ConectionStr)
        {
            string sql = " select max(id) as MaxID from tbl_Fehrest ";
            // Four arguments select the GetList overload that takes ConectionStr second, so the
            // max comes from that database.
            DataSet dataset = GetList(sql, ConectionStr, "", "");

            // The null test guards Tables and the row-count test guards Rows[0]; a DBNull max
            // means the table has no rows.
            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0) || (dataset.Tables[0].Rows[0][0] == DBNull.Value))
                return -1;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// پیدا کردن آخرین اولویت برای فهرست
        /// </summary>
        public long GetOlaviat(long PrintItem,long Parent)
        {
             // PrintItem and Parent are formatted into the text as numbers; only rows matching
             // both take part in the max.
             string sql = string.Format(" SELECT Max(tbl_Fehrest.Olaviat) AS MaxOfOlaviat" +
             "  FROM tbl_Fehrest" +
             "   WHERE (((tbl_Fehrest.PrintItem) = {0}) AND ((tbl_Fehrest.ParentID)={1})) ",PrintItem,Parent);
             DataSet dataset = GetList(sql, "", "");

            // A null max, from no matching rows, prints as an empty string and gives 0; otherwise
            // the max is floored and raised by one, so 2 gives 3 and 2.5 also gives 3.
            if ((dataset == null) || (dataset.Tables[0].Rows.Count == 0) || (dataset.Tables[0].Rows[0]["MaxOfOlaviat"].ToString() == ""))
                return 0;
            else
                return (long)Math.Floor(Convert.ToDouble(dataset.Tables[0].Rows[0][0])) + 1;
        }

        public string Fetch(DataSet dataset, int RowNo)
        {
            try
            {
                // A null column leaves its field unchanged, so values from an earlier row can
                // remain on a reused instance.
                if (dataset.Tables[0].Rows[RowNo]["id"] != DBNull.Value)
                    id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["PrintItem"] != DBNull.Value)
                    PrintItem = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["PrintItem"]);
                if (dataset.Tables[0].Rows[RowNo]["ParentID"] != DBNull.Value)
                    ParentID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["ParentID"]);
                if (dataset.Tables[0].Rows[RowNo]["Type"] != DBNull.Value)
                    Type = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Type"].ToString());
                if (dataset.Tables[0].Rows[RowNo]["Matn"] != DBNull.Value)
                    Matn = dataset.Tables[0].Rows[RowNo]["Matn"].ToString();
                if (dataset.Tables[0].Rows[RowNo]["FID"] != DBNull.Value)
                    FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["ParentPath"] != DBNull.Value)
                    ParentPath = dataset.Tables[0].Rows[RowNo]["ParentPath"].ToString();
                if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != DBNull.Value)
                    Olaviat = Convert.ToDouble(dataset.Tables[0].Rows[RowNo]["Olaviat"]);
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
                // error text before any field changes.
                string sql = "select * from tbl_Fehrest where Id=" + Id;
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
