using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenneNix.Tests
{
    public class EntryFormTests
    {
        [Fact]
        public void PurchaseEntrySavesHeaderAndAddedChangedAndDeletedRowsButKeepsSentRows()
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
                form.Detail.Select("Radif = 1")[0].Delete();
                form.Save();
                DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                Assert.False(grid.Columns["TempKey"].Visible);
                Assert.True(grid.Columns["IsSent"].ReadOnly);
                Assert.True(grid.Columns["Radif"].ReadOnly);
            }
            DataTable header = Sample.Query("select * from Kharid");
            Assert.Equal(1394, header.Rows[0]["HCYearCode"]);
            Assert.Equal((byte)3, header.Rows[0]["HCFaslTypeCode"]);
            Assert.False((bool)header.Rows[0]["IsSent"]);
            DataTable rows = Sample.Query("select * from Kharid_Detail");
            Assert.Equal(5, rows.Rows.Count);
            Assert.Equal("46000000", rows.Select("Radif = 2")[0]["Price"]);
            Assert.Empty(rows.Select("Radif = 3"));
            Assert.True((bool)rows.Select("Radif = 1")[0]["IsSent"]);
            DataRow saved = rows.Rows.Cast<DataRow>().Single(r => (string)r["KalaKhadamatName"] == "کالای تازه");
            Assert.False((bool)saved["IsSent"]);
            Assert.NotEqual(System.Guid.Empty, (System.Guid)saved["TempKey"]);
        }
    }
}
