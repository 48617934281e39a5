/*
 * Maps one row of tbl_PrintNodesPropertiseItem onto public fields and moves it to and from the
 * database through the static helpers in BaseClass.BaseClass. Reads go through the GetList
 * overloads, which join SQL fragments and return a DataSet; Fetch then copies a chosen row of that
 * DataSet into the fields. Writes go the other way: a caller sets the fields and calls insert or
 * Update, which pass them as positional parameters in a fixed order. Each write method catches any
 * exception and returns a fixed error message string instead of throwing, so callers must check
 * the returned string.
 */
using System;
using System.Data;
using System.Windows.Forms;

using WeldaBex.Classes.BaseClass;


namespace WeldaBex.Classes
{
	/// <summary>
	/// One instance holds one record at a time; fields keep whatever was last assigned or fetched,
	/// so a reused instance carries old values into any column a later Fetch finds null.
	/// </summary>
	internal class cl_PrintNodesPropertiseItem
	{
		
		/// <summary>
		/// Row key; Fetch reads it, but insert and Update never write it, and Update takes its
		/// target key as an argument instead.
		/// </summary>
		public long id=0 ;
		/// <summary>
		/// This and every flag below is a Byte, so Fetch throws an OverflowException, caught there,
		/// if a column holds a value outside 0 to 255.
		/// </summary>
		public Byte  Type =0; 
		public Byte  EmalMoshakhasat =0; 
		/// <summary>
		/// PrintItem and PrintNode are long keys; UpdateEmalMoshakhasat selects its rows by
		/// PrintNode.
		/// </summary>
		public long  PrintItem=0 ;  
		public long  PrintNode=0 ; 
		/// <summary>
		/// Each base name from here through ShowTarikh comes as a triple: the plain flag, its Lable
		/// flag and its Ola flag, bound and read in that same order.
		/// </summary>
		public Byte   ShowMatn =0 ;
		public Byte   ShowMatnLable =0 ;
		public Byte   ShowMatnOla =0 ; 
		public Byte   ShowTar =0 ; 
		public Byte   ShowTarLable =0 ; 
		public Byte   ShowTarOla =0 ; 
		public Byte   ShowBar =0 ; 
		public Byte   ShowBarLable =0 ; 
		public Byte   ShowBarOla =0 ; 
		public Byte   ShowKho  =0 ;
		public Byte   ShowKhoLable =0 ; 
		public Byte   ShowKhoOla =0 ; 
		public Byte   ShowManba =0 ; 
		public Byte   ShowManbaLable =0 ; 
		public Byte   ShowManbaOla =0 ; 
		public Byte   ShowMozu =0 ; 
		public Byte   ShowMozuLable =0 ; 
		public Byte   ShowMozuOla =0 ; 
		public Byte   ShowMokhatab =0 ; 
		public Byte   ShowMokhatabLable =0 ; 
		public Byte   ShowMokhatabOla =0 ; 
		public Byte   ShowMonasebat =0 ; 
		public Byte   ShowMonasebatLable =0 ; 
		public Byte   ShowMonasebatOla =0 ; 
		public Byte   ShowGrooh =0 ; 
		public Byte   ShowGroohLable =0 ; 
		public Byte   ShowGroohOla =0 ; 
		public Byte   ShowShomarehFish =0 ; 
		public Byte   ShowShomarehFishLable =0 ; 
		public Byte   ShowShomarehFishOla  =0 ;
		public Byte   ShowNevisandeh =0 ; 
		public Byte   ShowNevisandehLable =0 ; 
		public Byte   ShowNevisandehOla =0 ; 
		public Byte   ShowTarikh =0 ; 
		public Byte   ShowTarikhLable =0 ; 
		public Byte   ShowTarikhOla =0 ; 

		/// <summary>
		/// SubTree and ShowLable, together with EmalMoshakhasat, can also be set for all rows of
		/// one PrintNode at once by UpdateEmalMoshakhasat.
		/// </summary>
		public Byte   SubTree =0 ; 
		public Byte   ShowLable =0 ; 
		public Byte   ShowGhaleb =0 ; 
		public Byte   ShowGhalebLable =0 ; 
		public Byte   ShowGhalebOla =0 ; 

