using System.Data;
using WeldaBex.Classes.BaseClass;
namespace WeldaBex.Classes
{
    /// <summary>
    /// Reads TAudio (the sounds of each card) in the open bank.
    /// </summary>
    class cl_TAudio
    {
        public DataSet GetList(string sql, string WhereClause, string OrderClause)
        {
            return BaseClass.BaseClass.ExecuteDataset(sql + WhereClause + OrderClause);
        }
    }
}
