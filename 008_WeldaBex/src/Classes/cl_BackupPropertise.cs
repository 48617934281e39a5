/*
 * Maps tbl_BackupPropertise rows to public fields, one field per column. GetList builds its SQL by
 * plain concatenation. Update writes the fields back through positional parameters, and Fetch
 * reads them from the first matching row. Failures come back as message strings, not exceptions.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
    /// <summary>
    /// Holds one row of tbl_BackupPropertise (a backup schedule of a bank). Every call goes to
    /// the database at BaseClass.HelPath.
    /// </summary>
    class cl_BackupPropertise
    {
        public long id = 0;
        public string Address = "";
        public long countb = 0;
        public long Timeing = 0;
        public long TypeTimeing = 0;
        public long Sound = 0;
        public string Tarbacking = "";
        public long idBank = 0;

        /// <summary>
        /// The pieces are joined with no separator, so WhereClause and OrderClause must bring their
        /// own leading space and keyword; for example, " where id=3" gives " select * from
        /// tbl_BackupPropertise where id=3".
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            return BaseClass.BaseClass.ExecuteDataset(sql + WhereClause + OrderClause, BaseClass.BaseClass.HelPath);
        }
        public DataSet GetList(string WhereClause, string OrderClause)
        {
            return GetList(" select * from tbl_BackupPropertise", WhereClause, OrderClause);
        }
        public DataSet GetList()
        {
            return GetList("", "");
        }

        public string Update(long ID)
        {
            // Only ID is concatenated into the text; the seven ? placeholders are filled in order,
            // so the argument order below must stay Address, countb, Timeing, TypeTimeing, Sound,
            // Tarbacking, idBank.
            string sql = " update [tbl_BackupPropertise] set Address=?,countb=?,Timeing=?,TypeTimeing=?,Sound=?,Tarbacking=?,idBank=? where id = " + ID;
            try
            {
                // The id field is not written; the ID argument alone chooses the row to update.
                return BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sql, BaseClass.BaseClass.HelPath, Address, countb, Timeing, TypeTimeing, Sound, Tarbacking, idBank);
            }
            catch (Exception)
            {
                // Any exception becomes this fixed message string, so callers test the returned
                // string rather than catching an exception.
                return "خطايي در ویرایش رخ داده است.";
            }
        }

        /// <summary>
        /// If no row matches, the fields stay as they were. DBNull columns leave their fields
        /// unchanged.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                DataSet dataset = GetList(" where id=" + Id, "");
                // A missing row returns the same empty string as a successful load, so callers
                // cannot tell the two apart from the result.
                if (dataset.Tables[0].Rows.Count == 0)
                    return "";
                DataRow row = dataset.Tables[0].Rows[0];
                if (row["id"] != DBNull.Value) id = Convert.ToInt64(row["id"]);
                if (row["Address"] != DBNull.Value) Address = Convert.ToString(row["Address"]);
                if (row["countb"] != DBNull.Value) countb = Convert.ToInt64(row["countb"]);
                if (row["Timeing"] != DBNull.Value) Timeing = Convert.ToInt64(row["Timeing"]);
                if (row["TypeTimeing"] != DBNull.Value) TypeTimeing = Convert.ToInt64(row["TypeTimeing"]);
                if (row["Sound"] != DBNull.Value) Sound = Convert.ToInt64(row["Sound"]);
                if (row["Tarbacking"] != DBNull.Value) Tarbacking = Convert.ToString(row["Tarbacking"]);
                if (row["idBank"] != DBNull.Value) idBank = Convert.ToInt64(row["idBank"]);
            }
            catch (Exception)
            {
                // Fields assigned before the failing column keep their new values; if countb fails
                // to convert, id and Address are already overwritten.
                return "خطايي رخ داده است";
            }
            return "";
        }
    }
}
