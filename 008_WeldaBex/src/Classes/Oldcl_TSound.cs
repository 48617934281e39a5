/*
 * Loads SID and FileName from one row of a DataSet's first table, skipping DBNull columns.
 */
using System;

namespace WeldaBex.Classes
{
	internal class Oldcl_TSound
	{
		public long SID = 0;
		public string FileName = "";

		public string Fetch(System.Data.DataSet dataset,int RowNo)
		{
			// A bad RowNo or missing column yields a fixed message; success yields an empty
			// string.
			try
			{
				if (!(dataset.Tables[0].Rows[RowNo]["SID"] == Convert.DBNull))
					SID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["SID"]);

				if (!(dataset.Tables[0].Rows[RowNo]["FileName"] == Convert.DBNull))
					FileName = Convert.ToString(dataset.Tables[0].Rows[RowNo]["FileName"]);
			}
			catch
			{return ("خطايي رخ داده است");}
			return("");
		}
	}
}
