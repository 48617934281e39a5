/*
 * Maps rows of the Master table to public fields and back. The GetList overloads all funnel into
 * the three-argument form, which joins SQL, where and order text and runs it through BaseClass
 * with HelPath. insert writes the four text fields as positional parameters, using either HelPath
 * or a caller-given connection string. Delete empties the table through a given connection string.
 * Every write returns the helper's result string, or a fixed Persian error message when an
 * exception is thrown.
 */
using System;
using System.Data;
namespace WeldaBex.Classes
{
    class cl_Master
    {
        public long ID = 0;
        public string NameFarsi = "";
        public string NameEnglish = "";
        public string DefultWriter = "";
        /// <summary>
        /// Keeps the first ten characters of the current date-time text in the machine's culture
        /// format, taken when the object is built rather than when insert runs.
        /// </summary>
        public string LastUpdate = System.DateTime.Now.ToString().Substring(0, 10);


        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            DataSet dataset;

            // This is plain concatenation, so the fragments bring their own keywords and spaces:
            // GetList(" where ID=5", "") gives " select * from Master  where ID=5".
            System.String q = sql + WhereClause + OrderClause;
            dataset = BaseClass.BaseClass.ExecuteDataset(q, BaseClass.BaseClass.HelPath);
            return dataset;
        }

        public DataSet GetList(string WhereClause, string OrderClause)
        {
            System.String q = " select * from Master ";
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


        public string insert()
        {
            System.String q = " insert into [Master] (NameFarsi,NameEnglish,DefultWriter,LastUpdate) values (?,?,?,?)";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, BaseClass.BaseClass.HelPath,NameFarsi,NameEnglish,DefultWriter,LastUpdate);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        public string insert(string ConectionStr)
        {
            System.String q = " insert into [Master] (NameFarsi,NameEnglish,DefultWriter,LastUpdate) values (?,?,?,?)";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, ConectionStr, NameFarsi, NameEnglish, DefultWriter, LastUpdate);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در افزودن رخ داده است.";
            }
        }
        public string Delete(string ConectionStr)
        {
            System.String q = "DELETE * FROM Master  ";
            try
            {
                System.String ret = "";
                ret = BaseClass.BaseClass.ExecuteNonQueryParametricByConection(q, ConectionStr);
                return ret;
            }
            catch (Exception)
            {
                return "خطايي در ویرایش رخ داده است.";
            }
        }

    }	
}
