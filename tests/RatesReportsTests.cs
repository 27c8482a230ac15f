using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

namespace FaceFinance.Tests
{
    public class RatesTests : TestBase
    {
        /// <summary>Points the rate service stand-in (appSettings "ratesFile") at a file of the test's own,
        /// dated from today, so the test does not hang on the sample file's dates.</summary>
        void RatesFile(string body)
        {
            string file = Path.Combine(dir, "rates.xml");
            File.WriteAllText(file, "<rates>" + body + "</rates>");
            Settings().Add("ratesFile", file);
        }

        /// <summary>appSettings as loaded by Mono's configuration system (ConfigurationManager.AppSettings
        /// is a read-only copy of it made afresh on every call).</summary>
        static KeyValueConfigurationCollection Settings()
        {
            object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            return ((Configuration)system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system)).AppSettings.Settings;
        }

        static string Curs(int days, string value)
        {
            return string.Format("<curs date=\"{0:yyyy-MM-dd}\" value=\"{1}\"/>", DateTime.Now.Date.AddDays(-days), value);
        }

        public override void Dispose()
        {
            Settings().Remove("ratesFile");
            base.Dispose();
        }

        [Fact]
        public void OpeningLoadsRatesAndOkSavesThemOnce()
        {
            RatesFile("<valute code=\"R01235\" name=\" Доллар США \" nom=\"1\" charcode=\"USD\">" + Curs(40, "70.00") + Curs(10, "79.85") + Curs(1, "80.12") + "</valute>" +
                      "<valute code=\"R01239\" name=\"Евро\" nom=\"1\" charcode=\"EUR\">" + Curs(5, "92.40") + "</valute>");
            for (int i = 0; i < 2; i++)
            {
                EditRates f = Open(new EditRates());
                Assert.True(2 == Get<DataGridView>(f, "dgRates").RowCount, ConfigurationManager.AppSettings["ratesFile"] + string.Join("|", messages));
                Click(f, "butOk");
                f.Dispose();
            }

            var rates = Db.Read(new RATESTableAdapter(), new FaceFinanceDataSet().RATES);
            Assert.Equal(new[] { "USD Доллар США", "EUR Евро" }, rates.Select(r => r["VALKOD"] + " " + r["TITLE"]));
            var usd = (int)rates[0]["RATE_ID"];
            Assert.True(usd > 0);
            var exchanges = Db.Read(new EXCHANGESTableAdapter(), new FaceFinanceDataSet().EXCHANGES).OrderBy(r => r["DATE_TRN"]).ToArray();
            Assert.Equal(new[] { "79.85 " + usd, "92.4 " + rates[1]["RATE_ID"], "80.12 " + usd },
                exchanges.Select(r => r["RATE"] + " " + r["RATE_ID"]));
            Assert.Equal(DateTime.Now.Date.AddDays(-1), exchanges[0]["DATE_NEXT"]);
            Assert.Equal(DBNull.Value, exchanges[2]["DATE_NEXT"]);
        }
    }
}
