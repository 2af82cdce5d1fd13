/*
 * Builds one Kharid from the first row of the table and appends it to Global.ListKharid; any
 * further rows are ignored.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZenneNix.MyClass
{
    public class KharidValidate
    {
        /// <summary>
        /// Needs at least one row, and the Code, HCFaslTypeCode and HCYearCode cells must hold a
        /// Guid, an int and an int; IsSent stays false.
        /// </summary>
        public static void SetDataKharidToList(DataTable Data)
        {
            Kharid item = new Kharid
            {
                Code = (Guid)Data.Rows[0]["Code"],
                HCFaslTypeCode = (int)Data.Rows[0]["HCFaslTypeCode"],
                HCYearCode = (int?)Data.Rows[0]["HCYearCode"]
            };
            Global.ListKharid.Add(item);
        }
    }
}
