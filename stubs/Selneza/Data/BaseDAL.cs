// Stand-in for the ERP business layer's base class (Selneza.Asp.BL.Base.BaseDAL): each call runs a
// procedure on the ERP database through DbInvoke (DESIGN.md decision 2).
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Melralia.Common.Data.DBInvoke;

namespace Selneza.Asp.BL.Base
{
    public class BaseDAL
    {
        protected DataTable GetData(string procName, object[] args)
        {
            return DbInvoke.CallFunction(procName, args, null);
        }

        protected void SetData(string procName, object[] args)
        {
            DbInvoke.CallFunction(procName, args, null);
        }

        /// <summary>Hands back the parameters as SqlParameters in argument order, INOUT values written back.</summary>
        protected void SetData(string procName, object[] args, bool flag, ref IDataParameterCollection parameters)
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            DbInvoke.CallFunction(procName, args, values);
            SqlParameterCollection collection = new SqlCommand().Parameters;
            foreach (KeyValuePair<string, object> v in values)
                collection.Add(new SqlParameter(v.Key, v.Value));
            parameters = collection;
        }
    }
}
