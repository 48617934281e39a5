/*
 * Reads and writes rows of tbl_FishManaba through the static helpers of BaseClass.BaseClass:
 * ExecuteDataset for reads, and ExecuteNonQueryParametric or ExecuteNonQueryParametricByConection
 * for writes. A caller fills the public fields in one of three ways: directly, through Fetch from
 * a dataset row or an Id, or through ChangeAllPro from a row of another shape. It then calls
 * Insert or Update(long), which send those fields as positional ? parameters. The write methods
 * return the helper's string when it is non-empty and a fixed message when an exception is caught.
 * The batch Update(string, ...) chains GetList, Fetch(long) and Update(long) for each matched row,
 * so the same instance fields are overwritten on every pass.
 */
using System;
using System.Data;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes
{
    class cl_FishManaba
    {
        /// <summary>
        /// Starts at 0 and is filled by Fetch. Insert and Insert(string) leave it out of the column
        /// list, and only Insert1 sends it as a value.
        /// </summary>
        public long Id = 0;
        /// <summary>
        /// Kind code that decides which Pro fields ChangeAllPro and the batch Update fill. The
        /// values 0 to 5 are listed below.
        /// </summary>
        public byte SoTitel;
        // 0=دارای زیر شاخه
        // 1=بدون زیر شاخه 
        // 2=دارای زیر شاخه ولی هنوز زیر شاخه ای ندارد
        // 3=دارای تایتل و معنی
        // 4=دارای تایتل و دو فیلد دیگر
        // 5=دارای تایتل معنی ومتن
        public long FID;
        /// <summary>
        /// Pro1 to Pro10 start as empty strings rather than null. Which of them carry data depends
        /// on SoTitel; for example, kind 5 uses Pro1, Pro4 and Pro6.
        /// </summary>
        public string Pro1 = "";
        public string Pro2 = "";
        public string Pro3 = "";
        public string Pro4 = "";
        public string Pro5 = "";
        public string Pro6 = "";
        public string Pro7 = "";
        public string Pro8 = "";
        public string Pro9 = "";
        public string Pro10 = "";
        /// <summary>
        /// Starts at -1 and is written by Insert and Update like any other column. Fetch replaces
        /// it only when the row's State is not DBNull.
        /// </summary>
        public long State = -1;
        /// <summary>
        /// Holds the last count that GetCount read successfully. It is left unchanged when GetCount
        /// returns -1.
        /// </summary>
        public long Count;
        /// <summary>
        /// Joins the three texts with no separator, so WhereClause and OrderClause must carry their
        /// own keywords and spacing. For example, "select * from tbl_FishManaba " + "where FID=3" +
        /// " order by Id" gives one statement. Every other overload and GetMaxID end here.
        /// </summary>
        public System.Data.DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            System.Data.DataSet dataset;
            string connectionstring;

            connectionstring = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(connectionstring);

            return dataset;
        }
        public System.Data.DataSet GetList(string WhereClause, string OrderClause)
        {
            // The trailing space lets a WhereClause such as "where State=1" be appended directly.
            string sql = @"select * from tbl_FishManaba ";

            return (GetList(sql, WhereClause, OrderClause
                   ));
        }
        public System.Data.DataSet GetList(string WhereClause)
        {
            return GetList(WhereClause, "");
        }
        public System.Data.DataSet GetList()
        {
            return GetList("", "");
        }
        /// <summary>
        /// WhereClause is appended after the table name, so it must start with "where" or be empty.
        /// The method returns -1 when the result has no row or any exception occurs.
        /// Convert.ToInt32 is used, so a count outside the int range throws and also gives -1.
        /// </summary>
        public long GetCount(string WhereClause)
        {
            try
            {
                string Query = "select count(Id) from tbl_FishManaba " + WhereClause;
                DataSet ds = BaseClass.BaseClass.ExecuteDataset(Query);
                if (ds.Tables[0].Rows.Count != 0)
                {
                    Count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    return Count;
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Sends the whole query as the sql argument, with empty clauses. It returns -1 when the
        /// dataset is null, has no row, or max(id) is DBNull, as happens on an empty table.
        /// </summary>
        public long GetMaxID()
        {
            System.Data.DataSet dataset = GetList(" select max(id) as MaxID from tbl_FishManaba ", "", "");

            if (dataset == null || dataset.Tables[0].Rows.Count == 0 || dataset.Tables[0].Rows[0][0] == Convert.DBNull)
                return -1;
            else
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
        }
        #region insert
        public string Insert()
        {
            // The thirteen ? marks are bound by position to the thirteen values passed below.
            // Column order here and argument order in the call must stay aligned.
            string Comm = @"insert into tbl_FishManaba ( FID,SoTitel,Pro1,Pro2,Pro3,Pro4,Pro5,Pro6,Pro7,Pro8,Pro9,Pro10,State) values ( ?,?,?,?,?,?,?,?,?,?,?,?,? )";
            try
            {
                string Resalt;

                Resalt = BaseClass.BaseClass.ExecuteNonQueryParametric(Comm, FID, SoTitel,
                       Pro1, Pro2, Pro3, Pro4, Pro5,Pro6,Pro7,Pro8,Pro9,Pro10,State);
                // A non-empty helper result is passed back to the caller; otherwise the method
                // returns an empty string.
                if (Resalt != string.Empty)
                    return Resalt;

                return "";
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Same statement as Insert, but it runs against the given connection string instead of the
        /// helper's default.
        /// </summary>
        public string Insert(string ConectionStr)
        {
            string Comm = @"insert into tbl_FishManaba ( FID,SoTitel,Pro1,Pro2,Pro3,Pro4,Pro5,Pro6,Pro7,Pro8,Pro9,Pro10,State) values ( ?,?,?,?,?,?,?,?,?,?,?,?,? )";
            try
            {
                string Resalt;

                Resalt = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(Comm, ConectionStr, FID, SoTitel,
                       Pro1, Pro2, Pro3, Pro4, Pro5, Pro6, Pro7, Pro8, Pro9, Pro10, State);
                if (Resalt != string.Empty)
                    return Resalt;

                return "";
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        /// <summary>
        /// Differs from Insert(string) only by putting Id first, which makes fourteen placeholders.
        /// This stores the row under the Id held in the field, for example one set earlier by
        /// Fetch.
        /// </summary>
        public string Insert1(string ConectionStr)
        {
            string Comm = @"insert into tbl_FishManaba ( Id,FID,SoTitel,Pro1,Pro2,Pro3,Pro4,Pro5,Pro6,Pro7,Pro8,Pro9,Pro10,State) values ( ?,?,?,?,?,?,?,?,?,?,?,?,?,? )";
            try
            {
                string Resalt;

                Resalt = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(Comm, ConectionStr, Id, FID, SoTitel,
                       Pro1, Pro2, Pro3, Pro4, Pro5, Pro6, Pro7, Pro8, Pro9, Pro10, State);
                if (Resalt != string.Empty)
                    return Resalt;

                return "";
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        #endregion 
        #region Update
        public string Update(long ID)
        {
            // The target row comes from the ID argument, not the Id field. Calling Update(Id)
            // after Fetch(Id) therefore writes the edited fields back to the same row. The
            // thirteen values are bound in the listed column order.
            string Query = @" update [tbl_FishManaba] set FID=?,SoTitel=?,Pro1=?,Pro2=?,Pro3=?,Pro4=?,Pro5=?,Pro6=?,Pro7=?,Pro8=?,Pro9=?,Pro10=?,State=? where id =" + ID;
            try
            {
                string ATemp = "";

                ATemp = BaseClass.BaseClass.ExecuteNonQueryParametric(Query, FID, SoTitel,
                        Pro1,Pro2,Pro3,Pro4,Pro5,Pro6,Pro7,Pro8,Pro9,Pro10,State);
                // Returns the helper's string as is, without the empty-string check that Insert
                // performs.
                return (ATemp);
            }
            catch (Exception )
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }
        #endregion
        #region Delete
        public string Delete(long ID)
        {
            // The number is formatted into the text, and ExecuteNonQueryParametric is called with
            // no values.
            string Comm = string.Format(@" delete from tbl_FishManaba  where Id ={0}", ID);
            try
            {
                string Resalt;
                Resalt = BaseClass.BaseClass.ExecuteNonQueryParametric(Comm);
                if (Resalt != string.Empty)
                    return Resalt;

                return "";
            }
            catch (Exception)
            {
                return "خطايي در حذف رخ داده است.";
            }
        }
        /// <summary>
        /// The where text is placed after the "where" keyword, so it must be a bare condition such
        /// as "FID=5".
        /// </summary>
        public string deletebywhere(string where)
        {
            string Comm = string.Format(@" delete from tbl_FishManaba  where {0}", where);
            try
            {
                string Resalt;
                Resalt = BaseClass.BaseClass.ExecuteNonQueryParametric(Comm);
                if (Resalt != string.Empty)
                    return Resalt;

                return "";
            }
            catch (Exception)
            {
                return "خطايي در حذف رخ داده است.";
            }
        }
        #endregion 
        #region Fetch
        /// <summary>
        /// Reads columns by name from table 0. Each field is assigned only when its column is not
        /// DBNull, so a null column leaves the value from an earlier Fetch or assignment in place.
        /// A bad RowNo or a missing column is caught and returns the message. Any fields assigned
        /// before the failure stay changed.
        /// </summary>
        public string Fetch(System.Data.DataSet dataset, int RowNo)
        {
            try
            {
                if (dataset.Tables[0].Rows[RowNo]["Id"] != Convert.DBNull)
                    Id = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Id"]);
                if (dataset.Tables[0].Rows[RowNo]["FID"] != Convert.DBNull)
                    FID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["FID"]);
                if (dataset.Tables[0].Rows[RowNo]["SoTitel"] != Convert.DBNull)
                    SoTitel = Convert.ToByte(dataset.Tables[0].Rows[RowNo]["SoTitel"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro1"] != Convert.DBNull)
                    Pro1 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro1"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro2"] != Convert.DBNull)
                    Pro2 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro2"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro3"] != Convert.DBNull)
                    Pro3 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro3"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro4"] != Convert.DBNull)
                    Pro4 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro4"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro5"] != Convert.DBNull)
                    Pro5 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro5"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro6"] != Convert.DBNull)
                    Pro6 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro6"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro7"] != Convert.DBNull)
                    Pro7 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro7"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro8"] != Convert.DBNull)
                    Pro8 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro8"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro9"] != Convert.DBNull)
                    Pro9 = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro9"]);
                if (dataset.Tables[0].Rows[RowNo]["Pro10"] != Convert.DBNull)
                    Pro10= Convert.ToString(dataset.Tables[0].Rows[RowNo]["Pro10"]);
                if (dataset.Tables[0].Rows[RowNo]["State"] != Convert.DBNull)
                    State = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["State"]);
                
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
            return "";
        }
        #endregion
        /// <summary>
        /// Reads a row by column position 0 to 4 rather than by name, and sets SoTitel to type.
        /// When SameType is false, all ten Pro fields are cleared first. When it is true, fields
        /// the chosen case does not touch keep their old values. For example, type 3 sets
        /// SoTitel=3, Pro1 from column 1 and Pro2 from column 2. A type outside 0 to 5 changes
        /// nothing beyond the clearing. Exceptions are swallowed, so the result is always an empty
        /// string.
        /// </summary>
        public string ChangeAllPro(bool SameType,int type,System.Data.DataSet dataset, int RowNo)
        {
            try
            {
                if (!SameType)
                {
                    Pro1 = "";
                    Pro2 = "";
                    Pro3 = "";
                    Pro4 = "";
                    Pro5 = "";
                    Pro6 = "";
                    Pro7 = "";
                    Pro8 = "";
                    Pro9 = "";
                    Pro10 = "";
                }
                switch (type)
                {
                    // Kinds 0 and 2 use the same mapping: column 1 to Pro1, column 4 to Pro2,
                    // column 2 to Pro3 and column 3 to Pro5. Pro4 is left alone.
                    case 0: SoTitel = 0;
                        if (dataset.Tables[0].Rows[RowNo][1] != Convert.DBNull)
                            Pro1 = Convert.ToString(dataset.Tables[0].Rows[RowNo][1]);
                        if (dataset.Tables[0].Rows[RowNo][4] != Convert.DBNull)
                            Pro2 = Convert.ToString(dataset.Tables[0].Rows[RowNo][4]);
                        if (dataset.Tables[0].Rows[RowNo][2] != Convert.DBNull)
                            Pro3 = Convert.ToString(dataset.Tables[0].Rows[RowNo][2]);
                        if (dataset.Tables[0].Rows[RowNo][3] != Convert.DBNull)
                            Pro5 = Convert.ToString(dataset.Tables[0].Rows[RowNo][3]);
                        break;
                    // Kind 1 also writes the text "True" into Pro7 unconditionally. It takes Pro2
                    // from column 0.
                    case 1: SoTitel = 1;
                        if (dataset.Tables[0].Rows[RowNo][1] != Convert.DBNull)
                            Pro1 = Convert.ToString(dataset.Tables[0].Rows[RowNo][1]);
                        Pro7 = "True";
                        if (dataset.Tables[0].Rows[RowNo][0] != Convert.DBNull)
                            Pro2 = Convert.ToString(dataset.Tables[0].Rows[RowNo][0]);
                        break;
                    case 2: SoTitel = 2;
                        if (dataset.Tables[0].Rows[RowNo][1] != Convert.DBNull)
                            Pro1 = Convert.ToString(dataset.Tables[0].Rows[RowNo][1]);
                        if (dataset.Tables[0].Rows[RowNo][4] != Convert.DBNull)
                            Pro2 = Convert.ToString(dataset.Tables[0].Rows[RowNo][4]);
                        if (dataset.Tables[0].Rows[RowNo][2] != Convert.DBNull)
                            Pro3 = Convert.ToString(dataset.Tables[0].Rows[RowNo][2]);
                        if (dataset.Tables[0].Rows[RowNo][3] != Convert.DBNull)
                            Pro5 = Convert.ToString(dataset.Tables[0].Rows[RowNo][3]);
                        break;
                    case 3: SoTitel = 3;
                        if (dataset.Tables[0].Rows[RowNo][1] != Convert.DBNull)
                            Pro1 = Convert.ToString(dataset.Tables[0].Rows[RowNo][1]);
                        if (dataset.Tables[0].Rows[RowNo][2] != Convert.DBNull)
                            Pro2 = Convert.ToString(dataset.Tables[0].Rows[RowNo][2]);
                        break;
                    // Kind 4 fills Pro1 to Pro3 from columns 1 to 3 in order.
                    case 4: SoTitel = 4;
                        if (dataset.Tables[0].Rows[RowNo][1] != Convert.DBNull)
                            Pro1 = Convert.ToString(dataset.Tables[0].Rows[RowNo][1]);
                        if (dataset.Tables[0].Rows[RowNo][2] != Convert.DBNull)
                            Pro2 = Convert.ToString(dataset.Tables[0].Rows[RowNo][2]);
                        if (dataset.Tables[0].Rows[RowNo][3] != Convert.DBNull)
                            Pro3 = Convert.ToString(dataset.Tables[0].Rows[RowNo][3]);
                        break;
                    // Kind 5 spreads columns 1, 2 and 3 into Pro1, Pro4 and Pro6.
                    case 5: SoTitel = 5;
                        if (dataset.Tables[0].Rows[RowNo][1] != Convert.DBNull)
                            Pro1 = Convert.ToString(dataset.Tables[0].Rows[RowNo][1]);
                        if (dataset.Tables[0].Rows[RowNo][2] != Convert.DBNull)
                            Pro4 = Convert.ToString(dataset.Tables[0].Rows[RowNo][2]);
                        if (dataset.Tables[0].Rows[RowNo][3] != Convert.DBNull)
                            Pro6 = Convert.ToString(dataset.Tables[0].Rows[RowNo][3]);
                        break;
                }
            }
            catch (Exception )
            {
            }
            return "";
        }

        /// <summary>
        /// Loads row 0 of the matching rows. When no row has this Id, Fetch(ds, 0) fails on the row
        /// index and returns the message, leaving every field unchanged.
        /// </summary>
        public string Fetch(long Id)
        {
            try
            {
                string SQL = "select * from tbl_FishManaba where Id=" + Id.ToString();
                DataSet ds = BaseClass.BaseClass.ExecuteDataset(SQL);
                return Fetch(ds, 0);
            }
            catch (Exception)
            {
                return "خطايي رخ داده است";
            }
        }
        /// <summary>
        /// For every row matched by Where, this method loads the row, overwrites the Pro fields
        /// chosen by the kind code, and writes the row back with Update(id). The string parameter
        /// SoTitel hides the field of the same name. int.Parse is outside any try, so non-numeric
        /// text throws to the caller. The results of Fetch and Update are not checked.
        /// </summary>
        internal void Update(string Where,string SoTitel,string TPro1,string TPro2,string TPro3,string TPro4
            , string TPro5, string TPro6, string TPro7)
        {
           System.Data.DataSet dSet = GetList(Where);
           int SoTitel1 = int.Parse(SoTitel);
           for (int i = 0; i < dSet.Tables[0].Rows.Count; i++)
           {
               // Reads the key through the "id" column name. DataRow name lookup falls back to a
               // case-insensitive match, so this finds the Id column.
               long id = long.Parse(dSet.Tables[0].Rows[i]["id"].ToString());
               Fetch(id);
               // The switch uses the SoTitel argument, not the fetched row's SoTitel. For example,
               // with SoTitel "3", only Pro1 and Pro2 are replaced on each row.
               switch (SoTitel1)
               {
                   case 0:
                       Pro1 = TPro1;
                      Pro2 = TPro2;
                      Pro3 = TPro3;
                      Pro5 = TPro5;
                       break;
                   case 1:
                       // Shows the box once for every matched row. Update(id) still runs
                       // afterwards and writes the fetched values back unchanged.
                       System.Windows.Forms.MessageBox.Show("امکان اضافه کردن زیر شاخه وجود ندارد");
                       break;
                   case 2:
                       Pro1 = TPro1;
                       Pro2 = TPro2;
                       Pro3 = TPro3;
                       Pro5 = TPro5;
                       break;
                   case 3:
                        Pro1 = TPro1;
                        Pro2 = TPro2;
                        break;
                   case 4:
                        Pro1 = TPro1;
                        Pro2 = TPro2;
                        Pro3 = TPro3;
                        break;
                   case 5:
                        Pro1 = TPro1;
                        Pro4 = TPro4;
                        Pro6 = TPro6;
                        break;
               }
               // Writes the fetched row with its replaced Pro fields back under the same id.
               Update(id);
           }
        }
    }
}
