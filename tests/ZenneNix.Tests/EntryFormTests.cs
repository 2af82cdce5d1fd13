using System.Data;
using System.Linq;
using Xunit;

namespace ZenneNix.Tests
{
    public class EntryFormTests
    {
        [Fact]
        public void PurchaseEntrySavesHeaderAndAddedChangedAndDeletedRows()
        {
            Sample.Create();
            Sample.Run("delete from Kharid");
            using (KharidEn form = new KharidEn())
            {
                form.Year = "1394";
                form.Period = 3;
                DataRow added = form.Detail.NewRow();
                added["KalaKhadamatName"] = "کالای تازه";
                added["Price"] = "1000";
                added["BargashtType"] = false;
                form.Detail.Rows.Add(added);
                form.Detail.Select("Radif = 2")[0]["Price"] = "46000000";
                form.Detail.Select("Radif = 3")[0].Delete();
                form.Save();
            }
            DataTable header = Sample.Query("select * from Kharid");
            Assert.Equal(1394, header.Rows[0]["HCYearCode"]);
            Assert.Equal((byte)3, header.Rows[0]["HCFaslTypeCode"]);
            Assert.False((bool)header.Rows[0]["IsSent"]);
            DataTable rows = Sample.Query("select * from Kharid_Detail");
            Assert.Equal(5, rows.Rows.Count);
            Assert.Equal("46000000", rows.Select("Radif = 2")[0]["Price"]);
            Assert.Empty(rows.Select("Radif = 3"));
            DataRow saved = rows.Rows.Cast<DataRow>().Single(r => (string)r["KalaKhadamatName"] == "کالای تازه");
            Assert.False((bool)saved["IsSent"]);
            Assert.NotEqual(System.Guid.Empty, (System.Guid)saved["TempKey"]);
        }
    }
}
