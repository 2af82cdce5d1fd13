using System.Data;
using System.Windows.Forms;
using Xunit;
using ZenneNix.MyClass;

namespace ZenneNix.Tests
{
    public class MoshakhasatFormTests
    {
        [Fact]
        public void TaxpayerDetailsAreSavedAndShownAgain()
        {
            Sample.Create();
            using (frmMoshakhasat form = new frmMoshakhasat(true))
            {
                form.Show();
                ComboBox edareKol = (ComboBox)form.Controls.Find("cmbEdareKol", true)[0];
                ComboBox ostan = (ComboBox)form.Controls.Find("cmbOstan", true)[0];
                ComboBox shahr = (ComboBox)form.Controls.Find("cmbShahr", true)[0];
                Assert.Equal("", ostan.Text);
                edareKol.SelectedValue = (byte)20;
                Assert.Equal("اصفهان", ostan.Text);
                shahr.SelectedValue = 2002100m;
                form["postalCodeField"] = "8174673111";
                form["Band"] = "3";
                form.Save();
                form.Close();
            }
            DataRow row = FullMethod.Moshakhasat().Rows[0];
            Assert.Equal("8174673111", row["postalCodeField"]);
            Assert.Equal((byte)3, row["Band"]);
            Assert.Equal((byte)20, row["EdareKolCode"]);
            Assert.Equal(2002100m, row["ShahrCode"]);
            using (frmMoshakhasat form = new frmMoshakhasat(false))
            {
                form.Show();
                Assert.Equal("کاشان", form.Controls.Find("cmbShahr", true)[0].Text);
                Assert.Equal("3", form["Band"]);
                form.Close();
            }
        }
    }
}