		/// <summary>
		/// Counts the rows matching WhereClause. The clause is appended directly after the table
		/// name, so it must bring its own " where ": " where PrintNode=5" gives "... from
		/// tbl_PrintNodesPropertiseItem  where PrintNode=5". Returns 0 when no DataSet or no row
		/// comes back.
		/// </summary>
		public long GetCount(string WhereClause )
		{
			DataSet dts = GetList (" select count(id) as Tedad from tbl_PrintNodesPropertiseItem " , WhereClause , "");
			if(dts ==null || dts.Tables[0].Rows.Count==0 )
				return 0;
			return  Convert.ToInt64(dts.Tables[0].Rows[0][0].ToString());

		}

		#region GetList
		/// <summary>
		/// Base overload: concatenates sql, WhereClause and OrderClause with no separators, so each
		/// fragment must carry its own leading space and keyword, for example " where id=3" and "
		/// order by id".
		/// </summary>
		public DataSet GetList(string sql,string WhereClause ,string OrderClause)
		{
			DataSet mydata;
			string s=sql +WhereClause + OrderClause;
			mydata=BaseClass.BaseClass.ExecuteDataset(s);
			return mydata;
		}
		/// <summary>
		/// Selects all columns; the two shorter overloads below pass empty strings for the clauses
		/// they omit.
		/// </summary>
		public DataSet GetList(string WhereClause ,string OrderClause)
		{
			string sql=" select * from tbl_PrintNodesPropertiseItem " ;
			return (GetList(sql , WhereClause , OrderClause));
		}
		public DataSet GetList(string WhereClause )
		{
			return(GetList(WhereClause , ""));
		}
		public DataSet GetList()
		{
			return(GetList("" , ""));
		}
		#endregion

