/*
 * Maps rows of tbl_PrintNodesPropertise to and from the public fields of one instance. Reads go
 * through GetList, which joins a base SELECT to caller-supplied where and order text and runs it
 * with BaseClass.ExecuteDataset; Fetch then copies one row of the result into the fields. Writes
 * send the current field values as positional ? parameters to ExecuteNonQueryParametric and return
 * its string result. When an exception escapes, they return a fixed error message instead of
 * throwing.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;


namespace WeldaBex.Classes
{
    class cl_PrintNodesPropertise
    {
		
		/// <summary>
		/// Each field mirrors the column of the same name; Fetch fills them, and insert and
		/// Update(long) send them in the order written in their SQL.
		/// </summary>
		public long id = 0;
 		 public byte Type = 0;
 		 public byte FishOrFolder = 0;
 		 public byte EmalMoshakhasat = 0;
 		 public long PrintItem = 0;
 		 public long PrintNode = 0;
 		 public String FontName = "";
 		 public float FontSize = 0 ;
		 public byte SubTree = 0;
 		 public byte ShowFolderName = 0;
 		  /// <summary>
 		  /// Counts the rows matching WhereClause, which must carry its own where keyword, e.g. "
 		  /// where PrintNode = 5". Returns 0 when the query yields no DataSet or no row.
 		  /// </summary>
 		  public long GetCount( string WhereClause ) 
		{
		    DataSet  reader;
		    reader=GetList(" select count(id) as Tedad from tbl_PrintNodesPropertise "  , WhereClause , "" );
			if (reader==null || reader.Tables[0].Rows.Count==0) return 0;
			return Convert.ToInt64( reader.Tables[0].Rows[0][0].ToString());
		}

		#region "Get"
		/// <summary>
		/// Joins the three pieces with no separator, so WhereClause must start with where and
		/// OrderClause must begin with a space, e.g. " where id=3" + " order by id".
		/// </summary>
		public DataSet GetList( string sql   , string WhereClause , string OrderClause ) 
		{
		    DataSet    reader;
		    string MyStr=sql  + WhereClause + OrderClause ;
	    	reader=WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(MyStr);
			return reader;
		}
		
		/// <summary>
		/// Selects every column, which Fetch(DataSet,int) needs because it reads each column by
		/// name.
		/// </summary>
		public DataSet GetList( string WhereClause , string OrderClause ) 
		{
			string sql=" select * from tbl_PrintNodesPropertise ";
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
		#endregion  

					#region "Upd-Ins-Del"
			/// <summary>
			/// Rewrites every column except id for the row with this ID. The values bind to the ?
			/// marks by position, so the argument list must stay in the same order as the set
			/// clause.
			/// </summary>
			public string Update( long ID )
		{
			string instr = " update [tbl_PrintNodesPropertise] set Type = ? , FishOrFolder=? , EmalMoshakhasat = ? , PrintItem = ? , PrintNode=? , FontName=? , FontSize=? , SubTree =? , ShowFolderName = ? where id =" + ID;
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(instr, Type,FishOrFolder,EmalMoshakhasat,PrintItem,PrintNode,FontName,FontSize,SubTree,ShowFolderName);
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در ویرایش رخ داده است.");
			}
		} 
		/// <summary>
		/// Updates only EmalMoshakhasat, SubTree and ShowFolderName, matching on PrintNode plus
		/// FishOrFolder, so every row sharing that pair changes. The FishOrFolder, SubTree and
		/// ShowFolderName parameters hide the fields of the same name, so the method uses the
		/// arguments, not the instance state.
		/// </summary>
		public string Update( long MyPrintNode , byte FishOrFolder , byte MyEmalMoshakhasat , byte SubTree , byte ShowFolderName )
		{
			string instr = " update [tbl_PrintNodesPropertise] set EmalMoshakhasat = ? ,SubTree=?, ShowFolderName = ? where PrintNode =" + MyPrintNode + " AND FishOrFolder = " + FishOrFolder;
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(instr, MyEmalMoshakhasat , SubTree , ShowFolderName );
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در ویرایش رخ داده است.");
			}
		} 
		/// <summary>
		/// id is left out of the column list, so the value in the id field is never sent.
		/// </summary>
		public string insert()
		{
			string instr = @" insert into [tbl_PrintNodesPropertise] ( Type,FishOrFolder , EmalMoshakhasat , PrintItem , PrintNode , FontName , FontSize ,SubTree ,ShowFolderName ) values ( ?,?,?,?,?,?,?,?,? )";
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(instr, Type,FishOrFolder,EmalMoshakhasat,PrintItem,PrintNode,FontName,FontSize,SubTree,ShowFolderName);
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در افزودن رخ داده است.");
			}
		} 
		public string delete( long ID )
		{
			string instr = @" delete from [tbl_PrintNodesPropertise]  where id= " + ID;
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(instr);
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در افزودن رخ داده است.");
			}
		} 
		/// <summary>
		/// Where is inserted after the where keyword exactly as given, so it must be a complete
		/// condition without that keyword.
		/// </summary>
		public string deletebywhere( String Where )
		{
			string instr = @" delete from [tbl_PrintNodesPropertise]  where " + Where;
			try 
			{
			     string tempstr="";
			     tempstr=WeldaBex.Classes.BaseClass.BaseClass.ExecuteNonQueryParametric(instr);
				 return tempstr;
			}
			catch(Exception ee)
			{
				return("خطايي در افزودن رخ داده است.");
			}
		} 
		#endregion  

		/// <summary>
		/// On an empty table max(id) comes back as DBNull, which this turns into -1.
		/// </summary>
		public long GetMaxID(  ) 
		{
			DataSet reader;
			reader=GetList(" select max(id) as MaxID from tbl_PrintNodesPropertise "  , "" , "" );
			if (reader==null || reader.Tables[0].Rows.Count==0 || reader.Tables[0].Rows[0][0] == System.Convert.DBNull) return -1;
			return Convert.ToInt64( reader.Tables[0].Rows[0][0].ToString());
		}

		/// <summary>
		/// Copies row RowNo of the first table into the fields; a column holding DBNull leaves its
		/// field unchanged, so a reused instance keeps the older value. Any failure, such as RowNo
		/// out of range or a missing column, returns a fixed error message and may leave the fields
		/// partly updated. Success returns an empty string.
		/// </summary>
		public string Fetch( DataSet dataset , int RowNo ) 
		{
			 try
			 {    
	          	 if(dataset.Tables[0].Rows[RowNo]["id"] != System.Convert.DBNull)
	               id = Convert.ToInt64( dataset.Tables[0].Rows[RowNo]["id"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["Type"] != System.Convert.DBNull)
	               Type = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["Type"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["FishOrFolder"] != System.Convert.DBNull)
	               FishOrFolder = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["FishOrFolder"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["EmalMoshakhasat"] != System.Convert.DBNull)
	               EmalMoshakhasat = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["EmalMoshakhasat"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["PrintItem"] != System.Convert.DBNull)
	               PrintItem = Convert.ToInt64( dataset.Tables[0].Rows[RowNo]["PrintItem"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["PrintNode"] != System.Convert.DBNull)
	               PrintNode = Convert.ToInt64( dataset.Tables[0].Rows[RowNo]["PrintNode"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["FontName"] != System.Convert.DBNull)
	               FontName = dataset.Tables[0].Rows[RowNo]["FontName"].ToString();
	          	 if(dataset.Tables[0].Rows[RowNo]["FontSize"] != System.Convert.DBNull)
	               FontSize = Convert.ToSingle( dataset.Tables[0].Rows[RowNo]["FontSize"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["SubTree"] != System.Convert.DBNull)
	               SubTree = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["SubTree"]);
	          	 if(dataset.Tables[0].Rows[RowNo]["ShowFolderName"] != System.Convert.DBNull)
	               ShowFolderName = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowFolderName"]);
			}
			catch(Exception ee)
			{
				return("خطايي رخ داده است");
			}
			return ( "" )  ;
		} 
		
		/// <summary>
		/// When no row has this Id, Fetch(DataSet,int) fails on row 0 and returns its error
		/// message, leaving the fields as they were.
		/// </summary>
		public string Fetch( long Id ) 
		{
			 try
			 {    
				String sql = "select * from tbl_PrintNodesPropertise where Id=" + Id.ToString();
				DataSet reader = WeldaBex.Classes.BaseClass.BaseClass.ExecuteDataset(sql);
				return Fetch(reader, 0);
			}
			catch(Exception ee)
			{
				return("خطايي رخ داده است");
			}
		} 
	}
}
