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
            Global.DoneKharid = false;
            Sample.Call(new FrmKharidSurvey(1), "SetDataKLharidDetailToGrid");
            Assert.True(Global.DoneKharid);
            Assert.Empty(Global.ListKharidDetailError);
            Assert.Equal(2001100, Sample.Query("select ForoushandeHozeh from Kharid_Detail where Radif = 2").Rows[0][0]);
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
            Sample.Call(new FrmKharidSurvey(1), "SetDataKLharidDetailToGrid");
            Assert.True(Global.DoneForoush);
            Assert.True(Global.DoneKharid);
        }
    }
}
