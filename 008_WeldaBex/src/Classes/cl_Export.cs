/*
 * Maps rows of tbl_Export to a flat set of public fields and back. The GetList overloads build a
 * SELECT by plain string concatenation and run it through the shared BaseClass helper. Fetch
 * copies one row of the returned DataSet into the fields, and insert sends the fields as
 * positional parameters over a connection string chosen by the caller. A typical round trip is
 * GetList followed by Fetch for a row index, or setting the fields and calling insert. Fetch and
 * insert report failures as a returned Persian message rather than an exception.
 */
using System;
using System.Data;

namespace WeldaBex.Classes
{
    class cl_Export
    {
        /// <summary>
        /// Strings start empty and the two long fields start at 0. Fetch leaves a field unchanged
        /// when its column is null, so on a fresh instance these defaults are what a null column
        /// yields.
        /// </summary>
        public string Name = "";
        public string OlaviatMozu = "";
        public string OlaviatGrooh = "";
        public string OlaviatMonasebat = "";
        public string OlaviatMokatab = "";
        public string OlaviatGhaleb = "";
        public string About = "";
        public string MainImg = "";
        public string Img = "";
        public string Icon = "";
        public string bgImg = "";
        public string MacA = "";
        /// <summary>
        /// ID is filled only by Fetch; insert does not write it.
        /// </summary>
        public long ID;
        public string UpdateXML = "";
        public string NameLatin = "";
        public long Access;
        public string GreenColor = "";
        public string RedColor = "";
        public string YelloColor = "";
        public string OrangColor = "";
        public string ColorFont = "";
        public string ColorManba = "";
        public string ColorSound = "";

        /// <summary>
        /// Concatenates sql, WhereClause and OrderClause exactly as given, adding no spaces or
        /// keywords. It returns whatever DataSet the helper produces, and Fetch later reads that
        /// result through Tables[0].
        /// </summary>
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {

            string sqlStatement = sql + WhereClause + OrderClause;

            DataSet ds = null;

            ds = Classes.BaseClass.BaseClass.ExecuteDataset(sqlStatement);

            return ds;

        }

        /// <summary>
        /// The caller writes the keywords. For example, GetList(" where Access = 1", " order by
        /// ID") runs "select * from tbl_Export  where Access = 1 order by ID".
        /// </summary>
        public DataSet GetList(string WhereClause, string OrderClause)
        {

            string sql = "select * from tbl_Export ";

            return this.GetList(sql, WhereClause, OrderClause);

        }

        /// <summary>
        /// Passes an empty order clause, so rows come back in whatever order the database chooses.
        /// </summary>
        public DataSet GetList(string WhereClause)
        {

            return this.GetList(WhereClause, "");

        }

        /// <summary>
        /// With both clauses empty, every row of tbl_Export is selected.
        /// </summary>
        public DataSet GetList()
        {

            return this.GetList("", "");

        }

