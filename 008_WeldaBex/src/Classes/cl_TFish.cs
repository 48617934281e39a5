/*
 * Maps rows of the TFish table, keyed by FID, to and from the public fields of one instance. Reads
 * build SQL text from a base SELECT plus caller-supplied where and order fragments and run it
 * through BaseClass.ExecuteDataset; the Fetch overloads then copy one row into the fields. Writes
 * send the fields as positional ? parameters through BaseClass, using either its default
 * connection or a connection string the caller passes. They return its string result, where an
 * empty string means success. A caught exception becomes a fixed error message instead of
 * propagating.
 */
using System;
using WeldaBex.Classes.BaseClass;
using System.Data;

namespace WeldaBex.Classes
{
    class cl_TFish
    {
		
		public long FID = 0;
		public string MaFish = "";
 		 public string KHolFish = "";
 		 public string TarFish = "";
 		 public string BarFish = "";
 		 /// <summary>
 		 /// Starts at 2, the value GetCountKolNaqesKamel counts as kamel; a value of 1 is counted
 		 /// as naqes.
 		 /// </summary>
 		 public byte SaveType = 2;
 		 public string WrFish = "" ;
 		 public string DateSave = "";
 		 public string MaFishText = "";
 		 public string TarFishText = "";
 		 public string BarFishText = "";
		public string DateFirstSave="";
         /// <summary>
         /// Stays DateTime.MinValue until Fetch reads a non-null DateSaveMilady, and the insert and
         /// update methods send that value if nothing else set it.
         /// </summary>
         public DateTime DateSaveMilady = DateTime.MinValue;
		  
		#region "crud"
		/// <summary>
		/// Leaves FID out of the column list, so the FID field is not sent. The twelve values must
		/// follow the column order exactly, because they bind to the ? marks by position.
		/// </summary>
		public string Insert()
		{
			string instr = @" insert into [TFish] ( [MaFish] ,  [KHolFish],[TarFish],[BarFish],[SaveType],[WrFish],[DateSave],[MaFishText],  [TarFishText] , [BarFishText] , [DateSaveMilady],[DateFirstSave] ) values ( ?,?,?,?,?,?,?,?,?,?,?,?)";
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(instr, MaFish,KHolFish,TarFish,BarFish,SaveType,WrFish,DateSave,MaFishText,TarFishText,BarFishText, DateSaveMilady,DateFirstSave);
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در افزودن رخ داده است.");
			}
		}
		
