/*
 * Stand-in for the digit converters of FarsiLibrary.Utils, which no registry serves: toFarsi
 * writes English and Arabic-Indic digits as Persian ones, toEnglish reads Persian and
 * Arabic-Indic digits back as English ones. Other characters pass unchanged.
 */
using System.Text;

namespace FarsiLibrary.Utils
{
    public static class toFarsi
    {
        public static string Convert(string value)
        {
            return Digits.Map(value, '۰');
        }
    }

    public static class toEnglish
    {
        public static string Convert(string value)
        {
            return Digits.Map(value, '0');
        }
    }

    static class Digits
    {
        internal static string Map(string value, char zero)
        {
            if (value == null) return null;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                int d = c >= '0' && c <= '9' ? c - '0' : c >= '۰' && c <= '۹' ? c - '۰' : c >= '٠' && c <= '٩' ? c - '٠' : -1;
                sb.Append(d < 0 ? c : (char)(zero + d));
            }
            return sb.ToString();
        }
    }
}