        /// <summary>
        /// Writes a new row over the connection string passed in, not over the default connection
        /// that GetList uses. ID is not in the column list.
        /// </summary>
        public string insert(string ConectionStr)
        {
            // The ? placeholders are positional, so the value list passed below must follow this
            // column order exactly. A new column needs its name, a placeholder and its value added
            // at the same position.
            string sSQL = " insert into " +
                " tbl_Export " +
                " (" +

                "Access," +

                "Name," +

                "OlaviatMozu," +

                "OlaviatGrooh," +

                "OlaviatMonasebat," +

                "OlaviatMokatab," +

                "OlaviatGhaleb," +

                "About," +

                "MainImg," +

                "Img," +

                "Icon," +

                "bgImg," +

                "MacA," +

                "UpdateXML" +
                ",NameLatin" +
                ",GreenColor" +
                ",RedColor" +
                ",YelloColor" +
                ",OrangColor" +
                ",ColorFont" +
                ",ColorManba" +
                ",ColorSound" +

                ") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

            // The helper's string result is handed straight back. Any exception raised on the way
            // is replaced by a fixed message, so the caller gets only that text.
            try
            {
                string strError = "";
                strError = Classes.BaseClass.BaseClass.ExecuteNonQueryParametricByConection(sSQL, ConectionStr,
                                                 this.Access,

                                                 this.Name,

                                                 this.OlaviatMozu,

                                                 this.OlaviatGrooh,

                                                 this.OlaviatMonasebat,

                                                 this.OlaviatMokatab,

                                                 this.OlaviatGhaleb,

                                                 this.About,

                                                 this.MainImg,

                                                 this.Img,

                                                 this.Icon,

                                                 this.bgImg,

                                                 this.MacA,

                                                 this.UpdateXML,
                                                  this.NameLatin,
                                                 this.GreenColor,
                                                 this.RedColor
                                                 , this.YelloColor
                                                 , this.OrangColor
                                                 , this.ColorFont
                                                 , this.ColorManba
                                                 , this.ColorSound
                                                 );

                return strError;

            }

            catch (Exception exc)
            {

                return "خطايي در افزودن رخ داده است.";

            }
        }
        /// <summary>
        /// Copies row RowNo of the first table into the fields. Columns holding DBNull are skipped,
        /// so those fields keep their previous values, and reusing one instance for several rows
        /// can carry a value over from an earlier row. Every column named here must exist in the
        /// table.
        /// </summary>
        public string Fetch(DataSet dataset, int RowNo)
        {
            // A missing column, a row index out of range, a null dataset or a failed conversion
            // ends in the catch. Fields assigned before the failure stay changed, and only the
            // message is returned. On success the result is the empty string.
            try
            {
                // Comparing with Convert.DBNull works by reference because DBNull has a single
                // instance. ID and Access are converted to long; every other column is converted
                // to string.
                if (dataset.Tables[0].Rows[RowNo]["ID"] != Convert.DBNull)
                    this.ID = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["ID"]);
                if (dataset.Tables[0].Rows[RowNo]["Access"] != Convert.DBNull)
                    this.Access = Convert.ToInt64(dataset.Tables[0].Rows[RowNo]["Access"]);
                if (dataset.Tables[0].Rows[RowNo]["Name"] != Convert.DBNull)
                    this.Name = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Name"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatMozu"] != Convert.DBNull)
                    this.OlaviatMozu = Convert.ToString(dataset.Tables[0].Rows[RowNo]["OlaviatMozu"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatGrooh"] != Convert.DBNull)
                    this.OlaviatGrooh = Convert.ToString(dataset.Tables[0].Rows[RowNo]["OlaviatGrooh"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatMonasebat"] != Convert.DBNull)
                    this.OlaviatMonasebat = Convert.ToString(dataset.Tables[0].Rows[RowNo]["OlaviatMonasebat"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatMokatab"] != Convert.DBNull)
                    this.OlaviatMokatab = Convert.ToString(dataset.Tables[0].Rows[RowNo]["OlaviatMokatab"]);
                if (dataset.Tables[0].Rows[RowNo]["OlaviatGhaleb"] != Convert.DBNull)
                    this.OlaviatGhaleb = Convert.ToString(dataset.Tables[0].Rows[RowNo]["OlaviatGhaleb"]);
                if (dataset.Tables[0].Rows[RowNo]["About"] != Convert.DBNull)
                    this.About = Convert.ToString(dataset.Tables[0].Rows[RowNo]["About"]);
                if (dataset.Tables[0].Rows[RowNo]["MainImg"] != Convert.DBNull)
                    this.MainImg = Convert.ToString(dataset.Tables[0].Rows[RowNo]["MainImg"]);
                if (dataset.Tables[0].Rows[RowNo]["Img"] != Convert.DBNull)
                    this.Img = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Img"]);
                if (dataset.Tables[0].Rows[RowNo]["Icon"] != Convert.DBNull)
                    this.Icon = Convert.ToString(dataset.Tables[0].Rows[RowNo]["Icon"]);
                if (dataset.Tables[0].Rows[RowNo]["bgImg"] != Convert.DBNull)
                    this.bgImg = Convert.ToString(dataset.Tables[0].Rows[RowNo]["bgImg"]);
                if (dataset.Tables[0].Rows[RowNo]["MacA"] != Convert.DBNull)
                    this.MacA = Convert.ToString(dataset.Tables[0].Rows[RowNo]["MacA"]);
                if (dataset.Tables[0].Rows[RowNo]["UpdateXML"] != Convert.DBNull)
                    this.UpdateXML = Convert.ToString(dataset.Tables[0].Rows[RowNo]["UpdateXML"]);
                if (dataset.Tables[0].Rows[RowNo]["NameLatin"] != Convert.DBNull)
                    this.NameLatin = Convert.ToString(dataset.Tables[0].Rows[RowNo]["NameLatin"]);


                if (dataset.Tables[0].Rows[RowNo]["GreenColor"] != Convert.DBNull)
                    this.GreenColor = Convert.ToString(dataset.Tables[0].Rows[RowNo]["GreenColor"]);

                if (dataset.Tables[0].Rows[RowNo]["RedColor"] != Convert.DBNull)
                    this.RedColor = Convert.ToString(dataset.Tables[0].Rows[RowNo]["RedColor"]);
                if (dataset.Tables[0].Rows[RowNo]["YelloColor"] != Convert.DBNull)
                    this.YelloColor = Convert.ToString(dataset.Tables[0].Rows[RowNo]["YelloColor"]);
                if (dataset.Tables[0].Rows[RowNo]["OrangColor"] != Convert.DBNull)
                    this.OrangColor = Convert.ToString(dataset.Tables[0].Rows[RowNo]["OrangColor"]);
                if (dataset.Tables[0].Rows[RowNo]["ColorFont"] != Convert.DBNull)
                    this.ColorFont = Convert.ToString(dataset.Tables[0].Rows[RowNo]["ColorFont"]);
                if (dataset.Tables[0].Rows[RowNo]["ColorManba"] != Convert.DBNull)
                    this.ColorManba = Convert.ToString(dataset.Tables[0].Rows[RowNo]["ColorManba"]);
                if (dataset.Tables[0].Rows[RowNo]["ColorSound"] != Convert.DBNull)
                    this.ColorSound = Convert.ToString(dataset.Tables[0].Rows[RowNo]["ColorSound"]);

            }
            catch (Exception ex)
            {
                return "خطايي رخ داده است";
            }
            return "";

        }
    }
}
