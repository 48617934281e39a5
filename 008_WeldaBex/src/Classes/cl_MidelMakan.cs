/*
 * Reads and writes rows of tbl_MidelMakan, each linking an idMakan value to an FID value together
 * with a Tozih text. An instance holds one row in its public fields: Fetch fills them and the
 * insert methods send them. GetList builds every read by plain string joining, and the delete
 * methods place their values straight into the SQL text. Write methods return the helper's result,
 * or a fixed message string when an exception is thrown.
 */
using System;
using System.Linq;
using System.Data;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_MidelMakan
    {
     /// <summary>
     /// WhereClause needs its own leading space and where keyword, for example " where FID = 4". A
     /// count query always yields one row, so 0 comes back only when the dataset is null or has no
     /// rows; otherwise the count is converted through its string form.
     /// </summary>
     public   long GetCount(string WhereClause)
        {
            DataSet dataset = GetList(" select count(id) as Tedad from tbl_MidelMakan ", WhereClause, "");
            if (dataset == null || dataset.Tables[0].Rows.Count == 0)
                return 0;
            return System.Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }

     /// <summary>
     /// The parts are joined with no separator, for example " select * from tbl_MidelMakan " +
     /// "where FID=2" + " order by id".
     /// </summary>
     public DataSet GetList(string sql, string WhereClause, string OrderClause)
     {
         DataSet dataset;
         string DataText = sql + WhereClause + OrderClause;
         dataset = BaseClass.BaseClass.ExecuteDataset(DataText);
         return dataset;
     }

     public DataSet GetList(string WhereClause, string OrderClause)
     {
         string DataText = " select * from tbl_MidelMakan ";
         return GetList(DataText, WhereClause, OrderClause);
     }
     /// <summary>
     /// Passes an empty order clause, so row order is left to the database.
     /// </summary>
     public DataSet GetList(string WhereClause)
     {
         return GetList(WhereClause, "");
     }
     public DataSet GetList()
     {
         return GetList("", "");
     }
     /// <summary>
     /// FID, idMakan and Tozih follow the order of the three ? markers; id is left out of the
     /// statement.
     /// </summary>
     public string insert()
     {
         string DataText = " insert into [tbl_MidelMakan] (FID,idMakan,Tozih) values (?,?,?)";
         try
         {
             string res = "";
             res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText, FID, idMakan, Tozih);
             return (res);
         }
         catch (Exception ex)
         {
             return ("خطايي در افزودن رخ داده است.");
         }
     }
     /// <summary>
     /// Same statement as insert(), but it runs on the connection given by ConectionStr.
     /// </summary>
     public string insert(string ConectionStr)
     {
         string DataText = " insert into  [tbl_MidelMakan]  (FID,idMakan,Tozih) values (?,?,?)";
         try
         {
             string res = "";
             res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(DataText, ConectionStr, FID, idMakan, Tozih);
             return res;
         }
         catch (Exception ex)
         {
             return ("خطايي در افزودن رخ داده است.");
         }
     }
     /// <summary>
     /// Also writes the id field, so id must be set before the call, for instance from GetMaxID() +
     /// 1.
     /// </summary>
     public string insert1(string ConectionStr)
     {
         string DataText = " insert into  [tbl_MidelMakan]  (id,FID,idMakan,Tozih) values (?,?,?,?)";
         try
         {
             string res = "";
             res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(DataText, ConectionStr, id, FID, idMakan, Tozih);
             return res;
         }
         catch (Exception ex)
         {
             return ("خطايي در افزودن رخ داده است.");
         }
     }

     /// <summary>
     /// Removes every row whose FID column equals the argument; the parameter hides the FID field,
     /// so the field's value is not used.
     /// </summary>
     public string deleteByidmakan( long FID)
     {
         string DataText = string.Format(" delete from [tbl_MidelMakan] where FID = {0}  ", FID);
         try
         {
             string res = "";
             res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText);
             return res;
         }
         catch (Exception ex)
         {
             return ("خطايي در افزودن رخ داده است.");
         }
     }

     /// <summary>
     /// Removes every row whose idMakan column equals the argument, which is passed in under the
     /// name idMakan and hides the field of that name.
     /// </summary>
     public string deleteByFID( long idMakan)
     {
         string DataText = string.Format(" delete from [tbl_MidelMakan] where idMakan = {0}  ", idMakan);
         try
         {
             string res = "";
             res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText);
             return res;
         }
         catch (Exception ex)
         {
             return ("خطايي در افزودن رخ داده است.");
         }
     }
     /// <summary>
     /// Removes at most the one row with this id.
     /// </summary>
     public string delete( long ID)
     {
         string DataText = string.Format(" delete from [tbl_MidelMakan] where id = {0} ", ID);
         try
         {
             string res = "";
             res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText);
             return res;
         }
         catch (Exception ex)
         {
             return ("خطايي در افزودن رخ داده است.");
         }
     }

     /// <summary>
     /// The condition is wrapped in parentheses, so a clause such as "FID = 1 or FID = 2" stays one
     /// group; it must not include the where keyword.
     /// </summary>
     public string deleteByWhere( string where )
     {
         string DataText = string.Format(" delete from [tbl_MidelMakan] where ("+ where +") " );
         try
         {
             string res = "";
             res = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(DataText);
             return res;
         }
         catch (Exception ex)
         {
             return ("خطايي در افزودن رخ داده است.");
         }
     }
        
     /// <summary>
     /// An empty table makes max(id) DBNull and gives -1; with ids 5 and 12 it returns 12.
     /// </summary>
     public long GetMaxID()
     {
         DataSet dataset = GetList(" select max(id) as MaxID from tbl_MidelMakan ", "", "");
         if (dataset == null || dataset.Tables[0].Rows.Count == 0 || dataset.Tables[0].Rows[0][0] == System.Convert.DBNull)
             return -1;
         return System.Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
     }
         

        /// <summary>
        /// One row's values, written by Fetch and read by the insert methods; a new instance holds
        /// zeros and an empty Tozih.
        /// </summary>
        public long id = 0;
        public long idMakan = 0;
        public long FID = 0;
        public string Tozih = "";

        /// <summary>
        /// Loads row RowNo of the first table into the fields, leaving any field unchanged whose
        /// column is DBNull. Returns an empty string on success; an absent row or an unconvertible
        /// value returns a fixed message, and fields set before the failure keep their new values.
        /// </summary>
        public string Fetch ( DataSet dataset , int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["id"] != System.Convert.DBNull)
                    id = System.Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
                if (dataset.Tables[0].Rows[RowNo]["idMakan"] != System.Convert.DBNull)
                    idMakan = System.Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["idMakan"]);
                if (dataset.Tables[0].Rows[RowNo]["FID"] != System.Convert.DBNull)
                    FID = System.Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["Tozih"] != System.Convert.DBNull)
                    Tozih = System.Convert.ToString(dataset.Tables[0].Rows[RowNo]["Tozih"]);
               
            }
            catch (Exception ex)
            {
                return ("خطايي رخ داده است");
            }

            return "";
        }

        /// <summary>
        /// With no matching row, Fetch(dataset, 0) fails on Rows[0] and returns its message,
        /// leaving the fields untouched.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                string sql = "select * from tbl_MidelMakan where Id=" + Id;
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
