/*
 * Runs sends against the local tax server and checks both the files the server stores and what the
 * local database records afterwards. xUnit builds a new SendTests for each test, so the
 * constructor repoints the service URL every time. Each test then rebuilds the sample data and
 * identity before opening a form and calling Send.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZenneNix.MyClass;
using ZenneNix.Template;

namespace ZenneNix.Tests
{
    /// <summary>
    /// Sending to the tax server's stand-in (stubs/TaxServer), which .ci/run starts on
    /// 127.0.0.1:8081 with its data folder in TAXSERVER_DATA. The test runner does not read the
    /// program's App.config, so the server's setting is pointed at the stand-in here.
    /// </summary>
    public class SendTests
    {
        /// <summary>
        /// An unset variable leaves Folder empty, and Directory.GetFiles then throws instead of
        /// finding no files.
        /// </summary>
        private static readonly string Folder = Environment.GetEnvironmentVariable("TAXSERVER_DATA") ?? "";

        public SendTests()
        {
            // The Settings type is looked up by name in Index's assembly, and its static Default
            // instance is read. The indexer changes the value in memory for this process only.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(Index).Assembly
                .GetType("ZenneNix.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["TTMS_OFLINE_SendDataServices_SendDataServices"] = "http://127.0.0.1:8081/SendDataServices.asmx";
        }

        [Fact]
        public void AcceptedPurchasesReachTheServerAndAreMarkedSent()
        {
            Sample.Create();
            ListSendForm.SetIdentity();
            Security._NoeEtelaat = "خرید";
            // Counting first lets files left by earlier runs be ignored, so the later check
            // requires exactly one new file.
            int before = Directory.GetFiles(Folder, "Kharid_Detail_*.xml").Length;
            using (FrmKharidAdd form = new FrmKharidAdd())
                Assert.True(form.Send("secret"));
            // Taking the last name in sorted order assumes new file names sort after older ones.
            string file = Directory.GetFiles(Folder, "Kharid_Detail_*.xml").OrderBy(f => f).Last();
            Assert.Equal(before + 1, Directory.GetFiles(Folder, "Kharid_Detail_*.xml").Length);
            string stored = File.ReadAllText(file);
            Assert.Contains("مواد اولیه", stored);
            Assert.DoesNotContain("لوازم اداری", stored);
            Assert.Contains("10104537899", stored);
            // A successful send is expected to make Can_Amaliat return 1 for this table, while the
            // refused send below expects 2.
            Assert.Equal(1, new Index().Can_Amaliat("Kharid_Detail"));
            Assert.True((bool)Sample.Query("select IsSent from Kharid").Rows[0][0]);
        }

        [Fact]
        public void RefusedSendMarksNothing()
        {
            Sample.Create();
            ListSendForm.SetIdentity();
            // Clearing NationalCode is the condition under which this test expects Send to return
            // false.
            Security.NationalCode = "";
            using (FrmForoushAdd form = new FrmForoushAdd())
                Assert.False(form.Send("secret"));
            Assert.Equal(2, new Index().Can_Amaliat("Foroush_Detail"));
            Assert.False((bool)Sample.Query("select IsSent from Foroush").Rows[0][0]);
        }
    }
}
