/*
 * Process-wide static store shared by the loading code: one Done flag and five lists per report
 * kind, plus zones and a database path. The lists live as long as the process, so entries added to
 * them stay until a caller clears them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ZenneNix.MyClass
{
    public class Global
    {
        /// <summary>
        /// One flag per report kind, all false at start.
        /// </summary>
        public static bool DoneEmtenae = false;
        public static bool DoneForoush = false;
        public static bool DoneKharid = false;
        public static bool DoneGharardad =false;
        /// <summary>
        /// Each report kind has the same five lists: header rows, rejected header rows, detail
        /// rows, rejected detail rows and error summaries.
        /// </summary>
        public static List<Emtenae> ListEmtenae = new List<Emtenae>();
        public static List<Emtenae> ListEmtenaeWrong = new List<Emtenae>();
        public static List<EmtenaeDetail> ListEmtenaeDetail = new List<EmtenaeDetail>();
        public static List<EmtenaeDetail> ListEmtenaeDetailWrong = new List<EmtenaeDetail>();
        /// <summary>
        /// EmtenaeDetailValidate.SetDataEmtenaeDetailToList appends one entry here for each row
        /// that fails any check.
        /// </summary>
        public static List<EmtenaeDetailError> ListEmtenaeDetailError = new List<EmtenaeDetailError>();
        public static List<Foroush> ListForoush = new List<Foroush>();
        public static List<Foroush> ListForoushWrong = new List<Foroush>();
        public static List<ForoushDetail> ListForoushDetail = new List<ForoushDetail>();
        public static List<ForoushDetail> ListForoushDetailWrong = new List<ForoushDetail>();
        public static List<ForoushDetailError> ListForoushDetailError = new List<ForoushDetailError>();
        public static List<Kharid> ListKharid = new List<Kharid>();
        public static List<Kharid> ListKharidWrong = new List<Kharid>();
        public static List<KharidDetail> ListKharidDetail = new List<KharidDetail>();
        public static List<KharidDetail> ListKharidDetailWrong = new List<KharidDetail>();
        public static List<KharidDetailError> ListKharidDetailError = new List<KharidDetailError>();
        public static List<Gharardad> ListGharardad = new List<Gharardad>();
        public static List<Gharardad> ListGharardadWrong = new List<Gharardad>();
        public static List<GharardadDetail> ListGharardadDetail = new List<GharardadDetail>();
        public static List<GharardadDetail> ListGharardadDetailWrong = new List<GharardadDetail>();
        public static List<GharardadDetailError> ListGharardadDetailError = new List<GharardadDetailError>();
      
        
        public static List<Zone> ListZone = new List<Zone>();
        /// <summary>
        /// Starts empty, so code that reads it must handle the case where no path has been assigned
        /// yet.
        /// </summary>
        public static string AddressDataBase = string.Empty;

      
    }
}
