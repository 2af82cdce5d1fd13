using System;
using System.Data;
using System.Data.SqlClient;

namespace ZenneNix.MyClass
{
    public class EmtenaeValidate
    {
        /// <summary>
        /// Takes only the first row, so the table must have at least one. The year cast throws on
        /// DBNull, and the result is appended to Global.ListEmtenae.
        /// </summary>
        public static void SetDataEmtenaeToList(DataTable Data)
        {
            Emtenae item = new Emtenae
            {
                Code = (Guid)Data.Rows[0]["Code"],
                HCMounthTypeCode =(int)Data.Rows[0]["HCMounthTypeCode"],
                HCYearCode =(int)Data.Rows[0]["HCYearCode"]
             };
            Global.ListEmtenae.Add(item);
        }
    }
}
