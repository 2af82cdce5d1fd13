/*
 * Collects static helpers for a data-entry program built around four pairs of header and detail
 * tables: Foroush, Kharid, Gharardad and Emtenae. Most validators take one field value and return
 * an empty string when it passes or a Persian message when it fails. Others return a bool, such as
 * the national-ID, economic-number and postal-code checks, most of which use check digits. Further
 * helpers parse Persian dates, read province, city and office tables through DataAccess, and write
 * the area code back to detail rows. The rest export a DataTable to Excel with EPPlus, compare an
 * OleDb database's columns with expected .NET types as an HTML report, and refresh the ribbon
 * captions on the open Index form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Management;

using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using OfficeOpenXml;
using OfficeOpenXml.Table;
using SabteAhvalLibrary;


namespace ZenneNix.MyClass
{
    /// <summary>
    /// Every member is static, so the class holds no per-instance state and each caller shares the
    /// two static fields below.
    /// </summary>
    public class FullMethod
    {
        /// <summary>
        /// Static, so one value is shared by every caller in the process; it starts as an empty
        /// string.
        /// </summary>
        public static string ContentFileDataStructure = "";
        /// <summary>
        /// Backing field for Cancel; being static, a value set from one form is seen by every other
        /// caller until it is reset.
        /// </summary>
        private static bool _Cancel = false;
        public static bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }

        /// <summary>
        /// Season codes 1 to 4, the same range CheckSeason accepts; CheckTarikhBaGozaresh
        /// multiplies such a code by 3 to get the season's last month, so 3 gives month 09.
        /// </summary>
        public enum Fasl
        {
            بهار = 1,
            تابستان = 2,
            پاییز = 3,
            زمستان = 4
        }
        /// <summary>
        /// Month codes 1 to 12, the same range CheckMonth accepts and the month numbers
        /// FormatPersianDate pads to two digits.
        /// </summary>
        public enum Mah
        {
            فروردین = 1,
            اردیبهشت = 2,
            خرداد = 3,
            تیر = 4,
            مرداد = 5,
            شهریور = 6,
            مهر = 7,
            آبان = 8,
            آذر = 9,
            دی = 10,
            بهمن = 11,
            اسفند = 12
        }

        #region "Moshakhasat()"

        /// <summary>
        /// Returns every row of Moshakhasat; unlike Ostan and EdareKol it has no try/catch, so a
        /// database failure reaches the caller as an exception.
        /// </summary>
        public static DataTable Moshakhasat()
        {
            DataAccess da = new DataAccess();
            da.Createcommand("select * from Moshakhasat");
            return da.ExecuteDataTable();
        }

        #endregion

        #region "GenerateExcel(String excelSheetName, String Address, String Sal, String Mah)"
        /// <summary>
        /// Writes dataToExcel to a new single-sheet workbook under Address. For the four known
        /// sheet names it also inserts two blank rows, writes Persian column titles and replaces
        /// stored flag and type codes with readable text. The column positions in each branch must
        /// match the column order of the DataTable the caller passes for that sheet.
        /// </summary>
        public static void GenerateExcel(DataTable dataToExcel, string excelSheetName, string Address, string Sal,
            string Mah)
        {
            string name = excelSheetName;
            string path = Environment.CurrentDirectory;
            string excelFileName = String.Empty;

            // For example sheet name "X", Sal "1395" and Mah "3" give the file name X_1395_3.xlsx
            // inside the Address folder.
            name = string.Format("{0}_{1}_{2}", name, Sal, Mah);
            excelFileName = string.Format(@"{0}\{1}.xlsx", Address, name);
            // An existing file is deleted first, because ExcelPackage opened on an existing file
            // would load its sheets, and adding a sheet with the same name would clash.
            if (System.IO.File.Exists(excelFileName)) System.IO.File.Delete(excelFileName);
            System.IO.FileInfo newFile = new System.IO.FileInfo(excelFileName);
            // Nothing reaches the disk until excel.Save at the end of this block; the using block
            // then disposes the package.
            using (ExcelPackage excel = new ExcelPackage(newFile))
            {
                var ws = excel.Workbook.Worksheets.Add(excelSheetName);
                // Column titles from the DataTable go into row 1 and data starts at row 2. For the
                // four list sheets below two rows are inserted above them, so the Persian titles
                // written into row 3 replace the column names and the data starts at row 4.
                ws.Cells["A1"].LoadFromDataTable(dataToExcel, true);
                // The sheet name is compared exactly. Any other name skips the row insert and the
                // code mapping, so the sheet holds only the raw DataTable with its column names in
                // row 1.
                if (excelSheetName == "فروش")
                {
                    ws.InsertRow(1, 2);
                    ws.Cells[3, 1].Value = "ردیف";
                    ws.Cells[3, 2].Value = "شرح کالا یا خدمات";
                    ws.Cells[3, 3].Value = "کدکالا";
                    ws.Cells[3, 4].Value = "برگشتی";
                    ws.Cells[3, 5].Value = "مبلغ گزارش";
                    ws.Cells[3, 6].Value = "ارزش افزوده";
                    ws.Cells[3, 7].Value = "عوارض";
                    ws.Cells[3, 8].Value = "نوع شخص";
                    ws.Cells[3, 9].Value = "کدپستی";
                    ws.Cells[3, 10].Value = "پیش کد شهرستان";
                    ws.Cells[3, 11].Value = "تلفن";
                    ws.Cells[3, 12].Value = "آدرس خریدار";
                    ws.Cells[3, 13].Value = "نام خریدار";
                    ws.Cells[3, 14].Value = "نام شرکت/نام خانوادگی خریدار";
                    ws.Cells[3, 15].Value = "کد اقتصادی";
                    ws.Cells[3, 16].Value = "کدملی/ شناسنامه";
                    ws.Cells[3, 17].Value = "نوع خریدار";
                    ws.Cells[3, 18].Value = "حوزه";
                    ws.Cells[3, 19].Value = "کداستان";
                    ws.Cells[3, 20].Value = "شهرخریدار";
                    ws.Cells[3, 21].Value = "سرجمع";
                    ws.Cells[3, 22].Value = "تخفیف";



                    // From i = 2 to Rows.Count+2 covers the title row plus every data row, that is
                    // worksheet rows 3 to Count+3.
                    for (int i = 2; i < dataToExcel.Rows.Count + 3; i++)
                    {
                        // Each mapped cell in the visited rows needs a non-null Value, because
                        // ToString is called on it. ToUpper lets a loaded bool, whose text is
                        // "True" or "False", match. The title row passes through unchanged because
                        // its text holds no marker.
                        if (ws.Cells[i + 1, 4].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 4].Value = "";
                        }
                        else if (ws.Cells[i + 1, 4].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 4].Value = "برگشتی می باشد";
                        }

                        // Contains matches a substring and the checks run in order, so a value of
                        // 12 takes the first branch and 3 reaches the third only because it holds
                        // neither 1 nor 2. A value matching none is left as it was.
                        if (ws.Cells[i + 1, 8].Value.ToString().ToUpper().Contains("1"))
                        {
                            ws.Cells[i + 1, 8].Value = "حقیقی";
                        }
                        else if (ws.Cells[i + 1, 8].Value.ToString().ToUpper().Contains("2"))
                        {
                            ws.Cells[i + 1, 8].Value = "حقوقی غیر دولتی";
                        }
                        else if (ws.Cells[i + 1, 8].Value.ToString().ToUpper().Contains("3"))
                        {
                            ws.Cells[i + 1, 8].Value = "حقوقی دولتی وزارت خانه ها و سازمان ها";
                        }

                        // The buyer-type column uses the same first-match rule with its own three
                        // codes; a code outside 1 to 3 keeps its number.
                        if (ws.Cells[i + 1, 17].Value.ToString().ToUpper().Contains("1"))
                        {
                            ws.Cells[i + 1, 17].Value = "فروش توسط ماشین های فروش";
                        }
                        else if (ws.Cells[i + 1, 17].Value.ToString().ToUpper().Contains("2"))
                        {
                            ws.Cells[i + 1, 17].Value = "عادی";
                        }
                        else if (ws.Cells[i + 1, 17].Value.ToString().ToUpper().Contains("3"))
                        {
                            ws.Cells[i + 1, 17].Value = "طرف معامله خارجی با دفتر ثبت نشده در ایران";
                        }

                        // Columns 21 and 22 hold bool flags: False becomes an empty cell and True
                        // becomes a fixed label, so only set flags show in the sheet.
                        if (ws.Cells[i + 1, 21].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 21].Value = "";
                        }
                        else if (ws.Cells[i + 1, 21].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 21].Value = "سرجمع می باشد";
                        }

                        if (ws.Cells[i + 1, 22].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 22].Value = "";
                        }
                        else if (ws.Cells[i + 1, 22].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 22].Value = "تخفیف می باشد";
                        }
                    }
                }
                else if (excelSheetName == "خرید")
                {
                    // The purchase layout differs from the sale one: person type moves to column
                    // 16 and the counterparty type to column 20, while the flags stay at 4, 21 and
                    // 22.
                    ws.InsertRow(1, 2);
                    ws.Cells[3, 1].Value = "ردیف";
                    ws.Cells[3, 2].Value = "شرح کالا یا خدمات";
                    ws.Cells[3, 3].Value = "کدکالا";
                    ws.Cells[3, 4].Value = "برگشتی";
                    ws.Cells[3, 5].Value = "مبلغ گزارش";
                    ws.Cells[3, 6].Value = "ارزش افزوده";
                    ws.Cells[3, 7].Value = "عوارض";
                    ws.Cells[3, 8].Value = "کدپستی";
                    ws.Cells[3, 9].Value = "پیش کد شهرستان";
                    ws.Cells[3, 10].Value = "تلفن";
                    ws.Cells[3, 11].Value = "آدرس ";
                    ws.Cells[3, 12].Value = "نام ";
                    ws.Cells[3, 13].Value = "نام شرکت/نام خانوادگی ";
                    ws.Cells[3, 14].Value = "کد اقتصادی";
                    ws.Cells[3, 15].Value = "کدملی/ شناسنامه";
                    ws.Cells[3, 16].Value = "نوع شخص";
                    ws.Cells[3, 17].Value = "حوزه";
                    ws.Cells[3, 18].Value = "کداستان";
                    ws.Cells[3, 19].Value = "کدشهر";
                    ws.Cells[3, 20].Value = "نوع فروشنده";
                    ws.Cells[3, 21].Value = "سرجمع";
                    ws.Cells[3, 22].Value = "تخفیف";


                    for (int i = 2; i < dataToExcel.Rows.Count + 3; i++)
                    {
                        if (ws.Cells[i + 1, 4].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 4].Value = "";
                        }
                        else if (ws.Cells[i + 1, 4].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 4].Value = "برگشتی می باشد";
                        }


                        if (ws.Cells[i + 1, 16].Value.ToString().ToUpper().Contains("1"))
                        {
                            ws.Cells[i + 1, 16].Value = "حقیقی";
                        }
                        else if (ws.Cells[i + 1, 16].Value.ToString().ToUpper().Contains("2"))
                        {
                            ws.Cells[i + 1, 16].Value = "حقوقی غیر دولتی";
                        }
                        else if (ws.Cells[i + 1, 16].Value.ToString().ToUpper().Contains("3"))
                        {
                            ws.Cells[i + 1, 16].Value = "حقوقی دولتی وزارت خانه ها و سازمان ها";
                        }


                        // The purchase counterparty type has only two codes here, so a value that
                        // contains neither 1 nor 2 keeps its stored number.
                        if (ws.Cells[i + 1, 20].Value.ToString().ToUpper().Contains("1"))
                        {
                            ws.Cells[i + 1, 20].Value = "عادی";
                        }
                        else if (ws.Cells[i + 1, 20].Value.ToString().ToUpper().Contains("2"))
                        {
                            ws.Cells[i + 1, 20].Value = "طرف معامله خارجی که در ایران اقامت و فعالیت اقتصادی ندارد";
                        }


                        if (ws.Cells[i + 1, 21].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 21].Value = "";
                        }
                        else if (ws.Cells[i + 1, 21].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 21].Value = "سرجمع می باشد";
                        }

                        if (ws.Cells[i + 1, 22].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 22].Value = "";
                        }
                        else if (ws.Cells[i + 1, 22].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 22].Value = "تخفیف می باشد";
                        }
                    }
                }
                else if (excelSheetName == "قرارداد")
                {
                    // The contract layout has 25 columns, with the returned flag at 5, person type
                    // at 14, counterparty type at 24 and the discount flag at 25.
                    ws.InsertRow(1, 2);
                    ws.Cells[3, 1].Value = "ردیف";
                    ws.Cells[3, 2].Value = "تاریخ قرارداد";
                    ws.Cells[3, 3].Value = "شماره قرارداد";
                    ws.Cells[3, 4].Value = "موضوع قرارداد";
                    ws.Cells[3, 5].Value = "برگشتی";
                    ws.Cells[3, 6].Value = "شرح پرداخت";
                    ws.Cells[3, 7].Value = "مبلغ ناخالص پرداخت";
                    ws.Cells[3, 8].Value = "مبلغ کل";
                    ws.Cells[3, 9].Value = "ارزش افزوده";
                    ws.Cells[3, 10].Value = "عوارض";
                    ws.Cells[3, 11].Value = "مالیات مکسوره ";
                    ws.Cells[3, 12].Value = "کد/شناسه ملی ";
                    ws.Cells[3, 13].Value = "کد اقتصادی طرف قرارداد ";
                    ws.Cells[3, 14].Value = "نوع شخص";
                    ws.Cells[3, 15].Value = "کدپستی";
                    ws.Cells[3, 16].Value = "پیش کد شهر تلفن";
                    ws.Cells[3, 17].Value = "تلفن";
                    ws.Cells[3, 18].Value = " آدرس طرف قرارداد";
                    ws.Cells[3, 19].Value = "نام شخص حقیقی طرف قرارداد";
                    ws.Cells[3, 20].Value = "نام خانوادگی/نام شرکت طرف قرارداد ";
                    ws.Cells[3, 21].Value = "حوزه";
                    ws.Cells[3, 22].Value = "کد استان";
                    ws.Cells[3, 23].Value = "کد شهر";
                    ws.Cells[3, 24].Value = "نوع طرف قرارداد";
                    ws.Cells[3, 25].Value = "تخفیف";

                    for (int i = 2; i < dataToExcel.Rows.Count + 3; i++)
                    {
                        if (ws.Cells[i + 1, 5].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 5].Value = "";
                        }
                        else if (ws.Cells[i + 1, 5].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 5].Value = "برگشتی می باشد";
                        }

                        if (ws.Cells[i + 1, 14].Value.ToString().ToUpper().Contains("1"))
                        {
                            ws.Cells[i + 1, 14].Value = "حقیقی";
                        }
                        else if (ws.Cells[i + 1, 14].Value.ToString().ToUpper().Contains("2"))
                        {
                            ws.Cells[i + 1, 14].Value = "حقوقی غیر دولتی";
                        }
                        else if (ws.Cells[i + 1, 14].Value.ToString().ToUpper().Contains("3"))
                        {
                            ws.Cells[i + 1, 14].Value = "حقوقی دولتی وزارت خانه ها و سازمان ها";
                        }

                        if (ws.Cells[i + 1, 24].Value.ToString().ToUpper().Contains("1"))
                        {
                            ws.Cells[i + 1, 24].Value = "عادی";
                        }
                        else if (ws.Cells[i + 1, 24].Value.ToString().ToUpper().Contains("2"))
                        {
                            ws.Cells[i + 1, 24].Value = "طرف معامله خارجی که در ایران اقامت و فعالیت اقتصادی ندارد";
                        }

                        if (ws.Cells[i + 1, 25].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 25].Value = "";
                        }
                        else if (ws.Cells[i + 1, 25].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 25].Value = "تخفیف می باشد";
                        }
                    }
                }
                else if (excelSheetName == "امتناع")
                {
                    // The refusal layout has 13 columns, with the returned flag at 7, person type
                    // at 12 and the discount flag at 13.
                    ws.InsertRow(1, 2);
                    ws.Cells[3, 1].Value = "ردیف";
                    ws.Cells[3, 2].Value = "نام خریدار";
                    ws.Cells[3, 3].Value = "آدرس خریدار";
                    ws.Cells[3, 4].Value = "نام کالا";
                    ws.Cells[3, 5].Value = "تاریخ";
                    ws.Cells[3, 6].Value = "قیمت";
                    ws.Cells[3, 7].Value = "برگشتی";
                    ws.Cells[3, 8].Value = "مالیات ارزش افزوده";
                    ws.Cells[3, 9].Value = "عوارض";
                    ws.Cells[3, 10].Value = "کد استان";
                    ws.Cells[3, 11].Value = "کد شهر";
                    ws.Cells[3, 12].Value = "نوع شخص";
                    ws.Cells[3, 13].Value = "تخفیف";

                    for (int i = 2; i < dataToExcel.Rows.Count + 3; i++)
                    {
                        if (ws.Cells[i + 1, 7].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 7].Value = "";
                        }
                        else if (ws.Cells[i + 1, 7].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 7].Value = "برگشتی می باشد";
                        }

                        if (ws.Cells[i + 1, 12].Value.ToString().ToUpper().Contains("1"))
                        {
                            ws.Cells[i + 1, 12].Value = "حقیقی";
                        }
                        else if (ws.Cells[i + 1, 12].Value.ToString().ToUpper().Contains("2"))
                        {
                            ws.Cells[i + 1, 12].Value = "حقوقی غیر دولتی";
                        }
                        else if (ws.Cells[i + 1, 12].Value.ToString().ToUpper().Contains("3"))
                        {
                            ws.Cells[i + 1, 12].Value = "حقوقی دولتی وزارت خانه ها و سازمان ها";
                        }

                        if (ws.Cells[i + 1, 13].Value.ToString().ToUpper().Contains("FALSE"))
                        {
                            ws.Cells[i + 1, 13].Value = "";
                        }
                        else if (ws.Cells[i + 1, 13].Value.ToString().ToUpper().Contains("TRUE"))
                        {
                            ws.Cells[i + 1, 13].Value = "تخفیف می باشد";
                        }
                    }
                }
                // Rows 1 to 3 repeat on every printed page. For the four mapped sheets these are
                // the two inserted rows and the title row. For any other sheet they are the
                // column-name row and the first two data rows.
                ws.PrinterSettings.RepeatRows = ws.Cells["1:3"];
                excel.Save();
            }
        }

        #endregion

        #region "Mohasebat(string Table, string Column, bool Type)"

        /// <summary>
        /// Sums one column over the rows of Table whose BargashtType equals Type. Values that don't
        /// parse as decimal after trimming are skipped, so 100, " 250 ", an empty cell and "abc"
        /// add up to 350. An empty result gives 0.
        /// </summary>
        public static decimal Mohasebat(string Table, string Column, bool Type)
        {
            decimal jam = 0;
            DataAccess da = new DataAccess();
            // Table is placed straight into the SQL text, and Type is written as its ToString
            // text, True or False.
            da.Createcommand("select * from " + Table + " where BargashtType = " + Type);
            DataTable dt = da.ExecuteDataTable();

            decimal test;

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // A DBNull cell turns into an empty string through ToString, fails TryParse and so
                // adds nothing.
                if (decimal.TryParse(dt.Rows[i][Column].ToString().Trim(), out test))
                    jam += test;
            }
            return jam;
        }

        /// <summary>
        /// Takes the same steps as Mohasebat (same filter, same skipping of unparsable values) and
        /// returns the same kind of total.
        /// </summary>
        public static decimal MohasebatEmtena(string Table, string Column, bool Type)
        {
            decimal jam = 0;
            DataAccess da = new DataAccess();
            da.Createcommand("select * from " + Table + " where BargashtType = " + Type);
            DataTable dt = da.ExecuteDataTable();

            decimal test;

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                if (decimal.TryParse(dt.Rows[i][Column].ToString().Trim(), out test))
                    jam += test;
            }
            return jam;
        }

        #endregion

        #region "checkCodeMeli(string code)"

        /// <summary>
        /// Checks a ten-digit code with a mod-11 check digit and returns an empty string when it
        /// passes. An 11-character code is accepted unchecked, and any parse failure, including a
        /// null code or a non-digit character, lands in the catch and returns the error message.
        /// </summary>
        public static string checkCodeMeli(string code)
        {
            try
            {
                int L = code.Length;
                // Codes of exactly 11 characters return success before any digit is inspected.
                if (L == 11)
                    return string.Empty;
                if (L < 8 || decimal.Parse(code) == 0)
                    return " فرمت کد ملی اشتباه است یا کد ملی وارد نشده است";
                // Pads the code to ten digits by taking the last ten characters of "0000" plus the
                // code: an 8-digit code gains two leading zeros, and a 10-digit code is kept as it
                // is.
                code = ("0000" + code).Substring(L + 4 - 10);
                // The six digits from position 3 to 8 must not all be zero.
                if (decimal.Parse(code.Substring(3, 6)) == 0)
                    return "فرمت کد ملی اشتباه است یا کد ملی وارد نشده است";
                decimal c = decimal.Parse(code.Substring(9, 1));
                decimal s = 0;
                // The first nine digits are weighted 10 down to 2; for 2234567890 the weighted sum
                // is 220.
                for (int i = 0; i < 9; i++)
                    s += decimal.Parse(code.Substring(i, 1)) * (10 - i);
                s %= 11;
                // With s being that sum mod 11, the last digit must equal s when s is 0 or 1, and
                // 11 minus s otherwise; 220 mod 11 is 0, so 2234567890 passes with check digit 0.
                if (((s < 2) && (c == s)) || ((s >= 2) && (c == (11 - s))))
                {
                    return string.Empty;
                }
                return "فرمت کد ملی اشتباه است یا کد ملی وارد نشده است";
            }
            catch (Exception)
            {
                return " فرمت کد ملی اشتباه است یا کد ملی وارد نشده است";
            }
        }

        /// <summary>
        /// Picks the checker by type: "1" uses the 10-digit rule, and any other value, including
        /// null, uses the 11-digit rule. The code is trimmed first, so a null code throws and
        /// returns the same message through the catch.
        /// </summary>
        public static string checkCodeMeli(string code, string type)
        {
            try
            {
                if ((type == "1") && (!isValidateNationalCode10digits(code.Trim()))
                    || (type != "1") && (!isValidateNationalCode11digits(code.Trim())))
                    return " فرمت کد ملی اشتباه است یا فاقداطلاعات است ";
                return string.Empty;
            }
            catch (Exception)
            {
                return " فرمت کد ملی اشتباه است یا فاقداطلاعات است ";
            }
        }

        #endregion

        #region "checkEconomicNo(string code, int MoadyType)"

        /// <summary>
        /// An empty or blank economic number passes. A non-empty one must satisfy isValidateTIN for
        /// MoadyType and Name, and a null code throws and returns the error text from the catch.
        /// </summary>
        public static string checkEconomicNo(string code, int MoadyType,string Name)
        {
            try
            {
                if (code.Trim() != "" && !isValidateTIN(code.Trim(), MoadyType, Name))
                    return " فرمت کد اقتصادی اشتباه است ";
                return string.Empty;
            }
            catch (Exception)
            {
                return " فرمت کد اقتصادی اشتباه است";
            }
        }

        #endregion

        #region "PersianDate()"

        /// <summary>
        /// Builds today's Persian date without zero padding, so the third day of the second month
        /// of 1395 reads 1395/2/3, unlike the padded form FormatPersianDate produces.
        /// </summary>
        public static string PersianDate()
        {
            System.Globalization.PersianCalendar pddate = new System.Globalization.PersianCalendar();

            string dtNow = pddate.GetYear(DateTime.Now).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                           @"/" +
                           pddate.GetMonth(System.DateTime.Now).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                           @"/" +
                           pddate.GetDayOfMonth(System.DateTime.Now).ToString(System.Globalization.CultureInfo.InvariantCulture);
            return dtNow;
        }

        #endregion

        #region "Check Foroush And Kharid And Emtenae And Gharardad"

        #region " Functions "

        #region "Radif(String radif)"

        /// <summary>
        /// The validators in this region share one pattern: an empty string means valid. Empty or
        /// blank input returns the "empty" message. A null argument throws on Trim and returns the
        /// catch message instead.
        /// </summary>
        public static string Radif(string radif)
        {
            try
            {
                if (string.IsNullOrEmpty(radif.Trim()))
                    return "ردیف خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب ردیف اشتباه است";
            }
        }

        #endregion

        #region "Date(String date)"

        /// <summary>
        /// Only checks that the date is not blank; the date format itself is checked by
        /// CheckFormatPersianDate.
        /// </summary>
        public static string Date(string date)
        {
            try
            {
                if (string.IsNullOrEmpty(date.Trim()))
                {
                    return "تاریخ خالی است";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return @"تـاریخ به صورت روز/ماه/سال و کامل وارد شود مثال 1391/04/01";
            }
        }

        #endregion

        #region "GharardadNumber(String gharardadNumber)"
        /// <summary>
        /// Rejects only a blank contract number; a null one returns the catch message.
        /// </summary>
        public static string GharardadNumber(string gharardadNumber)
        {
            try
            {
                if (string.IsNullOrEmpty(gharardadNumber.Trim()))
                    return "شماره قرارداد خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب شماره قرارداد اشتباه است";
            }
        }

        #endregion

        #region  "GharardadSubject(String gharardadSubject)"
        /// <summary>
        /// Rejects only a blank contract subject; a null one returns the catch message.
        /// </summary>
        public static string GharardadSubject(string gharardadSubject)
        {
            try
            {
                if (string.IsNullOrEmpty(gharardadSubject.Trim()))
                    return "موضوع قرارداد خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب موضوع قرارداد اشتباه است";
            }
        }

        #endregion

        #region "BargashtType(String bargashtType)"

        /// <summary>
        /// Accepts only true or false in any letter case. The comparison uses the untrimmed text,
        /// so a value with surrounding spaces passes the blank check but then fails as a wrong
        /// value.
        /// </summary>
        public static string BargashtType(string bargashtType)
        {
            try
            {
                if (string.IsNullOrEmpty(bargashtType.Trim()))
                {
                    return "برگشتی خالی است";
                }
                if ((bargashtType.ToUpper() != "TRUE") && (bargashtType.ToUpper() != "FALSE"))
                {
                    return "ارزش داده ی برگشتی اشتباه است";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب برگشتی اشتباه است";
            }
        }

        #endregion

        #region "TakhfifType(String takhfifType)"

        /// <summary>
        /// Uses the same rule as BargashtType for the discount flag: true or false in any case,
        /// with the blank check first.
        /// </summary>
        public static string TakhfifType(string takhfifType)
        {
            try
            {
                if (string.IsNullOrEmpty(takhfifType.Trim()))
                {
                    return "تخفیف خالی است";
                }
                if ((takhfifType.ToUpper() != "TRUE") && (takhfifType.ToUpper() != "FALSE"))
                {
                    return "ارزش داده ی تخفیف اشتباه است";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب تخفیف اشتباه است";
            }
        }

        #endregion

        #region "PaymentDescription(String paymentDescription)"

        /// <summary>
        /// The payment description must be 7 to 100 characters after trimming and must not be one
        /// character repeated, as CheckString defines.
        /// </summary>
        public static string PaymentDescription(string paymentDescription)
        {
            try
            {
                if (!CheckString(paymentDescription, 7, 100)) return "شرح پرداخت ناقص است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب شرح پرداخت اشتباه است";
            }
        }

        #endregion

        #region "PaymentImpurePrice(String paymentImpurePrice)"

        /// <summary>
        /// Only blankness is checked here. The catch message about decimals and separators is
        /// returned only when the argument is null; the amount format itself is checked by Price.
        /// </summary>
        public static string PaymentImpurePrice(string paymentImpurePrice)
        {
            try
            {
                if (string.IsNullOrEmpty(paymentImpurePrice.Trim()))
                    return "مبلغ ناخالص پرداختی خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
            }
        }

        #endregion

        #region "TotalPrice(String totalPrice)"

        /// <summary>
        /// Same as PaymentImpurePrice: blank input gives the empty-total message, and null gives
        /// the separator message from the catch.
        /// </summary>
        public static string TotalPrice(string totalPrice)
        {
            try
            {
                if (string.IsNullOrEmpty(totalPrice.Trim()))
                    return "مبلغ کل خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
            }
        }

        #endregion

        #region "MaliatMaksooreh(String maliatMaksooreh)"

        /// <summary>
        /// Only blankness is checked for the withheld-tax amount.
        /// </summary>
        public static string MaliatMaksooreh(string maliatMaksooreh)
        {
            try
            {
                if (string.IsNullOrEmpty(maliatMaksooreh.Trim()))
                    return "مالیات مکسوره خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب مالیات مکسوره اشتباه است";
            }
        }

        #endregion

        #region "TarafGaradadEconomicNO(String tarafGaradadEconomicNO)"

        /// <summary>
        /// Blank is rejected here, unlike KharidarEconomicNO. After trimming and removing inner
        /// spaces the length must be 12 or 16, so "4111 2222 3333" counts as 12 and passes.
        /// </summary>
        public static string TarafGaradadEconomicNO(string tarafGaradadEconomicNO)
        {
            try
            {
                if (string.IsNullOrEmpty(tarafGaradadEconomicNO.Trim()))
                {
                    return "شماره اقتصادی طرف قرارداد خالی است";
                }
                int temLen = tarafGaradadEconomicNO.Trim().Replace(" ", String.Empty).Length;
                if ((temLen != 12) && (temLen != 16))
                {
                    return "طول شماره اقتصادی طرف قرارداد مجاز نیست";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب شماره اقتصادی طرف قرارداد اشتباه است";
            }
        }

        #endregion

        #region "TarafGaradadAddress(String tarafGaradadAddress)"

        /// <summary>
        /// Only blankness is checked for the counterparty address.
        /// </summary>
        public static string TarafGaradadAddress(string tarafGaradadAddress)
        {
            try
            {
                if (string.IsNullOrEmpty(tarafGaradadAddress.Trim()))
                    return "آدرس طرف قرارداد خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب آدرس طرف قرارداد اشتباه است";
            }
        }

        #endregion

        #region "TarafGharardadLastNameSherkatName(String tarafGharardadLastNameSherkatName)"

        /// <summary>
        /// Only blankness is checked for the counterparty surname or company name.
        /// </summary>
        public static string TarafGharardadLastNameSherkatName(string tarafGharardadLastNameSherkatName)
        {
            try
            {
                if (string.IsNullOrEmpty(tarafGharardadLastNameSherkatName.Trim()))
                    return " نام شرکت/نام خانوادگی طرف قرارداد خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نام شرکت/نام خانوادگی طرف قرارداد اشتباه است";
            }
        }

        #endregion

        #region "TarafGaradadHozeh(String tarafGaradadHozeh, bool otsan, bool shahr, string shahrcode)"

        /// <summary>
        /// Returns one of three non-message results, which callers must tell apart. Blank input
        /// gives an empty string. A first two characters other than 10 gives shahrcode. Exactly 10
        /// gives null. The otsan and shahr flags are checked first and return their own messages.
        /// </summary>
        public static string TarafGaradadHozeh(string tarafGaradadHozeh, bool otsan, bool shahr, string shahrcode)
        {
            try
            {
                if (!otsan)
                {
                    return "کد استان اشتباه وارد شده است";
                }
                if (!shahr)
                {
                    return "کد شهر اشتباه وارد شده است";
                }

                if (string.IsNullOrEmpty(tarafGaradadHozeh.Trim()))
                {
                    return string.Empty;
                }
                // Spaces are removed before the first two characters are taken; input shorter than
                // two characters throws and returns the catch message.
                string tmpOstan = tarafGaradadHozeh.Trim().Replace(" ", String.Empty).Substring(0, 2);
                if (tmpOstan != "10")
                {
                    return shahrcode;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return "قالب شماره اقتصادی طرف قرارداد اشتباه است";
            }
        }

        #endregion

        #region "StateCode(String stateCode)"

        /// <summary>
        /// Valid when Global.ListZone holds at least one zone whose OstanCode equals stateCode as
        /// passed, untrimmed; that list must be loaded before this is called.
        /// </summary>
        public static string StateCode(string stateCode)
        {
            try
            {
                if (string.IsNullOrEmpty(stateCode.Trim()))
                {
                    return "کد استان خالی است";
                }
                List<Zone> tmp = Global.ListZone.FindAll(delegate(Zone z) { return z.OstanCode == stateCode; });
                return (tmp.Count <= 0) ? "کد استان مجاز نیست" : String.Empty;
            }
            catch (Exception)
            {
                return "قالب کد استان اشتباه است";
            }
        }

        #endregion

        #region "CityCode(String cityCode, bool ostan)"

        /// <summary>
        /// Finds the zone whose ShahrCode equals cityCode and requires its OstanCode to match the
        /// first two characters of cityCode. Any exception, such as a code shorter than two
        /// characters, returns the same "not allowed" message.
        /// </summary>
        public static string CityCode(string cityCode, bool ostan)
        {
            try
            {
                if (!ostan)
                {
                    return "کد استان اشتباه وارد شده است";
                }
                if (string.IsNullOrEmpty(cityCode.Trim()))
                {
                    return "کد شهر خالی است";
                }
                Zone tmpZone = Global.ListZone.Find(delegate(Zone item) { return item.ShahrCode == cityCode; });
                return (tmpZone.OstanCode != cityCode.Substring(0, 2)) ? "کد شهر مجاز نیست" : String.Empty;
            }
            catch (Exception)
            {
                return "کد شهر مجاز نیست";
            }
        }

        #endregion

        #region "KalaKhadamatName(String kalaKhadamatName)"

        public static string KalaKhadamatName(string kalaKhadamatName)
        {
            try
            {
                if (string.IsNullOrEmpty(kalaKhadamatName.Trim()))
                    return " نام کالا/خدمات خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نام کالا/خدمات اشتباه است";
            }
        }

        #endregion

        #region "checkFirstName(String FirstName)"

        /// <summary>
        /// The first name must be 2 to 50 characters after trimming and must not be one repeated
        /// character.
        /// </summary>
        public static string checkFirstName(string FirstName)
        {
            try
            {
                if (!CheckString(FirstName, 2, 50)) return " نام طرف دوم معامله نامعتبر است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نام طرف دوم معامله اشتباه است";
            }
        }

        #endregion

        #region "checkLastName(String LastName)"

        /// <summary>
        /// The last name follows the same rules as the first name but allows up to 100 characters.
        /// </summary>
        public static string checkLastName(string LastName)
        {
            try
            {
                if(!CheckString(LastName, 2, 100)) return " نام طرف دوم معامله نامعتبر است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نام طرف دوم معامله اشتباه است";
            }
        }

        #endregion

        #region "checkAddress(String Address)"

        /// <summary>
        /// The address must be 10 to 80 characters after trimming; checkAddress_emtena allows up to
        /// 150.
        /// </summary>
        public static string checkAddress(string Address)
        {
            try
            {
                if (!CheckString(Address, 10, 80)) return " آدرس طرف دوم معامله بین 10 تا 80 کاراکتر باشد";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب آدرس طرف دوم معامله اشتباه است";
            }
        }

        #endregion

        #region "checkAddress_emtena(String Address)"
        public static string checkAddress_emtena(string Address)
        {
            try
            {
                //for emtena from 10 to 150
                if (!CheckString(Address, 10, 150)) return " آدرس طرف دوم معامله بین 10 تا 150 کاراکتر باشد";
                return String.Empty;
            }
            catch (Exception)
            { 
                return "قالب آدرس طرف دوم معامله اشتباه است";
            }
        }
        #endregion

        #region "Price(String price)"

        /// <summary>
        /// Rejects commas, dots, spaces and slashes before parsing, so only a whole number in plain
        /// digits passes. A minus sign reaches Int64.Parse and gives the negative-amount message.
        /// Empty input gives the empty message. A value too large for Int64 throws and returns the
        /// separator message.
        /// </summary>
        public static string Price(string price)
        {
            try
            {
                if ((price.Contains(",")) || (price.Contains(".")) || (price.Contains(" ")) || (price.Contains("/")))
                {
                    return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
                }
                if (!string.IsNullOrEmpty(price.Trim()))
                {
                    long tmpPrice = Int64.Parse(price);
                    if (tmpPrice < 0)
                    {
                        return "مبالغ نمی تواند منفی باشند";
                    }
                    return String.Empty;
                }
                return "مبلغ خالی است";
            }
            catch (Exception)
            {
                return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
            }
        }

        #endregion

        #region "MaliatArzeshAfzoodeh(String maliatArzeshAfzoodeh)"

        /// <summary>
        /// Only blankness is checked for the value-added tax amount; the numeric format is left to
        /// Price.
        /// </summary>
        public static string MaliatArzeshAfzoodeh(string maliatArzeshAfzoodeh)
        {
            try
            {
                if (string.IsNullOrEmpty(maliatArzeshAfzoodeh.Trim()))
                    return " مالیات بر ارزش افزوده خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب مالیات بر ارزش افزوده اشتباه است";
            }
        }

        #endregion

        #region "AvarezArzeshAfzoodeh(String avarezArzeshAfzoodeh)"

        /// <summary>
        /// Only blankness is checked for the value-added duty amount.
        /// </summary>
        public static string AvarezArzeshAfzoodeh(string avarezArzeshAfzoodeh)
        {
            try
            {
                if (string.IsNullOrEmpty(avarezArzeshAfzoodeh.Trim()))
                    return " عوارض ارزش افزوده خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب عوارض ارزش افزوده اشتباه است";
            }
        }

        #endregion

        #region "HCKharidarTypeCode(String hcKharidarTypeCode)"

        /// <summary>
        /// Only blankness is checked for the buyer type code.
        /// </summary>
        public static string HCKharidarTypeCode(string hcKharidarTypeCode)
        {
            try
            {
                if (string.IsNullOrEmpty(hcKharidarTypeCode.Trim()))
                    return " نوع خریدار خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نوع خریدار اشتباه است";
            }
        }

        #endregion

        #region "KharidarAddress(String kharidarAddress)"

        /// <summary>
        /// Only blankness is checked for the buyer address.
        /// </summary>
        public static string KharidarAddress(string kharidarAddress)
        {
            try
            {
                if (string.IsNullOrEmpty(kharidarAddress.Trim()))
                    return " آدرس خریدار خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "آدرس خریدار اشتباه است";
            }
        }

        #endregion

        #region "KharidarLastNameSherkatName(String kharidarLastNameSherkatName)"

        public static string KharidarLastNameSherkatName(string kharidarLastNameSherkatName)
        {
            try
            {
                if (string.IsNullOrEmpty(kharidarLastNameSherkatName.Trim()))
                    return " نام شرکت/نام خانوادگی خریدار خالی است";
                return String.Empty;
            }
            catch (Exception)
            {
                return "نام شرکت/نام خانوادگی خریدار اشتباه است";
            }
        }

        #endregion

        #region "KharidarNationalCode(String kharidarNationalCode)"

        /// <summary>
        /// A blank code passes. Otherwise every character must satisfy Char.IsDigit and the trimmed
        /// length must be 10 to 12, so 11 digits also pass. The loop runs over the untrimmed text,
        /// so surrounding spaces fail, and IsDigit also accepts other Unicode decimal digits such
        /// as Persian ones.
        /// </summary>
        public static string KharidarNationalCode(string kharidarNationalCode)
        {
            try
            {
                if (string.IsNullOrEmpty(kharidarNationalCode.Trim()))
                {
                    return string.Empty;
                }
                foreach (char c in kharidarNationalCode)
                {
                    if (!Char.IsDigit(c))
                    {
                        return "کد ملی باید فقط عدد و 10 یا 12 رقمی باشد ";
                    }
                    else if ((kharidarNationalCode.Trim().Length < 10) ||
                    (kharidarNationalCode.Trim().Length > 12))  
                    {
                        return "کد ملی باید فقط عدد و 10 یا 12 رقمی باشد ";
                    }
                }
                return string.Empty;
            }
            catch (Exception)
            {
                return "قالب نام شرکت/نام خانوادگی خریدار اشتباه است";
            }
        }

        #endregion

        #region "KharidarEconomicNO(String kharidarEconomicNO)"

        /// <summary>
        /// A blank buyer economic number passes. Otherwise, after removing spaces, it must be 12 or
        /// 16 characters; no digit check is made.
        /// </summary>
        public static string KharidarEconomicNO(string kharidarEconomicNO)
        {
            try
            {
                if (string.IsNullOrEmpty(kharidarEconomicNO.Trim()))
                {
                    return string.Empty;
                }
                int temlen = kharidarEconomicNO.Trim().Replace(" ", String.Empty).Length;
                if ((temlen != 12) && (temlen != 16))
                {
                    return "طول شماره اقتصادی خریدار مجاز نیست";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب شماره اقتصادی خریدار اشتباه است";
            }
        }

        #endregion

        #region "HCKharidarType1Code(String hcKharidarType1Code)"

        /// <summary>
        /// Null gives the empty message, but an empty string falls through to the "wrong" message,
        /// because only the trimmed values 1, 2 and 3 are accepted.
        /// </summary>
        public static string HCKharidarType1Code(string hcKharidarType1Code)
        {
            try
            {
                if (hcKharidarType1Code == null) return "  نوع خریدار(ماشین فروش، عادی،...) خالی است";
                if (hcKharidarType1Code.Trim() != "1" && hcKharidarType1Code.Trim() != "2" && hcKharidarType1Code.Trim() != "3")
                {
                    return "نوع خریدار(ماشین فروش، عادی،...) اشتباه است ";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نوع خریدار(ماشین فروش، عادی،...)اشتباه است";
            }
        }

        #endregion

        #region "HCTarafGharardadType1Code(String hcTarafGharardadType1Code)"

        /// <summary>
        /// Accepts only the trimmed codes 1 and 2; null gives the empty message.
        /// </summary>
        public static string HCTarafGharardadType1Code(string hcTarafGharardadType1Code)
        {
            try
            {
                if (hcTarafGharardadType1Code == null) return "  نوع طرف قرارداد(عادی،خارجی) خالی است";
                if (hcTarafGharardadType1Code.Trim() != "1" && hcTarafGharardadType1Code.Trim() != "2")
                {
                    return "نوع طرف قرارداد(عادی،خارجی) اشتباه است ";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نوع طرف قرارداد(عادی،خارجی) اشتباه است";
            }
        }

        #endregion

        #region "tell(string tel)"

        /// <summary>
        /// No try/catch here, so a null tel throws NullReferenceException to the caller; any text
        /// up to 50 characters passes.
        /// </summary>
        public static string tell(string tel)
        {
            if (tel.Length > 50)
            {
                return "طول شماره تلفن اشتباه است ";
            }
            else
                return String.Empty;
        }

        #endregion

        #region "HCForoushandeType1Code(String hcForoushandeType1Code)"

        /// <summary>
        /// Accepts only the trimmed codes 1 and 2, the two seller types that GenerateExcel decodes.
        /// </summary>
        public static string HCForoushandeType1Code(string hcForoushandeType1Code)
        {
            try
            {
                if (hcForoushandeType1Code == null) return "  نوع فروشنده(عادی،طرف معامله خارجی...) خالی است";
                if (hcForoushandeType1Code.Trim() != "1" && hcForoushandeType1Code.Trim() != "2")
                {
                    return "نوع فروشنده(عادی،طرف معامله خارجی...) اشتباه است ";
                }
                return String.Empty;
            }
            catch (Exception)
            {
                return "نوع فروشنده(عادی،طرف معامله خارجی...) اشتباه است ";
            }
        }

        #endregion

        #region "HCForoushandeTypeCode(String hcForoushandeTypeCode)"

        /// <summary>
        /// Only blankness is checked for the seller type code.
        /// </summary>
        public static string HCForoushandeTypeCode(string hcForoushandeTypeCode)
        {
            try
            {
                if (string.IsNullOrEmpty(hcForoushandeTypeCode.Trim()))
                    return "  نوع فروشنده خالی است";

                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نوع فروشنده اشتباه است";
            }
        }

        #endregion

        #region "HCTarafGaradadTypeCode(String HCTarafGaradadTypeCode)"

        /// <summary>
        /// Only blankness is checked for the contract counterparty type code.
        /// </summary>
        public static string HCTarafGaradadTypeCode(string HCTarafGaradadTypeCode)
        {
            try
            {
                if (string.IsNullOrEmpty(HCTarafGaradadTypeCode.Trim()))
                    return "  نوع طرف قرارداد خالی است";

                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نوع طرف قرارداد شتباه است";
            }
        }

        #endregion

        #region "CheckYear(int p)"

        /// <summary>
        /// Only years 1391 to 1396 inclusive are accepted.
        /// </summary>
        public static bool CheckYear(int p)
        {
            return p >= 1391 && p <= 1396;
        }

        #endregion

        #region "CheckMonth(int p)"

        /// <summary>
        /// Accepts the twelve month codes of Mah.
        /// </summary>
        public static bool CheckMonth(int p)
        {
            return p >= 1 && p <= 12;
        }

        #endregion

        #region "CheckSeason(int p)"

        public static bool CheckSeason(int p)
        {
            // Seasons 1 to 4 are accepted, the four Fasl values.
            return p >= 1 && p <= 4;
        }

        #endregion

        #region "ForoushandeLastNameSherkatName(String foroushandeLastNameSherkatName)"

        /// <summary>
        /// Only blankness is checked for the seller surname or company name.
        /// </summary>
        public static string ForoushandeLastNameSherkatName(string foroushandeLastNameSherkatName)
        {
            try
            {
                if (string.IsNullOrEmpty(foroushandeLastNameSherkatName.Trim()))
                    return "نام شرکت/نام خانوادگی فروشنده خالی است";

                return String.Empty;
            }
            catch (Exception)
            {
                return "قالب نام شرکت/نام خانوادگی فروشنده اشتباه است";
            }
        }

        #endregion

        #region "Hoze"

        /// <summary>
        /// Works out the area code for one row and also stores it: shahrcode when the first two
        /// characters of ostancode are not 10, otherwise "0". The value is written to field of
        /// table for the row whose Radif equals radif. The otsan and shahr flags must both be true
        /// or an error message is returned.
        /// </summary>
        public static string Hoze(string radif, bool otsan, bool shahr, string shahrcode, string ostancode, string table, string field)
        {
            try
            {
                if (!otsan)
                {
                    return "حوزه : کد استان اشتباه وارد شده است";
                }
                if (!shahr)
                {
                    return "حوزه : کد شهر اشتباه وارد شده است";
                }
                string tmpOstan = ostancode.Trim().Replace(" ", String.Empty).Substring(0, 2);
                if (tmpOstan != "10")
                {
                    // The update runs before the return, so if it throws, the catch returns the
                    // error message and the caller doesn't get the code.
                    UpdateHoze(shahrcode, radif, table, field);
                    return shahrcode;
                }
                else
                {
                    UpdateHoze("0", radif, table, field);
                    return "0";
                }
            }
            catch (Exception)
            {
                return "حوزه : قالب خریدار حوزه اشتباه است";
            }
        }

        /// <summary>
        /// table and field become part of the SQL text, while value and radif are passed as
        /// parameters; every row whose Radif matches is updated.
        /// </summary>
        private static void UpdateHoze(string value, string radif, string table, string field)
        {
            DataAccess da = new DataAccess();
            da.Createcommand("UPDATE " + table + " SET " + field + " = @value WHERE Radif = @Radif");
            da.AddParametr("@value", value);
            da.AddParametr("@Radif", radif);
            da.CmdExeNonQuery();
        }

        #endregion

        #endregion

        #region " DataTable And Query "

        #region "Ostan()"

        /// <summary>
        /// Lists each province once, using GROUP BY over code and name, keeps only codes above 0
        /// and sorts by name. On failure it returns an empty table with no columns, and unlike the
        /// other lookups it adds no blank row.
        /// </summary>
        public static DataTable Ostan()
        {
            DataTable dt = new DataTable();
            try
            {
                DataAccess da = new DataAccess();
                da.Createcommand(
                    "SELECT [Zone].[OstanCode], [Zone].[Ostan] FROM [Zone] where [OstanCode]>0 GROUP BY [Zone].[OstanCode], [Zone].[Ostan] ORDER BY [Zone].[Ostan];");
                dt = da.ExecuteDataTable();

                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
        }

        #endregion

        #region "Ostan(string OstanCode)"

        /// <summary>
        /// The argument is compared with EdareKol.EdareKolCode, not with a province code, so it
        /// returns the provinces joined to that office. A blank row is appended on success and on
        /// failure alike.
        /// </summary>
        public static DataTable Ostan(string OstanCode)
        {
            DataTable dt = new DataTable();
            try
            {
                DataAccess da = new DataAccess();
                da.Createcommand(
                    "SELECT [Zone].OstanCode, [Zone].Ostan FROM [Zone] INNER JOIN EdareKol ON [Zone].OstanCode = EdareKol.OstanCode  GROUP BY [Zone].OstanCode, [Zone].Ostan, EdareKol.EdareKolCode HAVING (((EdareKol.EdareKolCode)=" + OstanCode + ")) ORDER BY [Zone].Ostan; ");
                dt = da.ExecuteDataTable();

                return EmptyLine(dt);
            }
            catch (Exception)
            {
                return EmptyLine(dt);
            }
        }

        #endregion

        #region "Shahr(int StartDigit) "

        /// <summary>
        /// Selects cities whose code begins with StartDigit, for example 23, and leaves out codes
        /// whose last five characters are 00000. A blank row is appended as in the other lookups.
        /// </summary>
        public static DataTable Shahr(int StartDigit)
        {
            DataTable dt = new DataTable();
            try
            {
                DataAccess da = new DataAccess();
                da.Createcommand("SELECT [ShahrCode] ,[Shahr]  FROM [Zone]  WHERE LEFT ([ShahrCode] ,2)=" + StartDigit +
                                 " AND RIGHT ([ShahrCode],5)<>00000 order by shahr");
                dt = da.ExecuteDataTable();

                return EmptyLine(dt);
            }
            catch (Exception)
            {
                return EmptyLine(dt);
            }
        }

        #endregion


        #region "EmptyLine(DataTable data)"
        /// <summary>
        /// Adds one row with default column values to the given table itself and returns that same
        /// object, so the caller's table is changed.
        /// </summary>
        public static DataTable EmptyLine(DataTable data)
        {
            data.Rows.Add();
            return data;
        }

        #endregion


        #region "EdareKol()"

        /// <summary>
        /// On success the office list is returned as is, without the blank row; only the failure
        /// path returns an empty table with one blank row.
        /// </summary>
        public static DataTable EdareKol()
        {
            DataTable dt = new DataTable();
            try
            {
                DataAccess da = new DataAccess();
                da.Createcommand("SELECT * from Edarekol ORDER BY EdareKolName;");
                return da.ExecuteDataTable();
            }
            catch (Exception)
            {
                return EmptyLine(dt);
            }
        }

        #endregion

        #endregion

        #endregion

        #region "FormatPersianDate(string PersianDate)"

        /// <summary>
        /// Parses a Persian date and returns it as yyyy/MM/dd, throwing an exception with a Persian
        /// message when it is invalid. For example 95-3-7 becomes 1395/03/07: the separators are
        /// normalized, the short year gets 1300 added and the month and day are padded.
        /// </summary>
        public static string FormatPersianDate(string PersianDate)
        {
            PersianDate = PersianDate.Replace("-", "/");
            PersianDate = PersianDate.Replace(@"\", "/");

            string[] strDate;
            // A slash in first position, or no slash at all, is rejected. Fewer than three parts
            // makes the strDate indexing below throw IndexOutOfRangeException, and extra parts are
            // ignored.
            if (PersianDate.IndexOf("/") > 0)
            {
                strDate = PersianDate.Split('/');
            }
            else
            {
                throw new Exception("روز، ماه و سال بايد با کاراکتر '/' از هم جدا شوند");
            }

            int iYear;
            if (strDate[0] != null && strDate[0] != "" && strDate[0] != " " && strDate[0] != " ")
                iYear = Convert.ToInt16(strDate[0]);
            else throw new Exception("سال را اشتباه وارد کرده اید");

            int iMonth;
            if (strDate[1] != null && strDate[1] != "" && strDate[1] != " " && strDate[1] != " ")
                iMonth = Convert.ToInt16(strDate[1]);
            else throw new Exception("ماه را اشتباه وارد کرده اید");

            int iDay;
            if (strDate[2] != null && strDate[2] != "" && strDate[2] != " " && strDate[2] != " ")
                iDay = Convert.ToInt16(strDate[2]);
            else throw new Exception("روز را اشتباه وارد کرده اید");

            // Years below 100 are read as 13xx, then only 1200 to 1450 is allowed.
            if (iYear < 100) iYear += 1300;
            if (iYear > 1450 || iYear < 1200)
            {
                throw new Exception("سال را اشتباه وارد کرده اید");
            }
            if (iMonth < 1 || iMonth > 12)
            {
                throw new Exception("ماه را اشتباه وارد کرده اید");
            }
            if (iDay > 31 || iDay < 1)
            {
                throw new Exception("روز را اشتباه وارد کرده اید");
            }
            else
            {
                // Months 7 to 12 may have at most 30 days, so 1395/07/31 is rejected; month 12 day
                // 31 is caught here too.
                if (iMonth <= 12 && iMonth > 6 && iDay > 30)
                {
                    throw new Exception("اين ماه بيش از 30 روز نمي تواند باشد");
                }
                // Day 30 of month 12 is allowed only when the year minus 1303 is divisible by 4:
                // 1395 gives 92 and passes, while 1396 gives 93 and is rejected.
                if (((iMonth == 12) && (iDay >= 30)) && (((iYear - 1303) % 4) != 0))
                {
                    throw new Exception("اين ماه نمي تواند بيش از 29 روز باشد");
                }
                StringBuilder tmpDate = new StringBuilder();
                if (iYear < 100) tmpDate.Append("13");
                tmpDate.Append(iYear);
                tmpDate.Append("/");
                if (iMonth < 10) tmpDate.Append("0");
                tmpDate.Append(iMonth);
                tmpDate.Append("/");
                if (iDay < 10) tmpDate.Append("0");
                tmpDate.Append(iDay);
                return tmpDate.ToString();
            }
        }

        #endregion

        #region "CheckTarikhBaGozaresh(Int32 tmpHCy, Int32 tmpHCm, string tarikh, string Mah_Faslm)"
        /// <summary>
        /// Compares the yyyy/MM prefix of tarikh with the report period. With Fasl, a date after
        /// the season's last month is rejected. With Mah, the year and month must match exactly.
        /// Any other Mah_Fasl accepts. tarikh must be zero-padded and at least seven characters
        /// long, or Substring throws.
        /// </summary>
        public static string CheckTarikhBaGozaresh(int tmpHCy, int tmpHCm, string tarikh, string Mah_Fasl)
        {
            if (Mah_Fasl == "Fasl")
            {
                // Year 1395 and season 2 give "1395/06"; a date starting 1395/07 compares greater
                // and is rejected, while any earlier date, even from a past year, passes.
                string tmpStr = tmpHCy + "/" + (tmpHCm * 3).ToString().PadLeft(2, '0');
                if (String.Compare(tmpStr, tarikh.Substring(0, 7)) < 0)
                {
                    return "تاریخ این معامله جلوتر از فصل فهرست صورت معاملات است";
                }
            }
            if (Mah_Fasl == "Mah")
            {
                // Year 1395 and month 3 give "1395/03", and only dates starting with exactly that
                // prefix pass.
                string tmpStr = tmpHCy + "/" + tmpHCm.ToString().PadLeft(2, '0');
                if (String.Compare(tmpStr, tarikh.Substring(0, 7)) != 0)
                {
                    return "تاریخ این معامله مربوط به ماه و سال فهرست صورت معاملات نیست";
                }
            }
            return string.Empty;
        }
        #endregion

        #region "CheckFormatPersianDate(string PersianDate)"

        /// <summary>
        /// Applies the same checks as FormatPersianDate but returns a message instead of throwing,
        /// and an empty string when the date is valid; the padded date it builds is not returned.
        /// </summary>
        public static string CheckFormatPersianDate(string PersianDate)
        {
            try
            {
                PersianDate = PersianDate.Replace("-", "/");
                PersianDate = PersianDate.Replace(@"\", "/");

                string[] strDate;
                if (PersianDate.IndexOf("/") > 0)
                {
                    strDate = PersianDate.Split('/');
                }
                else
                {
                    return "روز، ماه و سال بايد با کاراکتر '/' از هم جدا شوند";
                }

                int iYear;
                if (strDate[0] != null && strDate[0] != "" && strDate[0] != " " && strDate[0] != " ")
                    iYear = Convert.ToInt16(strDate[0]);
                else return "سال را اشتباه وارد کرده اید";

                int iMonth;
                if (strDate[1] != null && strDate[1] != "" && strDate[1] != " " && strDate[1] != " ")
                    iMonth = Convert.ToInt16(strDate[1]);
                else return "ماه را اشتباه وارد کرده اید";

                int iDay;
                if (strDate[2] != null && strDate[2] != "" && strDate[2] != " " && strDate[2] != " ")
                    iDay = Convert.ToInt16(strDate[2]);
                else return "روز را اشتباه وارد کرده اید";

                if (iYear < 100) iYear += 1300;
                if (iYear > 1450 || iYear < 1200)
                {
                    return "سال را اشتباه وارد کرده اید";
                }
                if (iMonth < 1 || iMonth > 12)
                {
                    return "ماه را اشتباه وارد کرده اید";
                }
                if (iDay > 31 || iDay < 1)
                {
                    return "روز را اشتباه وارد کرده اید";
                }
                else
                {
                    if (iMonth <= 12 && iMonth > 6 && iDay > 30)
                    {
                        return "اين ماه بيش از 30 روز نمي تواند باشد";
                    }
                    if (((iMonth == 12) && (iDay >= 30)) && (((iYear - 1303) % 4) != 0))
                    {
                        // This throw is caught by the catch below, which returns its message, so
                        // the caller still gets a string.
                        throw new Exception("اين ماه نمي تواند بيش از 29 روز باشد");
                    }
                    StringBuilder tmpDate = new StringBuilder();
                    if (iYear < 100) tmpDate.Append("13");
                    tmpDate.Append(iYear);
                    tmpDate.Append("/");
                    if (iMonth < 10) tmpDate.Append("0");
                    tmpDate.Append(iMonth);
                    tmpDate.Append("/");
                    if (iDay < 10) tmpDate.Append("0");
                    tmpDate.Append(iDay);
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // A message containing this Persian letter is passed on as is, which holds for the
                // Persian messages thrown in this method. Exceptions from Convert.ToInt16 or a
                // missing date part normally carry other text and get the generic date-format
                // message.
                if (ex.Message.Contains("ا"))
                    return ex.Message;
                else
                    return @"تـاریخ به صورت روز/ماه/سال و کامل وارد شود مثال 1391/04/01";
            }
        }

        #endregion



        #region "Ready(String TableName)"

        /// <summary>
        /// Sets Column on every row of TableName in two passes. Rows whose StateCode is not 10 copy
        /// CityCode, and rows whose StateCode is 10 get '0'. This is the bulk form of what Hoze
        /// does for one row.
        /// </summary>
        public static void Ready(String TableName, String Column)
        {
            DataAccess da = new DataAccess();
            da.Createcommand("UPDATE " + TableName + " SET " + Column +
                             " =CityCode where StateCode <> 10");

            da.CmdExeNonQuery();
            da.Createcommand("UPDATE " + TableName + " SET " + Column +
                            " ='0'where StateCode = 10");

            da.CmdExeNonQuery();
        }

        #endregion

        #region "CheckCodeMeli(string code)"

        /// <summary>
        /// Returns false for empty input, for a few fixed codes, for any code made of one repeated
        /// digit and for anything that doesn't parse as a long. Otherwise the result comes from
        /// SabteAhval.ValidateNIN on the string as passed, so callers trim first.
        /// </summary>
        public static bool isValidateNationalCode10digits(string str)
        {
            if (str == "") return false;
            else if (str == "0000000000" || str.Replace(str.Substring(0, 1), "") == "" || str == "1234567891" ||
                str == "1000000001"
                || str == "0123456789")
                return false;
            else
            {
                long num;

                if (long.TryParse(str.Trim(), out num))
                    return SabteAhval.ValidateNIN(str);
                else
                    return false;
            }
        }

        /// <summary>
        /// Accepts only an 11-character numeric code that is not one repeated digit and is not in
        /// the fixed list below, and whose last digit matches the weighted check computed from the
        /// first ten digits; every other input returns false.
        /// </summary>
        public static bool isValidateNationalCode11digits(string str)
        {
            int c, Result;
            bool FLAG;
            int Control, Control1;
            string input = str.Trim();
            FLAG = false;

            long b;
            if (long.TryParse(str.Trim(), out b))
            {
                if (input.Length == 11)
                {

                    if (input.Replace(input.Substring(0, 1), "") == "") return false;
                    if (input == "12345678910" || input == "15151515151" ||
                    input == "12111111111" || input == "10600000000"
                    || input == "10330003469" || input == "10860214050"
                    || input == "10100336120" || input == "10109999113"
                    || input == "98765432112" || input == "20301100200"
                    || input == "11000000000" || input == "10444444444"
                    || input == "10100189668" || input == "10100698167"
                    || input == "41141889939" || input == "41115736386" || input == "10390400372"
                    || input == "12345678925" || input == "10101353350" || input == "10487309547") return false;
                    else
                    {
                        Control1 = Convert.ToInt16(input.Substring(9, 1));
                        Control = Convert.ToInt16(input.Substring(10, 1));

                        // The tenth digit is added to each of the first ten digits plus 2, with
                        // weights 29, 27, 23, 19, 17 repeated. For 10000000005 that gives 3×29 +
                        // 2×(27+23+19+17+29+27+23+19+17) = 489.
                        Result = (
                                (Control1 + Convert.ToInt16(input.Substring(0, 1)) + 2) * 29 +
                                (Control1 + Convert.ToInt16(input.Substring(1, 1)) + 2) * 27 +
                                (Control1 + Convert.ToInt16(input.Substring(2, 1)) + 2) * 23 +
                                (Control1 + Convert.ToInt16(input.Substring(3, 1)) + 2) * 19 +
                                (Control1 + Convert.ToInt16(input.Substring(4, 1)) + 2) * 17 +
                                (Control1 + Convert.ToInt16(input.Substring(5, 1)) + 2) * 29 +
                                (Control1 + Convert.ToInt16(input.Substring(6, 1)) + 2) * 27 +
                                (Control1 + Convert.ToInt16(input.Substring(7, 1)) + 2) * 23 +
                                (Control1 + Convert.ToInt16(input.Substring(8, 1)) + 2) * 19 +
                                (Control1 + Convert.ToInt16(input.Substring(9, 1)) + 2) * 17
                            );
                        // 489 mod 11 is 5, which equals the last digit of 10000000005, so that
                        // code passes; a remainder of 10 is treated as 0.
                        c = Result % 11;
                        if (c == 10) c = 0;

                        if (c == Control)
                            FLAG = true;

                    }
                }
            }
            return FLAG;
        }

        #endregion

        #region CheckTIN

        /// <summary>
        /// A TIN starting with 5 is accepted only for MoadyType 0, and one starting with 4 only for
        /// MoadyType 1 or 2; an empty TIN throws on Substring.
        /// </summary>
        public static bool checkValidateTinWithType(string TIN, int MoadyType)
        {
            if ((TIN.Substring(0, 1) == "5" && MoadyType == 0) || (TIN.Substring(0, 1) == "4" && (MoadyType == 1 || MoadyType == 2)))
                return true;
            return false;
        }

        /// <summary>
        /// One fixed number is rejected unless Name contains a fixed Persian word. Any other value
        /// must parse as a long and pass the prefix-and-type rule before TFMCheck.Control.TINCheck
        /// decides.
        /// </summary>
        public static bool isValidateTIN(string str, int MoadyType, string Name)
        {
            var tinCheck = new TFMCheck.Control();

            if (str.Trim() == "511111111133" && !Name.Contains("نمونه"))
            {
                return false;
            }
            else
            {
                long b;
                if (long.TryParse(str.Trim(), out b) && checkValidateTinWithType(str, MoadyType))
                    return tinCheck.TINCheck(str.Trim());
                else
                    return false;
            }
        }

        #endregion

        #region QueryFunctions

        #region "tedadKhareji"

        /// <summary>
        /// For the two exact table spellings shown, counts the rows whose foreign-party type code
        /// is set and whose national and economic numbers are both empty. Because HAVING fixes
        /// every grouping column, at most one group comes back and its count is the scalar read.
        /// </summary>
        public static int tedadKhareji(string TableName)
        {
            DataAccess da = new DataAccess();
            if (TableName == "kharid_detail")
                da.Createcommand("SELECT Count(HCForoushandeType1Code) AS Tedad FROM Kharid_Detail GROUP BY HCForoushandeType1Code, ForoushandeNationalCode, ForoushandeEconomicNO HAVING (HCForoushandeType1Code=2) AND (ForoushandeNationalCode='') AND (ForoushandeEconomicNO='')");
            if (TableName == "Foroush_Detail")
                da.Createcommand("SELECT Count(HCKharidarType1Code) AS Tedad FROM Foroush_Detail GROUP BY HCKharidarType1Code, KharidarEconomicNO, KharidarNationalCode HAVING (HCKharidarType1Code=3) AND (KharidarEconomicNO='') AND (KharidarNationalCode='')");

            return da.CmdExeScalar();
        }

        #endregion

        #region "tedadSarjam"

        /// <summary>
        /// Counts the rows of TableName whose Sarjam is true; grouping on Sarjam with that HAVING
        /// leaves at most one group.
        /// </summary>
        public static int tedadSarjam(string TableName)
        {
            DataAccess da = new DataAccess();
            da.Createcommand("SELECT Count(Sarjam) AS Tedad FROM " + TableName +
                             " GROUP BY Sarjam HAVING Sarjam = true ");
            return da.CmdExeScalar();
        }

        #endregion

        #endregion

        #region "FixPersianString(string text)"

        /// <summary>
        /// Normalizes Persian text so comparisons and storage see one form of each character; null
        /// stays null.
        /// </summary>
        public static string FixPersianString(string text)
        {
            if (text == null) return null;

            //Converts Arabic to Farsi
            text = text.Replace("٠", "۰");
            text = text.Replace("١", "۱");
            text = text.Replace("٢", "۲");
            text = text.Replace("٣", "۳");
            text = text.Replace("٤", "۴");
            text = text.Replace("٥", "۵");
            text = text.Replace("٦", "۶");
            text = text.Replace("٧", "۷");
            text = text.Replace("٨", "۸");
            text = text.Replace("٩", "۹");
            // The last four replacements map the Arabic kaf and both yeh forms to their Persian
            // forms, and heh with yeh above to heh followed by a hamza mark.
            text = text.Replace("ك", "ک");
            text = text.Replace("ى", "ی");
            text = text.Replace("ي", "ی");
            text = text.Replace("ۀ", "هٔ");
            return text;
        }

        #endregion

        #region "VerifyPCode(String PCode)"

        /// <summary>
        /// Checks a number of 7 to 13 digits whose last digit is a Luhn-style check digit; one
        /// fixed all-zero eight-character value is accepted before any check.
        /// </summary>
        public static bool VerifyPCode(String PCode)
        {
            if (PCode == "00000000") return true;
            // Lengths outside 7 to 13 and codes of one repeated character return false before the
            // digit loop.
            if (PCode.Length == 1 || PCode.Length > 13 || PCode.Length < 7 || PCode.Replace(PCode.Substring(0, 1), "") == "") return false;
            try
            {
                long i;
                long SumDigits = 0;
                long SumPlus = 0;
                long lastDigit = 0;
                long lastDigit2 = 1;

                String NewPCode = PCode.Substring(0, PCode.Length - 1);


                // Walks the digits before the check digit from right to left, doubling every other
                // one starting with the rightmost and subtracting 9 from results above 9. For
                // 123456 that is 3+5+8+3+4+1 = 24.
                for (i = NewPCode.Length - 1; i != -1; i--)
                {
                    SumPlus = Int64.Parse(NewPCode.Substring((int)i, 1));
                    if (lastDigit2 == 1)
                    {
                        lastDigit2 = 0;
                        SumPlus *= 2;
                        if (SumPlus > 9)
                            SumPlus -= 9;
                    }
                    else
                        lastDigit2 = 1;
                    SumDigits += SumPlus;
                }
                // The expected check digit is 10 minus the sum mod 10, or 0 when the sum ends in
                // 0; 24 gives 6, so 1234566 passes.
                long FirstDigit = 0;
                if (SumDigits % 10 == 0)
                    FirstDigit = 0;
                else
                    FirstDigit = (10 - (SumDigits % 10));
                if (FirstDigit.ToString() == PCode.Substring(PCode.Length - 1, 1))
                    return true;
                    
                    return false;
            }
            catch
            {
                // A non-digit character makes Int64.Parse throw, and the exception is rethrown to
                // the caller instead of giving false.
                throw;
            }
        }

        #endregion

        #region "CheckStructureTableOffline(String tablename, OleDbConnection OleconTaxpayer )"
        /// <summary>
        /// Checks that tablename exists in the OleDb database and that each expected column exists
        /// with the expected .NET type. It returns an empty string when everything matches, or an
        /// HTML table listing the missing table or each wrong or missing column. The connection is
        /// opened here and closed before returning.
        /// </summary>
        public static string CheckStructureTableOffline(String tablename, OleDbConnection OleconTaxpayer )
        {

            OleDbConnection EdoConnection = OleconTaxpayer;

            String SqlQuery = "";
            String[] arrCompareGozaresh = null;
            String[] arrType = null;


            // arrType[i] is the expected type of arrCompareGozaresh[i], so both arrays must keep
            // the same order and length when a column is added. A name outside these cases leaves
            // both arrays null.
            switch (tablename.ToLower())
            {
                case "kharid":
                    arrCompareGozaresh = new String[] { "Code", "HCFaslTypeCode", "HCYearCode", "IsSent" };
                    arrType = new String[] { "System.Guid", "System.Byte", "System.Int32", "System.Boolean" };
                    break;
                case "kharid_detail":
                    arrCompareGozaresh = new String[] {
                       "Radif", "KalaKhadamatName", "KalaCode", "BargashtType",
                       "Price", "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh",
                       "ForoushandePostCode", "ForoushandePerCityCode", "ForoushandeTell",
                       "ForoushandeAddress", "ForoushandeName", "ForoushandeLastNameSherkatName",
                       "ForoushandeEconomicNO", "ForoushandeNationalCode", "HCForoushandeTypeCode",
                       "ForoushandeHozeh", "StateCode", "CityCode", "IsSent",
                       "TempKey", "HCForoushandeType1Code", "Sarjam","Takhfif"};

                    arrType = new String[] { "System.Int32", "System.String", "System.Int32", "System.Boolean",
                        "System.String", "System.String", "System.String",
                        "System.String", "System.String", "System.String",
                        "System.String", "System.String", "System.String",
                        "System.String", "System.String", "System.Byte",
                        "System.Int32", "System.Byte", "System.Int32", "System.Boolean",
                        "System.Guid", "System.Byte", "System.Boolean","System.Boolean"};
                    break;
                case "foroush":
                    arrCompareGozaresh = new String[] { "Code", "HCFaslTypeCode", "HCYearCode", "IsSent" };
                    arrType = new String[] { "System.Guid", "System.Byte", "System.Int32", "System.Boolean" };
                    break;
                case "foroush_detail":
                    arrCompareGozaresh = new String[] {
                       "Radif","KalaKhadamatName","KalaCode","BargashtType",
                       "Price","MaliatArzeshAfzoodeh","AvarezArzeshAfzoodeh",
                       "KharidarPostCode","KharidarPerCityCode","KharidarTell",
                       "KharidarAddress","KharidarName","KharidarLastNameSherkatName",
                       "KharidarEconomicNO","KharidarNationalCode","HCKharidarTypeCode",
                       "KharidarHozeh","StateCode","CityCode","IsSent",
                       "TempKey","HCKharidarType1Code","Sarjam","Takhfif"};

                    arrType = new String[] { "System.Int32","System.String","System.Int32","System.Boolean",
                            "System.String","System.String","System.String",
                            "System.String","System.String","System.String",
                            "System.String","System.String","System.String",
                            "System.String","System.String","System.Byte",
                            "System.Int32", "System.Byte","System.Int32","System.Boolean",
                            "System.Guid", "System.Byte", "System.Boolean","System.Boolean"};
                    break;
                case "gharardad":
                    arrCompareGozaresh = new String[] { "Code", "HCFaslTypeCode", "HCYearCode", "IsSent" };
                    arrType = new String[] { "System.Guid", "System.Byte", "System.Int32", "System.Boolean" };
                    break;
                case "gharardad_detail":
                    arrCompareGozaresh = new String[] {
                       "Radif","GharardadDate","GharardadNumber","GharardadSubject","BargashtType",
                       "PaymentDescription","PaymentImpurePrice","TotalPrice","MaliatArzeshAfzoodeh",
                       "AvarezArzeshAfzoodeh","MaliatMaksooreh","TarafGaradadNationalCode",
                       "TarafGaradadEconomicNO","HCTarafGaradadTypeCode","TarafGaradadPostCode",
                       "TarafGaradadPerCodeCity","TarafGaradadTell","TarafGaradadAddress","TarafGaradadName",
                       "TarafGharardadLastNameSherkatName","TarafGaradadHozeh","StateCode","CityCode",
                       "IsSent","TempKey","HcTarafGharardadType1Code","Takhfif"};

                    arrType = new String[] { "System.Int32","System.String","System.String","System.String","System.Boolean",
                        "System.String","System.String","System.String","System.String",
                        "System.String",	"System.String","System.String",
                        "System.String", "System.Byte","System.String","System.String",	"System.String",
                        "System.String","System.String","System.String","System.Int32",
                        "System.Byte","System.Int32","System.Boolean","System.Guid",
                        "System.Byte","System.Boolean" };
                    break;
                case "emtenae":
                    arrCompareGozaresh = new String[] { "Code", "HCMounthTypeCode", "HCYearCode", "IsSent" };
                    arrType = new String[] { "System.Guid", "System.Byte", "System.Int32", "System.Boolean" };
                    break;
                case "emtenae_detail":
                    arrCompareGozaresh = new String[] {
                       "Radif","KharidarName","KharidarAddress","KalaKhadamatName",                       
                       "KharidDate","KharidPrice","IsSent",
                       "TempKey","BargashtType", "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh",
                       "StateCode","CityCode","HCKharidarTypeCode","Takhfif"};

                    arrType = new String[] { "System.Int32", "System.String", "System.String", "System.String",                    
                        "System.String", "System.String","System.Boolean", "System.Guid",                        
                        "System.Boolean", "System.String", "System.String",
                        "System.Byte", "System.Int32", "System.Byte","System.Boolean"};
                    break;
                case "moshakhasat":
                    arrCompareGozaresh = new String[] { "ID", "companyNameField", "oldEconomicNoField", "newEconomicNoField", "nationalCodeField", "taxPayerTypeField", "postalCodeField", "countryField", "telCodeField", "telNoField", "faxNoField", "registrationNoField", "hozehField", "Address", "ShahrCode", "EdareKolCode", "UserName", "Band", "SabteNam", "MoadyName", "Tabeiat", "MobileNo" };
                    arrType = new String[] { "System.Int32", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.Decimal", "System.Byte", "System.String", "System.Byte", "System.Byte", "System.String", "System.Byte", "System.String" };
                    break;
                case "zone":
                    arrCompareGozaresh = new String[] { "ShahrCode", "Shahr", "Ostan", "OstanCode" };
                    arrType = new String[] { "System.Decimal", "System.String", "System.String", "System.Int32" };
                    break;
                case "edarekol":
                    arrCompareGozaresh = new String[] { "EdareKolCode", "EdareKolName", "OstanCode" };
                    arrType = new String[] { "System.Byte", "System.String", "System.Int32" };
                    break;
            }
            string Res = "";
            String TitleTd = " align=center style='border: thin double gray ;background-color: #B8EDED ; width:170px'";
            String ValueTd = " align=center dir=rtl style='border: thin double gray ;background-color: white;padding: 2px ;border-spacing:5px;width:170px'";

            // EdoConnection and OleconTaxpayer refer to the same object, so both close-and-open
            // pairs act on one connection, which ends up open for the queries below.
            if (OleconTaxpayer.State == ConnectionState.Open)
                OleconTaxpayer.Close();
            OleconTaxpayer.Open();
            if ((EdoConnection.State == ConnectionState.Open))
                EdoConnection.Close();
            EdoConnection.Open();
            OleDbCommand SelCom = new OleDbCommand();
            SelCom.Connection = OleconTaxpayer;

            // Column 2 of the OleDb Tables schema is TABLE_NAME. It is lowercased and compared
            // with tablename as passed, so a tablename with capitals is never found and is
            // reported as missing.
            DataTable Tables = EdoConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            int TableIx = 0;

            for (int i = 0; i < Tables.Rows.Count; i++)
            {
                if (Tables.Rows[i].ItemArray[2].ToString().ToLower() == tablename)
                {

                    TableIx = 1;
                    break;
                }
            }
            // When the table is missing, the report holds only that one row and no columns are
            // checked.
            if (TableIx == 0)
            {
                Res += "<br/><table dir=rtl style='border:1px solid black;border-collapse:collapse'  >";
                Res += "<tr>";
                Res += "<td" + TitleTd + "> نام  جدول </td> ";
                Res += "<td" + TitleTd + "> توضیحات </td> ";
                Res += "</tr>";
                Res += "<tr>";
                Res += "<td " + ValueTd + "> " + tablename + "</td> ";
                Res += "<td " + ValueTd + "> وجود ندارد </td> ";
                Res += "</tr>";
            }
            else
            {
                int i = 0;
                // i advances with the foreach so it always indexes the type that belongs to the
                // current column name.
                foreach (String dr in arrCompareGozaresh)
                {
                    SqlQuery = "SELECT [" + dr + "] FROM [" + tablename + "]";

                    SelCom.CommandText = SqlQuery;

                    OleDbCommand SelectCommand = new OleDbCommand(SqlQuery, EdoConnection);

                    OleDbDataReader SelectReader = null;
                    try
                    {
                        // SchemaOnly returns column metadata without rows, and row 0 of the schema
                        // table describes the single selected column, so its DataType is compared
                        // with the expected type name.
                        SelectReader = SelCom.ExecuteReader(CommandBehavior.SchemaOnly);
                        DataTable _DataTable = SelectReader.GetSchemaTable();
                        DataColumn _DataTypeColumn = _DataTable.Columns["DataType"];
                        SelectCommand.ExecuteNonQuery();


                        // The header row is added only while Res is still empty, so several
                        // mismatches share one table header.
                        if (_DataTable.Rows[0][_DataTypeColumn].ToString() != arrType[i])
                        {
                            if (Res.Length == 0)
                            {
                                Res += "<br/><table dir=rtl style='border:1px solid black;border-collapse:collapse'  >";
                                Res += "<tr>";
                                Res += "<td" + TitleTd + "> نام  جدول </td> ";
                                Res += "<td" + TitleTd + "> نام ستون صحیح </td> ";
                                Res += "<td" + TitleTd + "> نوع صحیح </td> ";
                                Res += "<td" + TitleTd + "> نوع اشتباه </td> ";
                                Res += "<td" + TitleTd + "> شرح </td> ";
                                Res += "</tr>";
                            }
                            {
                                Res += "<tr>";
                                Res += "<td " + ValueTd + "> " + tablename + "</td> ";
                                Res += "<td " + ValueTd + "> " + dr + "</td> ";
                                Res += "<td " + ValueTd + "> " + ChangeTypeName(arrType[i]) + "</td> ";
                                Res += "<td " + ValueTd + "> " + ChangeTypeName(_DataTable.Rows[0][_DataTypeColumn].ToString()) + "</td> ";
                                Res += "<td " + ValueTd + "> نوع ستون  مغایرت دارد</td> ";
                                Res += "</tr>";
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, whether from a column that doesn't exist or from the
                        // second command, is reported as a column-name mismatch, with "-" as the
                        // found type.
                        if (Res.Length == 0)
                        {
                            Res += "<br/><table dir=rtl style='border:1px solid black;border-collapse:collapse'>";
                            Res += "<tr>";
                            Res += "<td" + TitleTd + "> نام  جدول </td> ";
                            Res += "<td" + TitleTd + "> نام ستون صحیح </td> ";
                            Res += "<td" + TitleTd + "> نوع صحیح </td> ";
                            Res += "<td" + TitleTd + "> نوع اشتباه </td> ";
                            Res += "<td" + TitleTd + "> شرح </td> ";
                            Res += "</tr>";
                        }
                        {
                            Res += "<tr>";
                            Res += "<td " + ValueTd + "> " + tablename + "</td> ";
                            Res += "<td " + ValueTd + "> " + dr + "</td> ";
                            Res += "<td " + ValueTd + "> " + ChangeTypeName(arrType[i]) + "</td> ";
                            Res += "<td " + ValueTd + "> - </td> ";
                            Res += "<td " + ValueTd + "> نام  ستون  مغایرت دارد</td> ";
                            Res += "</tr>";
                        }
                    }
                    if (SelectReader != null) SelectReader.Close();
                    i += 1;

                }
            }

            EdoConnection.Close();
            OleconTaxpayer.Close();
            // The closing tag is added only when a report was started, so a fully matching table
            // returns an empty string.
            if (Res.Trim().Length > 0)
            {
                Res += "</table> <br/>";
            }
            return Res;
        }

        /// <summary>
        /// Turns a .NET type name into the Access-style field description shown in the report;
        /// unknown names are returned unchanged.
        /// </summary>
        private static string ChangeTypeName(string typename)
        {
            string res = "";
            switch (typename)
            {
                case "System.Byte":
                    res = "Number  >> Field Size: Byte";
                    break;
                case "System.Int32":
                    res = "Number >> Field Size: Long Integer";
                    break;
                case "System.Boolean":
                    res = "Yes/No >> Format: True/False";
                    break;
                case "System.String":
                    res = "Text";
                    break;
                case "System.Decimal":
                    res = "Number >> Field Size: Decimal";
                    break;
                case "System.Guid":
                    res = "Number >> Field Size: Replication ID";
                    break;
                case "System.Double":
                    res = "Number >> Field Size: Double";
                    break;
                case "System.DateTime":
                    res = "Date/Time";
                    break;
                default:
                    res = typename;
                    break;
            }
            return res;
        }
        #endregion

        #region "ShahrKharji(String tp, int Type1Code, bool Sarjam, string CityCode, string StateCode)"
        /// <summary>
        /// Returns a message when a foreign counterparty does not have both its city and state code
        /// set to 98. For example foroush with type 3, Sarjam false and codes 98 and 23 fails. tp
        /// is compared case-sensitively, and for Gharardad the Sarjam flag is ignored.
        /// </summary>
        public static string ShahrKharji(String tp, int Type1Code, bool Sarjam, string CityCode, string StateCode)
        {

            string Res = "";

            if (tp == "foroush")
            {
                if (Type1Code == 3 && !Sarjam && (CityCode != "98" || StateCode != "98"))
                {
                    Res = "کشور طرف معامله خارجی اشتباه است";
                }
            }
            if (tp == "kharid")
            {
                if (Type1Code == 2 && !Sarjam && (CityCode != "98" || StateCode != "98"))
                {
                    Res = "کشور طرف معامله خارجی اشتباه است";
                }
            }
            if (tp == "Gharardad")
            {
                if (Type1Code == 2 && (CityCode != "98" || StateCode != "98"))
                {
                    Res = "کشور طرف معامله خارجی اشتباه است";
                }
            }

            return Res;
        }

        #endregion

        #region "updateRibbon()"

        /// <summary>
        /// Does nothing unless a form named Index is open. Otherwise it clears the four ribbon
        /// captions and rebuilds each one from its header and detail tables, in separate try
        /// blocks, so a failure in one table leaves that caption empty while the others still
        /// update.
        /// </summary>
        public static void updateRibbon()
        {
            Index frm = (Index)System.Windows.Forms.Application.OpenForms["Index"];
            if (frm != null)
            {
                frm.ribbon_Emtenae = "";
                frm.ribbon_Kharid = "";
                frm.ribbon_Foroush = "";
                frm.ribbon_Gharardad = "";

                DataAccess da = new DataAccess();

                string vFasl = " نامشخص ";
                string vSal = " نامشخص ";
                string vTedadKol = " نامشخص ";

                try
                {
                    // The first header row returned supplies the season and year, and a blank
                    // value keeps the unknown placeholder.
                    string query = "SELECT top 1 HCFaslTypeCode, HCYearCode FROM Kharid";
                    da.Createcommand(query);
                    DataTable dt = da.ExecuteDataTable();
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["HCFaslTypeCode"].ToString().Trim() != "")
                        {
                            vFasl = dt.Rows[0]["HCFaslTypeCode"].ToString();
                        }
                        if (dt.Rows[0]["HCYearCode"].ToString().Trim() != "")
                        {
                            vSal = dt.Rows[0]["HCYearCode"].ToString();
                        }
                    }
                    query = "SELECT count(*) FROM Kharid_Detail";
                    da.Createcommand(query);
                    vTedadKol = da.CmdExeScalar_str();
                    // The plain caption is used only when year and season are both unknown and the
                    // count is exactly "0"; otherwise year, season and total count are added on
                    // separate lines.
                    if (vSal == " نامشخص " && vFasl == " نامشخص " && vTedadKol == "0")
                        frm.ribbon_Kharid = "ورود اطلاعات خرید";
                    else
                        frm.ribbon_Kharid = "ورود اطلاعات خرید" + '\n' + '\n' + '\n' + " سال " + vSal + '\n' + " فصل " + vFasl + '\n' + " تعدادکل " + vTedadKol;


                }
                catch (Exception ex)
                {

                }

                // The placeholders are reset before each table, so values from the previous
                // section cannot carry over.
                vFasl = " نامشخص ";
                vSal = " نامشخص ";
                vTedadKol = " نامشخص ";
                try
                {
                    string query = "SELECT top 1 HCFaslTypeCode, HCYearCode FROM Foroush";
                    da.Createcommand(query);
                    DataTable dt = da.ExecuteDataTable();
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["HCFaslTypeCode"].ToString().Trim() != "")
                        {
                            vFasl = dt.Rows[0]["HCFaslTypeCode"].ToString();
                        }
                        if (dt.Rows[0]["HCYearCode"].ToString().Trim() != "")
                        {
                            vSal = dt.Rows[0]["HCYearCode"].ToString();
                        }
                    }
                    query = "SELECT count(*) FROM Foroush_Detail";
                    da.Createcommand(query);
                    vTedadKol = da.CmdExeScalar_str();
                    if (vSal == " نامشخص " && vFasl == " نامشخص " && vTedadKol == "0")
                        frm.ribbon_Foroush = "ورود اطلاعات فروش";
                    else
                        frm.ribbon_Foroush = "ورود اطلاعات فروش" + '\n' + '\n' + '\n' + " سال " + vSal + '\n' + " فصل " + vFasl + '\n' + " تعدادکل " + vTedadKol;


                }
                catch (Exception ex)
                {

                }

                vFasl = " نامشخص ";
                vSal = " نامشخص ";
                vTedadKol = " نامشخص ";
                try
                {
                    string query = "SELECT top 1 HCFaslTypeCode, HCYearCode FROM Gharardad";
                    da.Createcommand(query);
                    DataTable dt = da.ExecuteDataTable();
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["HCFaslTypeCode"].ToString().Trim() != "")
                        {
                            vFasl = dt.Rows[0]["HCFaslTypeCode"].ToString();
                        }
                        if (dt.Rows[0]["HCYearCode"].ToString().Trim() != "")
                        {
                            vSal = dt.Rows[0]["HCYearCode"].ToString();
                        }
                    }
                    query = "SELECT count(*) FROM Gharardad_Detail";
                    da.Createcommand(query);
                    vTedadKol = da.CmdExeScalar_str();
                    if (vSal == " نامشخص " && vFasl == " نامشخص " && vTedadKol == "0")
                        frm.ribbon_Gharardad = "اطلاعات پرداخت قرارداد";
                    else
                        frm.ribbon_Gharardad = "اطلاعات پرداخت قرارداد" + '\n' + '\n' + " سال " + vSal + '\n' + " فصل " + vFasl + '\n' + " تعدادکل " + vTedadKol;


                }
                catch (Exception ex)
                {

                }

                vFasl = " نامشخص ";
                vSal = " نامشخص ";
                vTedadKol = " نامشخص ";
                try
                {
                    // The refusal header stores a month code, which goes into vFasl and is
                    // labelled as a month in the caption.
                    string query = "SELECT top 1 HCMounthTypeCode, HCYearCode FROM Emtenae";
                    da.Createcommand(query);
                    DataTable dt = da.ExecuteDataTable();
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["HCMounthTypeCode"].ToString().Trim() != "")
                        {
                            vFasl = dt.Rows[0]["HCMounthTypeCode"].ToString();
                        }
                        if (dt.Rows[0]["HCYearCode"].ToString().Trim() != "")
                        {
                            vSal = dt.Rows[0]["HCYearCode"].ToString();
                        }
                    }
                    query = "SELECT count(*) FROM Emtenae_Detail";
                    da.Createcommand(query);
                    vTedadKol = da.CmdExeScalar_str();
                    if (vSal == " نامشخص " && vFasl == " نامشخص " && vTedadKol == "0")
                        frm.ribbon_Emtenae = "ورود اطلاعات امتناع";
                    else
                        frm.ribbon_Emtenae = "ورود اطلاعات امتناع" + '\n' + '\n' + '\n' + " سال " + vSal + '\n' + " ماه " + vFasl + '\n' + " تعدادکل " + vTedadKol;


                }
                catch (Exception ex)
                {

                }

            }
        }

        #endregion

        #region "CheckPostCode(string PostCode)"

        /// <summary>
        /// An empty string is valid. Otherwise the code must be ten digits, with no 0 or 2 among
        /// the first five digits, the fifth digit not 5, the sixth not 0, and not one repeated
        /// digit. Null or non-numeric input throws and returns false, and 1345678901 passes.
        /// </summary>
        public static bool CheckPostCode(string PostCode)
        {
            try
            {
                if (PostCode != "")
                {
                    if (PostCode.Length != 10) return false;
                    Int64 temp = Convert.ToInt64(PostCode);
                    // Positions are zero-based here: index 4 is the fifth digit and index 5 the
                    // sixth.
                    if (PostCode.Substring(4, 1) == "5" || PostCode.Substring(5, 1) == "0")
                        return false;
                    for (int i = 0; i < 5; i++)
                    {
                        if (PostCode.Substring(i, 1) == "0" || PostCode.Substring(i, 1) == "2")
                            return false;

                    }
                    if (PostCode.Replace(PostCode.Substring(0, 1), "") == "") return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps CheckPostCode as a message: an empty string when valid, otherwise the postal-code
        /// error, which means an empty code also passes here.
        /// </summary>
        public static string Check_PostCode(string PostCode)
        {
            try
            {
                if (!CheckPostCode(PostCode))
                {
                    return "کدپستی اشتباه است";
                }

                return string.Empty;

            }
            catch (Exception ex)
            {
                return "کدپستی اشتباه است";
            }

        }

        #endregion

        #region CheckString

        /// <summary>
        /// Trims str, then requires a length between MinLen and MaxLen and rejects text made of one
        /// repeated character, so "xy" passes with 2 and 50 while "aaa" fails. A null str throws on
        /// Trim and returns false.
        /// </summary>
        public static bool CheckString(string str,int MinLen,int MaxLen)
        {
            try
            {
                str = str.Trim();
                // MaxLen 0 marks an optional field: blank text is then accepted, while non-blank
                // text fails the length check below because no length is at most 0.
                if (MaxLen == 0 && string.IsNullOrEmpty(str.Trim())) return true;
                if (string.IsNullOrEmpty(str.Trim())) return false;
                if (str.Trim().Length < MinLen || str.Trim().Length > MaxLen) return false;
                // Removing every copy of the first character leaves nothing only when all
                // characters are the same.
                if (str.Replace(str.Substring(0, 1), "") == "") return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
