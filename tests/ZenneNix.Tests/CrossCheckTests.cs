using System;
using System.Data;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using Xunit;
using ZenneNix.MyClass;

namespace ZenneNix.Tests
{
    /// <summary>The survey forms of the cross-check, over rows that all pass (a rejected row
    /// shows a message box, which no test may open).</summary>
    public class CrossCheckTests
    {
        [Fact]
        public void PurchaseSurveyOverValidRowsSetsItsDoneFlag()
        {
            Sample.Create();
            Sample.Run("delete from Kharid_Detail where Radif in (4, 5)");
            // Yes/No fields never set (a row from the entry form) read as No, as in Access.
            Sample.Run("update Kharid_Detail set Sarjam = null, Takhfif = null where Radif = 3");
            Global.DoneKharid = false;
            FullMethod.Cancel = true; // a run that fails as a whole ends here with no message box
            Sample.Call(new FrmKharidSurvey(1), "SetDataKharidDetailToGrid");
            FullMethod.Cancel = false;
            Assert.True(Global.DoneKharid);
            Assert.Empty(Global.ListKharidDetailError);
            Assert.Equal(new int?[] { 1, 2, 3 }, Global.ListKharidDetail.Select(d => d.Radif));
            Assert.Equal(2001100, Sample.Query("select ForoushandeHozeh from Kharid_Detail where Radif = 2").Rows[0][0]);
        }

        [Fact]
        public void ContractSurveyOverValidRowsKeepsTheCheckedRows()
        {
            Sample.Create();
            Sample.Run("delete from Gharardad_Detail where Radif in (3, 4)");
            Global.DoneGharardad = false;
            FullMethod.Cancel = true;
            Sample.Call(new FrmGharardadSurvey(1), "SetDataGharardadDetailToGrid");
            FullMethod.Cancel = false;
            Assert.True(Global.DoneGharardad);
            Assert.Equal(new[] { 1, 2 }, Global.ListGharardadDetail.Select(d => d.Radif));
        }

        [Fact]
        public void SarjamAndPosRowsPassWithoutAnyCounterpart()
        {
            Sample.Create();
            Sample.Run("delete from Foroush_Detail where Radif in (5, 6)");
            Sample.Run("update Foroush_Detail set Sarjam = true, HCKharidarType1Code = 0 where Radif = 3");
            Sample.Run("delete from Kharid_Detail where Radif in (4, 5)");
            Sample.Run("update Kharid_Detail set Sarjam = true, KalaKhadamatName = '', ForoushandeAddress = '', ForoushandeName = '', ForoushandeLastNameSherkatName = 'سرجمع', " +
                       "ForoushandeEconomicNO = '', ForoushandeNationalCode = '', ForoushandePostCode = '', ForoushandePerCityCode = '', ForoushandeTell = '' where Radif = 3");
            Global.DoneForoush = false;
            Global.DoneKharid = false;
            Sample.Call(new FrmForoushSurvey(1), "SetDataForoushDetailToGrid");
            Sample.Call(new FrmKharidSurvey(1), "SetDataKharidDetailToGrid");
            Assert.True(Global.DoneForoush);
            Assert.True(Global.DoneKharid);
        }

        [Fact]
        public void DetailTableChecksKeepAcceptedRowsAndListTheRestWithoutStopping()
        {
            Sample.Create();
            Sample.Run("update Foroush_Detail set KharidarLastNameSherkatName = null where Radif = 2");
            Sample.Run("update Emtenae_Detail set KharidarName = null where Radif = 2");
            Sample.Run("update Gharardad_Detail set MaliatArzeshAfzoodeh = null, HCTarafGaradadTypeCode = null where Radif = 2");
            Global.ListForoushDetail.Clear();
            Global.ListKharidDetail.Clear();
            Global.ListEmtenaeDetail.Clear();
            Global.ListGharardadDetail.Clear();
            Global.ListGharardadDetailError.Clear();
            ForoushDetailValidate.SetDataForoushDetailToList(Sample.Query("select * from Foroush_Detail"));
            KharidDetailValidate.SetDataKharidDetailToList(Sample.Query("select * from Kharid_Detail"));
            EmtenaeDetailValidate.SetDataEmtenaeDetailToList(Sample.Query("select * from Emtenae_Detail"));
            GharardadDetailValidate.SetDataGharardadDetailToList(Sample.Query("select * from Gharardad_Detail"));
            Assert.Equal(new int?[] { 1, 2, 4, 6 }, Global.ListForoushDetail.Select(d => d.Radif));
            Assert.Equal(new int?[] { 1, 2, 3, 4 }, Global.ListKharidDetail.Select(d => d.Radif));
            Assert.Equal(new[] { 1, 2, 3 }, Global.ListEmtenaeDetail.Select(d => d.Radif));
            Assert.Equal(new[] { 1, 3 }, Global.ListGharardadDetail.Select(d => d.Radif));
            Assert.Equal(new object[] { 2, 4 }, Global.ListGharardadDetailError.Select(d => d.Radif));
        }

        [Fact]
        public void ErrorsExportToAnExcelFileNamedByListYearAndPeriod()
        {
            DataTable errors = new DataTable();
            errors.Columns.Add("ردیف");
            errors.Columns.Add("فروشنده");
            errors.Columns.Add("شرح");
            errors.Rows.Add("4", "کریمی", "کد اقتصادی اشتباه است,");
            errors.Rows.Add("5", "شرکت نوآوران", "کدپستی اشتباه است,");
            string folder = Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            FullMethod.GenerateExcel(errors, "اشکال _ خرید", folder, "1394", "3");
            using (ExcelPackage excel = new ExcelPackage(new FileInfo(Path.Combine(folder, "اشکال _ خرید_1394_3.xlsx"))))
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets["اشکال _ خرید"];
                Assert.Equal(3, sheet.Dimension.End.Row);
                Assert.Equal("شرح", sheet.Cells[1, 3].Value);
                Assert.Equal("4", sheet.Cells[2, 1].Value);
                Assert.Equal("کدپستی اشتباه است,", sheet.Cells[3, 3].Value);
            }

            DataTable refusals = new DataTable();
            for (int c = 1; c <= 13; c++) refusals.Columns.Add("c" + c);
            refusals.Rows.Add("1", "فروشگاه نور", "", "", "", "7000000", "False", "", "", "", "", "1", "False");
            refusals.Rows.Add("2", "شرکت سپید", "", "", "", "18000000", "True", "", "", "", "", "2", "False");
            FullMethod.GenerateExcel(refusals, "امتناع", folder, "1395", "4");
            using (ExcelPackage excel = new ExcelPackage(new FileInfo(Path.Combine(folder, "امتناع_1395_4.xlsx"))))
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets["امتناع"];
                Assert.Equal("نام خریدار", sheet.Cells[3, 2].Value);
                Assert.Equal("فروشگاه نور", sheet.Cells[4, 2].Value);
                Assert.Equal("شرکت سپید", sheet.Cells[5, 2].Value);
                Assert.Equal("برگشتی می باشد", sheet.Cells[5, 7].Value);
                Assert.Equal("حقوقی غیر دولتی", sheet.Cells[5, 12].Value);
            }
        }
    }
}
