/*
 * Holds province and city codes and names, and converts dates between the Persian calendar and
 * DateTime with PersianCalendar. shamsitomiladi keeps its intermediate parts in instance fields,
 * so calls on one instance share that state.
 */
using System;
using System.Text;
using System.Globalization;
namespace ZenneNix.MyClass
{
    public class Zone
    {
        string dat;
        string sal;
        string mah;
        string roz;
        string ret;
      
        string ostancode;
        string shahrcode;
        string shahr;
        string ostan;

        public string OstanCode
        {
            get { return ostancode; }
            set { ostancode = value; }
        }
        public string ShahrCode
        {
            get { return shahrcode; }
            set { shahrcode = value; }
        }
        public string Shahr
        {
            get { return shahr; }
            set { shahr = value; }
        }

        public string Ostan
        {
            get { return ostan; }
            set { ostan = value; }
        }
        public string shamsitomiladi(string s)
        {
            dat = s;
            // Expects fixed positions: year at 0–3, month at 5–6 and day at 8–9. The characters at
            // 4 and 7 are never checked, and a shorter string throws from Substring.
            sal = dat.Substring(0, 4);
            mah = dat.Substring(5, 2);
            roz = dat.Substring(8, 2);
            PersianCalendar p = new PersianCalendar();
            // The result is DateTime.ToString in the current culture, so its format depends on the
            // machine's settings.
            ret = p.ToDateTime(Convert.ToInt32(sal), Convert.ToInt32(mah), Convert.ToInt32(roz), 0, 0, 0, 0).ToString();
            return ret;
        }

        public string MiladiToShamsi(DateTime _date)
        {
            PersianCalendar PC = new PersianCalendar();
            StringBuilder sb = new StringBuilder();
            // Builds a zero-padded year/month/day string in the Persian calendar, in the same
            // layout that shamsitomiladi parses.
            sb.Append(PC.GetYear(_date).ToString("0000"));
            sb.Append("/");
            sb.Append(PC.GetMonth(_date).ToString("00"));
            sb.Append("/");
            sb.Append(PC.GetDayOfMonth(_date).ToString("00"));

            return sb.ToString();
        }
    }
}
