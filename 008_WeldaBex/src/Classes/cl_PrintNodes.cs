/*
 * Keeps rows of tbl_PrintNodes, each carrying a PrintItem, a ParentID, Matn and ParentPath text,
 * and a double Olaviat used to order rows that share a PrintItem and parent. Reads go through the
 * concatenating GetList chain and ExecuteDataset, and GetCount, GetMaxID and GetOlaviat reuse it
 * for aggregate queries. Fetch loads a row into the public fields, and insert and Update send
 * those fields as positional parameters. delete and deletebywhere remove rows by id or by
 * condition. Writes return the helper's result string, or a fixed Persian error text when an
 * exception is thrown.
 */
using System;
using System.Data;
namespace WeldaBex.Classes 
{
  class cl_PrintNodes
  {
      public long id=0;
      public long PrintItem=0;
      public long ParentID=0;
      public int Type=0;
      public string Matn="";
      public long FID=0;
      public string ParentPath="";
      public double Olaviat=0;
  
      public long GetCount(string WhereClause)
      {
          DataSet ds = GetList(" select count(id) as Tedad from tbl_PrintNodes ", WhereClause, "");
          // Also returns 0 for a dataset with no tables, as it does for a null result or no rows.
          if (ds == null || ds.Tables.Count==0 || ds.Tables[0].Rows.Count == 0) return 0;
          return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
      }

       public DataSet GetList(string sql, string WhereClause, string OrderClause)
       {
           DataSet dataset ;

           // Parts are joined without separators, so sql needs its trailing space and WhereClause
           // its own where, e.g. " where ParentID=4".
           System.String q = sql + WhereClause + OrderClause;
           dataset = BaseClass.BaseClass.ExecuteDataset(q);
           return dataset;
       }
       public DataSet GetList(string WhereClause, string OrderClause)
       {
           System.String q = " select * from tbl_PrintNodes ";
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
           // The seven ? markers are filled by position with PrintItem, ParentID, Type, Matn, FID,
           // ParentPath and Olaviat; only ID is written into the text.
           System.String q = " update [tbl_PrintNodes] set PrintItem = ? , ParentID = ? , Type = ? , Matn = ? , FID= ? , ParentPath=? , Olaviat = ? where id =" + ID;
           try
           {
               System.String ret = "";
               ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q, PrintItem, ParentID ,Type ,Matn ,FID, ParentPath , Olaviat);
               return ret;
           }
           catch (Exception)
           {
               return "خطايي در ویرایش رخ داده است.";
           }
       }

       /// <summary>
       /// Changes only Matn, taking the value from MyMatn rather than the Matn field.
       /// </summary>
       public string Update(long ID,string MyMatn)
       {
           System.String q = " update [tbl_PrintNodes] set Matn = ?  where id =" + ID;
           try
           {
               System.String ret = "";
               ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q, MyMatn);
               return ret;
           }
           catch (Exception)
           {
               return "خطايي در ویرایش رخ داده است.";
           }
       }

       /// <summary>
       /// Sets one row's Olaviat. The double keeps fractional values such as 1.5, which GetOlaviat
       /// later rounds down when it takes the maximum.
       /// </summary>
       public string UpdateOlaviat(long ID, double Olaviat)
       {
           System.String q = " update [tbl_PrintNodes] set Olaviat = ?  where id = " + ID ;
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
       /// id is not in the column list; the values follow the same positional order as Update.
       /// </summary>
       public string insert()
       {
           System.String q = " insert into [tbl_PrintNodes] ( PrintItem , ParentID ,Type,Matn ,FID , ParentPath , Olaviat) values (?,?,?,?,?,?,?)";
           try
           {
               System.String ret = "";
               ret = BaseClass.BaseClass.ExecuteNonQueryParametric(q, PrintItem, ParentID, Type, Matn, FID, ParentPath , Olaviat);
               return ret;
           }
           catch (Exception)
           {
               return "خطايي در افزودن رخ داده است.";
           }
       }

       public string delete(long ID)
       {
           System.String q = " delete from [tbl_PrintNodes]  where id= " + ID.ToString();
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
       /// Where is placed after the where keyword, so give a bare condition such as "PrintItem=2",
       /// which may remove many rows.
       /// </summary>
       public string deletebywhere(string Where)
       {
           System.String q = " delete from [tbl_PrintNodes]  where " + Where;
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
           DataSet ds = GetList(" select max(id) as MaxID from tbl_PrintNodes ", "", "");
           // Returns -1 when no row comes back, or when the table is empty and max(id) yields one
           // row holding an empty value.
           if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0].ToString() == "") return -1;
           return Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
       }

       /// <summary>
       /// Gives the next Olaviat among rows sharing PrintItem and Parent, with both values
       /// formatted into the SQL text. With no such rows the max is null and prints as "", so 0 is
       /// returned; if the siblings hold 0 and 1, the result is 2.
       /// </summary>
       public long GetOlaviat(long PrintItem,long Parent)
       {
           string Q = System.String.Format(@" SELECT Max(tbl_PrintNodes.Olaviat) AS MaxOfOlaviat " +
                                             " FROM tbl_PrintNodes " +
                                              "  WHERE (((tbl_PrintNodes.PrintItem) = {0}) AND ((tbl_PrintNodes.ParentID)={1})) ", PrintItem, Parent);
           
           DataSet ds = GetList(Q, "", "");
           if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0]["MaxOfOlaviat"].ToString()=="") return 0;
           // Olaviat is stored as double; a fractional maximum such as 2.5 is rounded down before
           // adding 1.
           return (long)Math.Floor(Convert.ToDouble(ds.Tables[0].Rows[0][0])) + 1;
       } 
    
       /// <summary>
       /// Copies row RowNo of the first table into the fields. Null columns keep the field's
       /// previous value, and Type is converted from its text form. Returns "" on success, or an
       /// error text when the row, a column or a conversion fails.
       /// </summary>
       public string Fetch(DataSet dataset, int RowNo)
       {
           try
           {
               if (dataset.Tables[0].Rows[RowNo]["id"] != DBNull.Value) id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["id"]);
               if (dataset.Tables[0].Rows[RowNo]["PrintItem"] != DBNull.Value) PrintItem = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["PrintItem"]);
               if (dataset.Tables[0].Rows[RowNo]["ParentID"] != DBNull.Value) ParentID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["ParentID"]);
               if (dataset.Tables[0].Rows[RowNo]["Type"] != DBNull.Value) Type = Convert.ToInt32(dataset.Tables[0].Rows[RowNo]["Type"].ToString());
               if (dataset.Tables[0].Rows[RowNo]["Matn"] != DBNull.Value) Matn  = dataset.Tables[0].Rows[RowNo]["Matn"].ToString();
               if (dataset.Tables[0].Rows[RowNo]["FID"] != DBNull.Value) FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
               if (dataset.Tables[0].Rows[RowNo]["ParentPath"] != DBNull.Value) ParentPath = dataset.Tables[0].Rows[RowNo]["ParentPath"].ToString();
               if (dataset.Tables[0].Rows[RowNo]["Olaviat"] != DBNull.Value) Olaviat = Convert.ToDouble(dataset.Tables[0].Rows[RowNo]["Olaviat"]);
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
               System.String q = "select * from tbl_PrintNodes where Id=" + Id.ToString();
               DataSet ds = BaseClass.BaseClass.ExecuteDataset(q);
               // The status of Fetch is passed on, so an empty result reports the error.
               return Fetch(ds, 0);
           }
           catch (Exception)
           {
               return "خطايي رخ داده است";
           }
       }


   }	
}
