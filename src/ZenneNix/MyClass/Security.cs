/*
 * Process-wide static store of the list being sent: its kind, year, period, counts and totals,
 * which the survey forms fill in setSecurity, and the taxpayer's identity that the send forms
 * hand to the tax server. Index.resetParameteres clears all of it when a file is chosen.
 */
namespace ZenneNix.MyClass
{
    public class Security
    {
        public static string _NoeEtelaat = string.Empty;
        public static string _Sal = string.Empty;
        public static string _FaslYaMah = string.Empty;
        public static int _Tedad = 0;
        public static int _Tedad_Sent = 0;
        public static decimal _Mablagh = 0;
        public static decimal _MAA = 0;
        public static decimal _ASH = 0;
        public static decimal _MM = 0;
        public static decimal _MB = 0;
        public static decimal _AAB = 0;
        public static decimal _AB = 0;
        public static decimal _MMB = 0;

        public static string DbPath = string.Empty;
        public static string NationalCode = string.Empty;
        public static string postalCode = string.Empty;
        public static string provision = string.Empty;
        public static string tprId = string.Empty;
        public static string UserName = string.Empty;
    }
}