		#region
		/// <summary>
		/// Overwrites every column except id for the row whose id equals the ID argument, using the
		/// current field values; this.id plays no part.
		/// </summary>
		public string Update(long ID )
		{
			// The placeholders are positional, so the argument list in the next call must keep
			// exactly this column order; a new column has to go in at the same position in both
			// places.
			string query=" update [tbl_PrintNodesPropertiseItem] set  Type =? , EmalMoshakhasat=?, PrintItem=?,PrintNode=?,ShowMatn=?,ShowMatnLable=?,ShowMatnOla=?,ShowTar=?,ShowTarLable=?,ShowTarOla=?,ShowBar=?,ShowBarLable=?,ShowBarOla=?, ShowKho=?,ShowKhoLable=?,ShowKhoOla=?,ShowManba=?,ShowManbaLable=?,ShowManbaOla=?,ShowMozu=?,ShowMozuLable=?,ShowMozuOla=?,ShowMokhatab=?,ShowMokhatabLable=?,ShowMokhatabOla=?,ShowMonasebat=?,ShowMonasebatLable=?,ShowMonasebatOla=?,ShowGrooh=?,ShowGroohLable=?,ShowGroohOla=?,ShowShomarehFish=?, ShowShomarehFishLable=?,ShowShomarehFishOla=?,ShowNevisandeh=?,ShowNevisandehLable=?,ShowNevisandehOla=?,ShowTarikh=?,ShowTarikhLable =?,ShowTarikhOla=? , SubTree =?,ShowLable=?,ShowGhaleb=?,ShowGhalebLable=?,ShowGhalebOla=? where id = " + ID ;
			try
			{
				string Result="";
				// Returns whatever the helper reports; only an exception is turned into the fixed
				// message.
				Result = BaseClass.BaseClass.ExecuteNonQueryParametric(query,Type ,EmalMoshakhasat, PrintItem,PrintNode,ShowMatn,ShowMatnLable,ShowMatnOla,ShowTar,ShowTarLable,ShowTarOla,ShowBar,ShowBarLable,ShowBarOla,ShowKho,ShowKhoLable,ShowKhoOla,ShowManba,ShowManbaLable,ShowManbaOla,ShowMozu,ShowMozuLable,ShowMozuOla,ShowMokhatab,ShowMokhatabLable,ShowMokhatabOla,ShowMonasebat,ShowMonasebatLable,ShowMonasebatOla,ShowGrooh,ShowGroohLable,ShowGroohOla,ShowShomarehFish,ShowShomarehFishLable,ShowShomarehFishOla,ShowNevisandeh,ShowNevisandehLable,ShowNevisandehOla,ShowTarikh,ShowTarikhLable,ShowTarikhOla , SubTree ,ShowLable ,ShowGhaleb ,ShowGhalebLable ,ShowGhalebOla );
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}

		/// <summary>
		/// The filter is on PrintNode, not id, so every row of that node gets the same three values
		/// in one statement; the instance fields are not used.
		/// </summary>
		public string UpdateEmalMoshakhasat(long ID , byte MyEmalMoshakhasat , byte MySubTree , byte MyShowLable  )
		{
			string query=" update [tbl_PrintNodesPropertiseItem] set EmalMoshakhasat = ? ,SubTree = ? ,ShowLable = ? where PrintNode = "+ ID ;
			try
			{
				string Result="";
				Result = BaseClass.BaseClass.ExecuteNonQueryParametric(query, MyEmalMoshakhasat,MySubTree,MyShowLable );
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}

		#endregion


		/// <summary>
		/// Inserts the current field values as a new row; id is absent from the column list, so
		/// that field is not written.
		/// </summary>
		public string insert()
		{
		 // Same column order as Update; the placeholders must match the arguments of the call
		 // below one for one.
		 string query=" insert into [tbl_PrintNodesPropertiseItem] ( Type , EmalMoshakhasat, PrintItem,PrintNode,ShowMatn,ShowMatnLable,ShowMatnOla,ShowTar,ShowTarLable,ShowTarOla,ShowBar,ShowBarLable,ShowBarOla,ShowKho,ShowKhoLable,ShowKhoOla,ShowManba,ShowManbaLable,ShowManbaOla,ShowMozu,ShowMozuLable,ShowMozuOla,ShowMokhatab,ShowMokhatabLable,ShowMokhatabOla,ShowMonasebat,ShowMonasebatLable,ShowMonasebatOla,ShowGrooh,ShowGroohLable,ShowGroohOla,ShowShomarehFish,ShowShomarehFishLable,ShowShomarehFishOla,ShowNevisandeh,ShowNevisandehLable,ShowNevisandehOla,ShowTarikh,ShowTarikhLable,ShowTarikhOla , SubTree , ShowLable ,ShowGhaleb,ShowGhalebLable,ShowGhalebOla) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,? )";
		try
		{
			string Result="";
			Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, Type ,EmalMoshakhasat, PrintItem,PrintNode,ShowMatn,ShowMatnLable,ShowMatnOla,ShowTar,ShowTarLable,ShowTarOla,ShowBar,ShowBarLable,ShowBarOla,ShowKho,ShowKhoLable,ShowKhoOla,ShowManba,ShowManbaLable,ShowManbaOla,ShowMozu,ShowMozuLable,ShowMozuOla,ShowMokhatab,ShowMokhatabLable,ShowMokhatabOla,ShowMonasebat,ShowMonasebatLable,ShowMonasebatOla,ShowGrooh,ShowGroohLable,ShowGroohOla,ShowShomarehFish,ShowShomarehFishLable,ShowShomarehFishOla,ShowNevisandeh,ShowNevisandehLable,ShowNevisandehOla,ShowTarikh,ShowTarikhLable,ShowTarikhOla, SubTree , ShowLable , ShowGhaleb,ShowGhalebLable,ShowGhalebOla );
			return Result;
		}
		catch(Exception )
		{
			return ("خطايي در افزودن رخ داده است.");
		}
		}
		/// <summary>
		/// Removes the single row with the given id; the empty object array means no parameters are
		/// bound.
		/// </summary>
		public string delete(long ID)
		{
		 string query=" delete from [tbl_PrintNodesPropertiseItem]  where id= "+ ID;
		try
		{
			string Result="";
			Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, new object[]{});
			return Result;
		}
		catch(Exception )
		{
			return ("خطايي در افزودن رخ داده است.");
		}
		}
		/// <summary>
		/// Where is placed after a fixed " where ", so unlike GetList it must not repeat the
		/// keyword; "PrintNode=5" deletes every row of that node.
		/// </summary>
		public string deletebywhere(string Where)
		{
		 string query=" delete from [tbl_PrintNodesPropertiseItem]  where " + Where;
		try
		{
			string Result="";
			Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, new object[]{});
			return Result;
		}
		catch(Exception )
		{
			return ("خطايي در افزودن رخ داده است.");
		}
		}
		/// <summary>
		/// Returns the highest id, or -1 when the table is empty, because max over no rows yields
		/// one row holding a database null.
		/// </summary>
		public long GetMaxID()
		{
			DataSet dts = GetList (" select max(id) as MaxID from tbl_PrintNodesPropertiseItem " , "" , "");
			if(dts ==null || dts.Tables[0].Rows.Count==0 || dts.Tables[0].Rows[0][0] == System.Convert.DBNull )
				return -1;
			return  Convert.ToInt64(dts.Tables[0].Rows[0][0].ToString());

		}
		/// <summary>
		/// Copies row RowNo of the first table into the fields, column by column. A null column
		/// leaves its field unchanged instead of zeroing it. Any failure, such as a missing column,
		/// RowNo past the last row, a null dataset or an out-of-range byte, is caught and returns a
		/// fixed message; fields assigned before the failing column keep their new values. An empty
		/// string means every column was read.
		/// </summary>
		public string Fetch (System.Data.DataSet dataset, int RowNo)
		{
			try
			{
				// System.Convert.DBNull is DBNull.Value, so this check detects a database null in
				// the column.
				if(dataset.Tables[0].Rows[RowNo]["id"] != System.Convert.DBNull )
				  id = Convert.ToInt64( dataset.Tables[0].Rows[RowNo]["id"]);

				if(dataset.Tables[0].Rows[RowNo]["Type"] != System.Convert.DBNull )
					Type = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["Type"]);

				if(dataset.Tables[0].Rows[RowNo]["EmalMoshakhasat"] != System.Convert.DBNull )
					EmalMoshakhasat = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["EmalMoshakhasat"]);

