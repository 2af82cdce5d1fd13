using System.Data;
using Xunit;
using ZenneNix.MyClass;

namespace ZenneNix.Tests
{
    /// <summary>Choosing the Access file: upgrade steps, structure and schema checks, and the
    /// queries that the ribbon and the send buttons rest on.</summary>
    public class AccessFileTests
    {
        [Fact]
        public void UpgradedSampleFilePassesTheStructureAndSchemaChecks()
        {
            Sample.Create();
            Assert.True(new DataAccess().CheckAllAccessStructure(), FullMethod.ContentFileDataStructure);
            Assert.Equal("", FullMethod.ContentFileDataStructure);
            Assert.True(new DataAccess().Schema());
            Assert.Equal(40, Sample.Query("select * from EdareKol").Rows.Count);
            Assert.Contains(Global.ListZone, z => z.ShahrCode == "9806007");
            Assert.Equal((byte)3, Sample.Query("select HCKharidarType1Code from Foroush_Detail where Radif = 4").Rows[0][0]);
        }

        [Fact]
        public void UpgradingTwiceFindsTheWorkDone()
        {
            string path = Sample.Create();
            Index index = new Index();
            Sample.Call(index, "changeBank");
            Sample.Call(index, "changeBank_12");
            Assert.True(new DataAccess().CheckAllAccessStructure());
            Assert.Equal(40, Sample.Query("select * from EdareKol").Rows.Count);
        }

        [Fact]
        public void FileBeforeTheUpgradeOrWithADroppedOrRetypedColumnIsReported()
        {
            Sample.Create(false);
            Assert.False(new DataAccess().CheckAllAccessStructure());
            Assert.Contains("edarekol", FullMethod.ContentFileDataStructure);

            Sample.Create();
            Sample.Run("alter table Kharid_Detail drop column Price");
            Sample.Run("alter table Foroush_Detail alter column Price long");
            Assert.False(new DataAccess().CheckAllAccessStructure());
            Assert.Contains("kharid_detail</td> <td  align=center dir=rtl style='border: thin double gray ;background-color: white;padding: 2px ;border-spacing:5px;width:170px'> Price", FullMethod.ContentFileDataStructure);
            Assert.Contains("Long Integer", FullMethod.ContentFileDataStructure);
            Assert.False(new DataAccess().Schema());
        }

        [Fact]
        public void SendButtonsCheckTellUnsentFromAllSentFromEmpty()
        {
            Sample.Create();
            Index index = new Index();
            Assert.Equal(2, index.Can_Amaliat("Kharid_Detail"));
            Sample.Run("update Kharid_Detail set IsSent = true");
            Assert.Equal(1, index.Can_Amaliat("Kharid_Detail"));
            Sample.Run("delete from Kharid_Detail");
            Assert.Equal(0, index.Can_Amaliat("Kharid_Detail"));
            Assert.Equal(0, index.Can_Amaliat("NoSuchTable"));
        }

        [Fact]
        public void TotalsAddReturnedAndOtherRowsApart()
        {
            Sample.Create();
            Assert.Equal(80000000m, FullMethod.Mohasebat("Kharid_Detail", "Price", false));
            Assert.Equal(3000000m, FullMethod.Mohasebat("Kharid_Detail", "Price", true));
            Assert.Equal(30000000m, FullMethod.MohasebatEmtena("Emtenae_Detail", "KharidPrice", false));
            Sample.Run("update Foroush_Detail set KharidarNationalCode = '' where Radif in (4, 6)");
            Assert.Equal(2, FullMethod.tedadKhareji("Foroush_Detail"));
        }

        [Fact]
        public void ReadySetsTheZoneToTheCityOutsideTehranAndToZeroInIt()
        {
            Sample.Create();
            FullMethod.Ready("Kharid_Detail", "ForoushandeHozeh");
            DataTable dt = Sample.Query("select Radif, ForoushandeHozeh from Kharid_Detail order by Radif");
            Assert.Equal(0, dt.Rows[0]["ForoushandeHozeh"]);
            Assert.Equal(2001100, dt.Rows[1]["ForoushandeHozeh"]);
        }
    }
}
