/*
 * Maps rows of the TNemayeh table, where each row has its own NID, a parent PID, a level Sath, a
 * ParentPath and an Olaviat, onto fields and back through the static helpers in
 * BaseClass.BaseClass. Reads build SQL by concatenation and Fetch copies a DataSet row into the
 * fields; writes bind values as positional parameters and return the helper's string, or a fixed
 * message when an exception occurs. Several delete methods remove whole levels under a given
 * parent, and some overloads take a connection string to work against another database.
 */
using System;
using System.Data;
using System.Windows.Forms;

using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
	internal class cl_TNemayeh
	{
		public Int64 NID=0;
		public Int64 PID=0;
		public string Title="" ;
		public Int64 Sath=0;
		public string ParentPath="" ;
		public Int64 Olaviat=0;
		
		#region GetList
		public DataSet GetList(string sql,string WhereClause ,string OrderClause)
		{
			DataSet mydata;
			string s=sql +WhereClause + OrderClause;
			mydata=BaseClass.BaseClass.ExecuteDataset(s);
			return mydata;
		}
		public DataSet GetList(string WhereClause ,string OrderClause)
		{
			string sql="select * from TNemayeh " ;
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
		/// Changes only Title for the row with this NID; the instance fields are not touched.
		/// </summary>
		public string Update(Int64 NID , string Title  )
		{
			string query=" update [TNemayeh] set Title = ? where NID ="+ NID ;
			try
			{
				string Result="";
				Result = BaseClass.BaseClass.ExecuteNonQueryParametric(query,Title );
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}
		#endregion

		#region
		public string Delete(Int64 NID )
		{
			string query=" delete from [TNemayeh]  where NID ="+ NID;
			try
			{
				string Result="";
				Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, new object[]{});
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}
		#endregion

		#region
		public string DeleteByWhere(string Where)
		{
			string query=" delete from [TNemayeh]  where " + Where;
			try
			{
				string Result="";
				Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, new object[]{});
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}
		#endregion

		#region
		/// <summary>
		/// Removes the Sath 2 rows whose parent is MozuKolliID; their own Sath 3 children are left
		/// in place.
		/// </summary>
		public string DeleteMozuAmByMozuKolliID(Int64 MozuKolliID)
		{
			string query=string.Format(" delete from [TNemayeh]  where  Sath ={0} and PID ={1} ",2 ,MozuKolliID );
			try
			{
				string Result="";
				Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, new object[]{});
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}
		#endregion

		#region
		/// <summary>
		/// Removes the Sath 3 rows directly under the given Sath 2 row.
		/// </summary>
		public string DeleteMozuKhasByMozuAmID(Int64 MozuAmID)
		{
			string query=string.Format(" delete from [TNemayeh]  where  Sath ={0} and PID ={1} " , 3 , MozuAmID );
			try
			{
				string Result="";
				Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, new object[]{});
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}
		#endregion

		#region
		public string DeleteMozuKhasByMozuKolliID(Int64 MozuKolliID)
		{
			// Removes grandchildren: Sath 3 rows whose parent is a Sath 2 row under MozuKolliID.
			// If node 10 has Sath 2 child 20 with Sath 3 child 30, this deletes 30 only. Run it
			// before DeleteMozuAmByMozuKolliID, since once 20 is gone the subquery finds nothing
			// and 30 stays.
			string query=string.Format(" delete from [TNemayeh]  where  Sath ={0} and PID in ( select NID from [TNemayeh]  where Sath = {1} And PID = {2}) " , 3 , 2 , MozuKolliID);
			try
			{
				string Result="";
				Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query, new object[]{});
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}
		#endregion

		/// <summary>
		/// NID is left out of the column list, so this.NID is not written; insert1 is the variant
		/// that writes it.
		/// </summary>
		public string insert()
		{
		 string query=" insert into [TNemayeh] (PID,Title,Sath,ParentPath,Olaviat) values ( ?,?,?,?,? )";
		try
		{
			string Result="";
			Result =BaseClass.BaseClass.ExecuteNonQueryParametric(query,this.PID,this.Title,this.Sath,this.ParentPath,this.Olaviat);
			return Result;
		}
		catch(Exception )
		{
			return ("خطايي در افزودن رخ داده است.");
		}
		}

		/// <summary>
		/// Same insert as above, sent over the given connection string instead of the default one.
		/// </summary>
		public string insert(string ConectionStr)
		{
		 string query=" insert into [TNemayeh] (PID,Title,Sath,ParentPath,Olaviat) values ( ?,?,?,?,? )";
		try
		{
			string Result="";
			Result =BaseClass.BaseClass.ExecuteNonQueryParametricByConection(query,ConectionStr,this.PID,this.Title,this.Sath,this.ParentPath,this.Olaviat);
			return Result;
		}
		catch(Exception )
		{
			return ("خطايي در افزودن رخ داده است.");
		}
		}

		/// <summary>
		/// Writes NID explicitly along with the other five fields, so the caller must set NID
		/// before calling.
		/// </summary>
		public string insert1(string ConectionStr)
		{
		 string query=" insert into [TNemayeh] (NID,PID,Title,Sath,ParentPath,Olaviat) values (?,?,?,?,?,? )";
		try
		{
			string Result="";
			Result =BaseClass.BaseClass.ExecuteNonQueryParametricByConection(query,ConectionStr,this.NID,this.PID,this.Title,this.Sath,this.ParentPath ,this.Olaviat);
			return Result;
		}
		catch(Exception )
		{
			return ("خطايي در افزودن رخ داده است.");
		}
		}

		/// <summary>
		/// Highest NID, or -1 when the table is empty and max yields a database null.
		/// </summary>
		public long GetMaxID()
		{
			DataSet dts = GetList (" select max(NID) as MaxID from TNemayeh " , "" , "");
			if(dts ==null || dts.Tables[0].Rows.Count==0 || dts.Tables[0].Rows[0][0] == DBNull.Value )
				return -1;
			return  Convert.ToInt64(dts.Tables[0].Rows[0][0].ToString());

		}

		public long GetMaxID(string ConectionStr)
		{
			DataSet dts = BaseClass.BaseClass.ExecuteDataset(" select max(NID) as MaxID from TNemayeh " , ConectionStr);
			if(dts ==null || dts.Tables[0].Rows.Count==0 || dts.Tables[0].Rows[0][0] == DBNull.Value )
				return -1;
			return  Convert.ToInt64(dts.Tables[0].Rows[0][0].ToString());

		}

		/// <summary>
		/// Where is appended right after the table name, so it must include its own " where ".
		/// </summary>
		public long GetCount( string Where )
		{
			DataSet dts = GetList (" select count(NID) as countID from TNemayeh " , Where , "");
			if(dts ==null || dts.Tables[0].Rows.Count==0 )
				return 0;
			return  Convert.ToInt64(dts.Tables[0].Rows[0][0].ToString());

		}

		/// <summary>
		/// The prefix already ends in "where", so Where must be just the condition, such as
		/// "NID=4". Returns a fixed not-found message when nothing matches, otherwise the result of
		/// reading the first row.
		/// </summary>
		public string Fetch(string Where)
		{
			DataSet dts = GetList (" select * from TNemayeh  where " , Where , "");
			if(dts ==null || dts.Tables[0].Rows.Count==0 )
			 return " سطری پیدا نشد ";
			else
				return Fetch(dts,0);
		}

		/// <summary>
		/// A null column leaves its field as it was; any failure is caught and returns a fixed
		/// message, with fields set before the failure already changed. An empty string means
		/// success.
		/// </summary>
		public string Fetch(System.Data.DataSet dataset, int RowNo)
		{
			try
			{
				if(dataset.Tables[0].Rows[RowNo]["NID"] != System.Convert.DBNull)
				  NID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["NID"]);

				if(dataset.Tables[0].Rows[RowNo]["PID"] != System.Convert.DBNull)
				  PID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["PID"]);

				if(dataset.Tables[0].Rows[RowNo]["Title"] != System.Convert.DBNull)
				  Title = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Title"]);

				if(dataset.Tables[0].Rows[RowNo]["Sath"] != System.Convert.DBNull)
				  Sath = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Sath"]);

				if(dataset.Tables[0].Rows[RowNo]["ParentPath"] != System.Convert.DBNull)
				  ParentPath = Convert.ToString(dataset.Tables[0].Rows[RowNo]["ParentPath"]);

				if(dataset.Tables[0].Rows[RowNo]["Olaviat"] != System.Convert.DBNull)
					Olaviat = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Olaviat"]);
			}
			catch(Exception )
			{
				return ("خطايي رخ داده است");
			}

			return "";
		}

		/// <summary>
		/// Looks the row up by NID; a missing row makes the inner Fetch fail on row 0 and return
		/// its message.
		/// </summary>
		public string Fetch(long Id)
		{
			try
			{
				string sql ="select * from TNemayeh where NID="+ Id;
				DataSet dts = BaseClass.BaseClass.ExecuteDataset(sql);
				return Fetch(dts,0);
			}
			catch(Exception )
			{
				return ("خطايي رخ داده است");            
			}
		}

		/// <summary>
		/// The new value is bound as a double parameter, while insert binds the Int64 field.
		/// </summary>
		public string UpdateOlaviat(Int64 NID , double Olaviat  )
		{
			string query=" update [TNemayeh] set Olaviat = ?  where NID = "+ NID ;
			try
			{
				string Result="";
				Result = BaseClass.BaseClass.ExecuteNonQueryParametric(query,Olaviat );
				return Result;
			}
			catch(Exception )
			{
				return ("خطايي در ویرایش رخ داده است.");
			}
		}
		
	}
}