				if(dataset.Tables[0].Rows[RowNo]["PrintItem"] != System.Convert.DBNull )
					PrintItem = Convert.ToInt64( dataset.Tables[0].Rows[RowNo]["PrintItem"]);

				if(dataset.Tables[0].Rows[RowNo]["PrintNode"] != System.Convert.DBNull )
					PrintNode = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["PrintNode"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowMatn"] != System.Convert.DBNull )
					ShowMatn = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMatn"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowMatnLable"] != System.Convert.DBNull )
					ShowMatnLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMatnLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowMatnOla"] != System.Convert.DBNull )
					ShowMatnOla = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMatnOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowTar"] != System.Convert.DBNull )
					ShowTar = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowTar"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowTarLable"] != System.Convert.DBNull )
					ShowTarLable  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowTarLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowTarOla"] != System.Convert.DBNull )
					ShowTarOla = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowTarOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowBar"] != System.Convert.DBNull )
					ShowBar = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowBar"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowBarLable"] != System.Convert.DBNull )
					ShowBarLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowBarLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowBarOla"] != System.Convert.DBNull )
					ShowBarOla  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowBarOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowKho"] != System.Convert.DBNull )
					ShowKho = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowKho"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowKhoLable"] != System.Convert.DBNull )
					ShowKhoLable  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowKhoLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowKhoOla"] != System.Convert.DBNull )
					ShowKhoOla = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowKhoOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowManba"] != System.Convert.DBNull )
					ShowManba = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowManba"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowManbaLable"] != System.Convert.DBNull )
					ShowManbaLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowManbaLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowManbaOla"] != System.Convert.DBNull )
					ShowManbaOla  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowManbaOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowMozu"] != System.Convert.DBNull )
					ShowMozu = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMozu"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowMozuLable"] != System.Convert.DBNull )
					ShowMozuLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMozuLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowMozuOla"] != System.Convert.DBNull )
					ShowMozuOla  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMozuOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowMokhatab"] != System.Convert.DBNull )
					ShowMokhatab  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMokhatab"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowMokhatabLable"] != System.Convert.DBNull )
					ShowMokhatabLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMokhatabLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowMokhatabOla"] != System.Convert.DBNull )
					ShowMokhatabOla  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMokhatabOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowMonasebat"] != System.Convert.DBNull )
					ShowMonasebat = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMonasebat"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowMonasebatLable"] != System.Convert.DBNull )
					ShowMonasebatLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMonasebatLable"]);

                      if(dataset.Tables[0].Rows[RowNo]["ShowMonasebatOla"] != System.Convert.DBNull )
					ShowMonasebatOla  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowMonasebatOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowGrooh"] != System.Convert.DBNull )
					ShowGrooh = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowGrooh"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowGroohLable"] != System.Convert.DBNull )
					ShowGroohLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowGroohLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowGroohOla"] != System.Convert.DBNull )
					ShowGroohOla  = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowGroohOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowShomarehFish"] != System.Convert.DBNull )
					ShowShomarehFish = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowShomarehFish"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowShomarehFishLable"] != System.Convert.DBNull )
					ShowShomarehFishLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowShomarehFishLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowShomarehFishOla"] != System.Convert.DBNull )
					ShowShomarehFishOla = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowShomarehFishOla"]);


				if(dataset.Tables[0].Rows[RowNo]["ShowNevisandeh"] != System.Convert.DBNull )
					ShowNevisandeh = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowNevisandeh"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowNevisandehLable"] != System.Convert.DBNull )
					ShowNevisandehLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowNevisandehLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowNevisandehOla"] != System.Convert.DBNull )
					ShowNevisandehOla = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowNevisandehOla"]);

				
				if(dataset.Tables[0].Rows[RowNo]["ShowTarikh"] != System.Convert.DBNull )
					ShowTarikh = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowTarikh"]);
				
				if(dataset.Tables[0].Rows[RowNo]["ShowTarikhLable"] != System.Convert.DBNull )
					ShowTarikhLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowTarikhLable"]);
				
				if(dataset.Tables[0].Rows[RowNo]["ShowTarikhOla"] != System.Convert.DBNull )
					ShowTarikhOla = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowTarikhOla"]);

				// SubTree and ShowLable sit between the Tarikh and Ghaleb triples, the same place
				// they hold in the write statements.
				if(dataset.Tables[0].Rows[RowNo]["SubTree"] != System.Convert.DBNull )
					SubTree = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["SubTree"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowLable"] != System.Convert.DBNull )
                     ShowLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowGhaleb"] != System.Convert.DBNull )
					ShowGhaleb = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowGhaleb"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowGhalebLable"] != System.Convert.DBNull )
					ShowGhalebLable = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowGhalebLable"]);

				if(dataset.Tables[0].Rows[RowNo]["ShowGhalebOla"] != System.Convert.DBNull )
					ShowGhalebOla = Convert.ToByte( dataset.Tables[0].Rows[RowNo]["ShowGhalebOla"]);
				
			}
			catch(Exception )
			{
				return ("خطايي رخ داده است");
			}

			return "";
		}

		/// <summary>
		/// Loads the row whose Id equals the argument; when no row matches, the inner Fetch fails
		/// on row 0 and returns its message, so an empty string means a row was found and read.
		/// </summary>
		public string Fetch(long Id)
		{
			try
			{
				string sql ="select * from tbl_PrintNodesPropertiseItem where Id="+ Id;
				DataSet dts = BaseClass.BaseClass.ExecuteDataset(sql);
				return Fetch(dts,0);
			}
			catch(Exception )
			{
				return ("خطايي رخ داده است");            
			}
		}


		}
	}
