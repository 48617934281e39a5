/*
 * Loads the NID, PID and Title columns of one row of a DataSet's first table into public fields; a
 * DBNull column leaves its field unchanged.
 */
using System;

namespace WeldaBex.Classes
{


	internal class Oldcl_TNemayeh
	{
		public long NID = 0;
		public long PID = 0;
		public	string Title  = "";

		public Oldcl_TNemayeh()
		{
			
		}

		public string Fetch(System.Data.DataSet dataset,int RowNo)
		{
			// Any exception returns a fixed message instead of an empty string, and fields already
			// set before the failure keep their new values.
			try
			{
				if (!(dataset.Tables[0].Rows[RowNo]["NID"] == Convert.DBNull))
					NID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["NID"]);
				if (!(dataset.Tables[0].Rows[RowNo]["PID"] == Convert.DBNull))
					PID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["PID"]);
				if (!(dataset.Tables[0].Rows[RowNo]["Title"] == Convert.DBNull))
					Title = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Title"]);
			}
			catch
			{return ("خطايي رخ داده است");}
			return("");
		}
	}
}