		/// <summary>
		/// Runs the same insert as Insert(), but on the connection given by ConectionStr instead of
		/// the default one.
		/// </summary>
		public string Insert(String ConectionStr)
		{
			string instr = @" insert into [TFish] ( [MaFish] ,  [KHolFish],[TarFish],[BarFish],[SaveType],[WrFish],[DateSave],[MaFishText],  [TarFishText] , [BarFishText] , [DateSaveMilady] ,[DateFirstSave]) values ( ?,?,?,?,?,?,?,?,?,?,?,? )";
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(instr,ConectionStr,MaFish,KHolFish,TarFish,BarFish,SaveType,WrFish,DateSave,MaFishText,TarFishText,BarFishText, DateSaveMilady,DateFirstSave);
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در افزودن رخ داده است.");
			}
		}
        /// <summary>
        /// Unlike Insert(String), this writes FID explicitly as the first value, so the new row
        /// takes the key held in the field. A row loaded with Fetch and written here therefore
        /// keeps its FID.
        /// </summary>
        public string Insert1(String ConectionStr)
        {
            string instr = @" insert into [TFish] ( [FID],[MaFish] ,  [KHolFish],[TarFish],[BarFish],[SaveType],[WrFish],[DateSave],[MaFishText],  [TarFishText] , [BarFishText] , [DateSaveMilady] ,[DateFirstSave]) values ( ?,?,?,?,?,?,?,?,?,?,?,?,? )";
            try
            {
                string tempstr = "";
                tempstr = WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(instr, ConectionStr,FID,MaFish, KHolFish, TarFish, BarFish, SaveType, WrFish, DateSave, MaFishText, TarFishText, BarFishText, DateSaveMilady, DateFirstSave);
                return tempstr;
            }
            catch (Exception ee)
            {
                return ("خطايي در افزودن رخ داده است.");
            }
        }


		/// <summary>
		/// Rewrites every column except FID. The ID argument, not the FID field, selects the row.
		/// </summary>
		public string update(long ID)
		{
			string instr = " update [TFish] set [MaFish]=? ,  [KHolFish] =?,[TarFish]=?,[BarFish]=?,[SaveType]=?,[WrFish]=?,[DateSave]=?,[MaFishText]=?,  [TarFishText]=? , [BarFishText]=? , [DateSaveMilady]=? ,[DateFirstSave]=? where FID = " + ID.ToString();
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(instr, MaFish,KHolFish,TarFish,BarFish,SaveType,WrFish,DateSave,MaFishText,TarFishText,BarFishText, DateSaveMilady,DateFirstSave);
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در افزودن رخ داده است.");
			}
		}
		#endregion  
		/// <summary>
		/// Lists each distinct WrFish once through GROUP BY. The where and order text is appended
		/// directly after GROUP BY with no space, so it must be valid in that position and begin
		/// with a space.
		/// </summary>
		public DataSet GetListNevisandeh( string WhereClause , string OrderClause ) 
		{
			DataSet reader;
			string MyStr="SELECT TFish.WrFish FROM TFish GROUP BY TFish.WrFish ";
				
	 		
		    MyStr=MyStr + WhereClause + OrderClause;
	    	reader=WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(MyStr);
			return reader;
		}
		/// <summary>
		/// Adds a space before each fragment, so fragments passed here need no leading space of
		/// their own.
		/// </summary>
		public DataSet GetListFishID( string WhereClause , string OrderClause ) 
		{
			DataSet reader;
			string MyStr = " SELECT TFish.FID FROM TFish  ";

			MyStr = MyStr + " " + WhereClause + " " + OrderClause;
			reader = WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(MyStr);
			return reader;
		}
		/// <summary>
		/// Returns one row with three counts: kol over the rows matching WhereClause, kamel for
		/// those with SaveType 2 and naqes for those with SaveType 1. WhereClause is spliced into
		/// both subqueries and the outer query, so all three counts cover the same rows. With "
		/// where WrFish='a'" matching four rows, two with SaveType 2 and one with 1, the result is
		/// kol 4, kamel 2, naqes 1. Rows with any other SaveType count only in kol.
		/// </summary>
		public DataSet GetCountKolNaqesKamel( string WhereClause , string OrderClause ) 
		{
			DataSet reader;
			string MyStr
				= " SELECT count (FID) as kol , (select  count (FID)  from (select FID, SaveType from TFish " + WhereClause + ") as T where SaveType= " + 2.ToString() + ") as kamel  , (select  count (FID)  from (select FID, SaveType from TFish " + WhereClause + ") as T where SaveType= " + 1.ToString() + " ) as naqes  from TFish ";
	 		
		    MyStr=MyStr + WhereClause + OrderClause;
	    	reader=WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(MyStr);
			return reader;
		}
		#region "Get"
		/// <summary>
		/// Joins the three strings with no separator, so WhereClause must bring its own where
		/// keyword and a leading space.
		/// </summary>
		public DataSet GetList( string sql  , string WhereClause , string OrderClause ) 
		{
		    DataSet    reader;
		    string MyStr=sql  + WhereClause + OrderClause ;
	    	reader=WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(MyStr);
			return reader;
		}

		/// <summary>
		/// Selects only six columns. Fetch on this result sets FID, then fails at the missing
		/// MaFish column and returns its error message.
		/// </summary>
		public DataSet GetListMin( string WhereClause , string OrderClause ) 
		{
			string sql = " SELECT TFish.FID, TFish.KHolFish, TFish.SaveType, TFish.WrFish, TFish.DateSave ,TFish.DateSaveMilady FROM TFish ";
			return GetList(sql, WhereClause, OrderClause);
		}
		public DataSet GetListMin( string WhereClause ) 
		{
			return GetListMin( WhereClause , "" );
		}
		public DataSet GetListMin( ) 
		{
			return GetListMin( "" , "" );
		}
		/// <summary>
		/// Selects every column, the shape both Fetch overloads expect.
		/// </summary>
		public DataSet GetList( string WhereClause , string OrderClause ) 
		{
			string sql=" select * from TFish ";
			return GetList(sql , WhereClause , OrderClause );
		}
		public DataSet GetList( string WhereClause ) 
		{
			return GetList( WhereClause , "" );
		}
		public DataSet GetList( ) 
		{
			return GetList( "" , "" );
		}
		
		/// <summary>
		/// An empty TFish gives max(FID) as DBNull, which becomes -1; otherwise this returns the
		/// highest FID.
		/// </summary>
		public long GetMaxID(  ) 
		{
			DataSet reader;
			reader=GetList(" select max(FID) as MaxID from TFish "  , "" , "" );
			if (reader==null || reader.Tables[0].Rows.Count==0 || reader.Tables[0].Rows[0][0] == System.Convert.DBNull) return -1;
			return Convert.ToInt64( reader.Tables[0].Rows[0][0].ToString());
		}
		/// <summary>
		/// Works like GetMaxID(), but queries the database named by ConectionStr.
		/// </summary>
		public long GetMaxID( String ConectionStr) 
		{
			System.Data.DataSet reader;
			reader=WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(" select max(FID) as MaxID from TFish ", ConectionStr);
			if (reader==null || reader.Tables[0].Rows.Count==0 || reader.Tables[0].Rows[0][0] == System.Convert.DBNull) return -1;
			return Convert.ToInt64( reader.Tables[0].Rows[0][0].ToString());
		}
		#endregion  

		/// <summary>
		/// Copies row RowNo of the first table into the fields; DBNull columns leave the field as
		/// it was, so a reused instance can mix old and new values. Any exception, such as a
		/// missing column or RowNo beyond the last row, returns a fixed message with the fields
		/// partly set. Success returns an empty string.
		/// </summary>
		public string Fetch( DataSet dataset , int RowNo ) 
		{
			 try
			 {    
	          	 if(dataset.Tables[0].Rows[RowNo]["FID"] != System.Convert.DBNull)
	               FID = Convert.ToInt64( dataset.Tables[0].Rows[RowNo]["FID"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["MaFish"] != System.Convert.DBNull)
	               MaFish = Convert.ToString( dataset.Tables[0].Rows[RowNo]["MaFish"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["KHolFish"] != System.Convert.DBNull)
	               KHolFish = Convert.ToString( dataset.Tables[0].Rows[RowNo]["KHolFish"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["TarFish"] != System.Convert.DBNull)
	               TarFish = Convert.ToString( dataset.Tables[0].Rows[RowNo]["TarFish"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["BarFish"] != System.Convert.DBNull)
	               BarFish = Convert.ToString( dataset.Tables[0].Rows[RowNo]["BarFish"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["SaveType"] != System.Convert.DBNull)
	               SaveType = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["SaveType"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["WrFish"] != System.Convert.DBNull)
	               WrFish = Convert.ToString( dataset.Tables[0].Rows[RowNo]["WrFish"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["DateSave"] != System.Convert.DBNull)
	               DateSave = Convert.ToString( dataset.Tables[0].Rows[RowNo]["DateSave"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["MaFishText"] != System.Convert.DBNull)
	               MaFishText = Convert.ToString( dataset.Tables[0].Rows[RowNo]["MaFishText"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["TarFishText"] != System.Convert.DBNull)
	               TarFishText = Convert.ToString( dataset.Tables[0].Rows[RowNo]["TarFishText"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["BarFishText"] != System.Convert.DBNull)
	               BarFishText = Convert.ToString( dataset.Tables[0].Rows[RowNo]["BarFishText"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["DateSaveMilady"] != System.Convert.DBNull)
	               DateSaveMilady = Convert.ToDateTime( dataset.Tables[0].Rows[RowNo]["DateSaveMilady"]);
				 if (dataset.Tables[0].Rows[RowNo]["MaFishText"]!=System.Convert.DBNull)
				     MaFishText  =Convert.ToString(dataset.Tables[0].Rows[RowNo]["MaFishText"]);
				 if (dataset.Tables[0].Rows[RowNo]["DateFirstSave"] != System.Convert.DBNull)
				     DateFirstSave  = Convert.ToString(dataset.Tables[0].Rows[RowNo]["DateFirstSave"]);
			}
			catch(Exception ee)
			{
				return("خطايي رخ داده است");
			}
			return ( "" )  ;
		} 

		/// <summary>
		/// Uses the same mapping as the DataSet overload, but reads the given table directly, so it
		/// also works on a table that is not held in a DataSet.
		/// </summary>
		public string Fetch( DataTable datable , int RowNo ) 
		{
			 try
			 {    
	          	 if(datable.Rows[RowNo]["FID"] != System.Convert.DBNull)
	               FID = Convert.ToInt64( datable.Rows[RowNo]["FID"]);
	          	 if(datable.Rows[RowNo]["MaFish"] != System.Convert.DBNull)
	               MaFish = Convert.ToString( datable.Rows[RowNo]["MaFish"]);
	          	 if(datable.Rows[RowNo]["KHolFish"] != System.Convert.DBNull)
	               KHolFish = Convert.ToString( datable.Rows[RowNo]["KHolFish"]);
	          	 if(datable.Rows[RowNo]["TarFish"] != System.Convert.DBNull)
	               TarFish = Convert.ToString( datable.Rows[RowNo]["TarFish"]);
	          	 if(datable.Rows[RowNo]["BarFish"] != System.Convert.DBNull)
	               BarFish = Convert.ToString( datable.Rows[RowNo]["BarFish"]);
	          	 if(datable.Rows[RowNo]["SaveType"] != System.Convert.DBNull)
	               SaveType = Convert.ToByte( datable.Rows[RowNo]["SaveType"]);
	          	 if(datable.Rows[RowNo]["WrFish"] != System.Convert.DBNull)
	               WrFish = Convert.ToString( datable.Rows[RowNo]["WrFish"]);
	          	 if(datable.Rows[RowNo]["DateSave"] != System.Convert.DBNull)
	               DateSave = Convert.ToString( datable.Rows[RowNo]["DateSave"]);
	          	 if(datable.Rows[RowNo]["MaFishText"] != System.Convert.DBNull)
	               MaFishText = Convert.ToString( datable.Rows[RowNo]["MaFishText"]);
	          	 if(datable.Rows[RowNo]["TarFishText"] != System.Convert.DBNull)
	               TarFishText = Convert.ToString( datable.Rows[RowNo]["TarFishText"]);
	          	 if(datable.Rows[RowNo]["BarFishText"] != System.Convert.DBNull)
	               BarFishText = Convert.ToString( datable.Rows[RowNo]["BarFishText"]);
	          	 if(datable.Rows[RowNo]["DateSaveMilady"] != System.Convert.DBNull)
	               DateSaveMilady = Convert.ToDateTime( datable.Rows[RowNo]["DateSaveMilady"]);
				 if (datable.Rows[RowNo]["DateFirstSave"] != System.Convert.DBNull)
				     DateFirstSave  = Convert.ToString(datable.Rows[RowNo]["DateFirstSave"]);
			}
			catch(Exception ee)
			{
				return("خطايي رخ داده است");
			}
			return ( "" )  ;
		} 
		

		/// <summary>
		/// When no row matches this FID, the inner Fetch fails on row 0 and returns its error text,
		/// leaving the fields unchanged.
		/// </summary>
		public string Fetch( long Id ) 
		{
			 try
			 {    
		string sql = "select * from TFish where FID =" +Id .ToString ();
		DataSet reader = WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(sql);
				return Fetch(reader, 0);
			}
			catch(Exception ee)
			{
				return("خطايي رخ داده است");
			}
		} 
		

		#region "Del"
      	/// <summary>
      	/// A non-empty string from ExecuteNonQueryParametric is passed back as the error; an empty
      	/// one is returned as the empty success result.
      	/// </summary>
      	public string Delete(long  ID)
      	{ 
			string sql=String.Format(" delete from TFish where FID ={0}" ,ID);
            try 
            {   string tmp=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
				if (tmp != String.Empty) return tmp;
				return("");
            }
            catch(Exception ee)
            {
				return("خطايي در حذف رخ داده است.");
            }
      	}
		/// <summary>
		/// The where argument is placed after the where keyword as given, so it must be a full
		/// condition without that keyword. An empty argument leaves the statement ending in where.
		/// </summary>
		public string deletebywhere(String where )
		{
			string sql=String.Format(" delete from TFish where {0}" , where );
			try 
			{ 
				string tmp=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(sql);
				if (tmp != String.Empty) return tmp;
				return("");
			}
			catch(Exception ee)
			{
				return("خطايي در حذف رخ داده است.");
			}
		}
		#endregion    
	}
}
