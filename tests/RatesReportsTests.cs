/*
 * The first class checks the exchange-rate window: it writes its own rates.xml beside the program,
 * opens the window twice, waits for the loading thread and checks what OK stores in RATES and
 * EXCHANGES. The second class checks the report view, whose default range is the current month. It
 * fills two accounts with documents inside and just outside that month, then compares the row
 * count and the income, expense and balance totals with and without a category and product filter.
 * Both classes use TestBase, whose Dispose the rates class extends to restore the sample file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

namespace FaceFinance.Tests
{
    public class RatesTests : TestBase
    {
        /// <summary>The rate service stand-in reads rates.xml beside the program: the test puts a file of its own
        /// there, dated from today, and puts the sample back afterwards.</summary>
        readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.xml");
        /// <summary>
        /// The sample is read when the test object is built, before RatesFile overwrites it, so
        /// Dispose can put it back byte for byte.
        /// </summary>
        readonly byte[] sample = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.xml"));

        void RatesFile(string body)
        {
            File.WriteAllText(file, "<rates>" + body + "</rates>");
        }

        /// <summary>
        /// Builds a rate element dated a given number of days before today; for example, Curs(10,
        /// "79.85") is dated ten days back.
        /// </summary>
        static string Curs(int days, string value)
        {
            return string.Format("<curs date=\"{0:yyyy-MM-dd}\" value=\"{1}\"/>", DateTime.Now.Date.AddDays(-days), value);
        }

        /// <summary>
        /// The sample is restored before base.Dispose, so a failed test still leaves the original
        /// file in place.
        /// </summary>
        public override void Dispose()
        {
            File.WriteAllBytes(file, sample);
            base.Dispose();
        }

        [Fact]
        public void OpeningLoadsRatesAndOkSavesThemOnce()
        {
            // The dollar name has spaces around it and must be stored trimmed; its rate from 40
            // days back must not be stored, while those from 10 and 1 days back are.
            RatesFile("<valute code=\"R01235\" name=\" Доллар США \" nom=\"1\" charcode=\"USD\">" + Curs(40, "70.00") + Curs(10, "79.85") + Curs(1, "80.12") + "</valute>" +
                      "<valute code=\"R01239\" name=\"Евро\" nom=\"1\" charcode=\"EUR\">" + Curs(5, "92.40") + "</valute>");
            // The window is opened and confirmed twice, and the assertions below still expect two
            // currencies and three rates, so a second OK must not add the same rows again.
            for (int i = 0; i < 2; i++)
            {
                EditRates f = Open(new EditRates());
                // the wait window runs modal on a thread of its own, and Mono disables the other windows until it closes
                System.Threading.Thread loading = Get<System.Threading.Thread>(Get<Template>(f, "temp"), "loading");
                while (loading.IsAlive)
                    Application.DoEvents();
                // the closed window's marquee ticks on no thread of the program's own
                var marquee = Get<Timer>(Get<ProgressBar>(Get<Loading>(Get<Template>(f, "temp"), "load"), "progress"), "marquee_timer");
                Assert.NotEqual(System.Threading.Thread.CurrentThread, Get<System.Threading.Thread>(marquee, "thread"));
                Assert.Equal(2, Get<DataGridView>(f, "dgRates").RowCount);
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
            // The dollar rate from 10 days back keeps as DATE_NEXT the date of the next dollar
            // rate, one day back, and the latest rate has none.
            Assert.Equal(DateTime.Now.Date.AddDays(-1), exchanges[0]["DATE_NEXT"]);
            Assert.Equal(DBNull.Value, exchanges[2]["DATE_NEXT"]);
        }
    }

    public class ReportsTests : TestBase
    {
        /// <summary>
        /// The first day of the current month, the start of the report's default range.
        /// </summary>
        static readonly DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        int[] ids;

        int Doc(int schet, int product, DateTime date, double summa)
        {
            return Db.Add(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS, date, schet, product, 1.0, summa, summa, "");
        }

        /// <summary>Documents of the current month (the report's default range) on the first account,
        /// and some just outside it or on another account.</summary>
        ReportsView Form()
        {
            int a = Db.Schet("Карта"), b = Db.Schet("Наличные");
            var categorys = new CATEGORYSTableAdapter();
            var products = new PRODUCTTableAdapter();
            Func<short, string, int> category = (t, n) => { categorys.Insert(t, n); return (int)categorys.GetID(n, t); };
            Func<int, string, int> product = (c, n) => { products.Insert(c, null, n, null, 0); return (int)products.GetID(c, n); };
            ids = new[] { category(1, "Зарплата"), category(2, "Еда"), category(2, "Транспорт") };
            int avans = product(ids[0], "Аванс"), bread = product(ids[1], "Хлеб"), milk = product(ids[1], "Молоко");
            int taxi = product(ids[2], "Такси"), bus = product(ids[2], "Автобус");
            // The last day of the month at midnight, so the later documents on that day still fall
            // inside the range at 12:00 and 23:30.
            DateTime last = month.AddMonths(1).AddDays(-1);
            Doc(a, avans, month, 1000.25);
            Doc(a, bread, month.AddDays(9), 170);
            Doc(a, milk, month.AddDays(9), 20.10);
            Doc(a, bus, last.AddHours(12), 30);
            Doc(a, taxi, last.AddHours(12), 100);
            Doc(a, avans, last.AddHours(23.5), 500);
            // One minute before the month, the first day of the next month, and another account:
            // these three documents must not appear in the report.
            Doc(a, avans, month.AddMinutes(-1), 999);
            Doc(a, bread, month.AddMonths(1), 888);
            Doc(b, avans, month.AddDays(3), 777);
            return Open(new ReportsView());
        }

        static string Totals(ReportsView f)
        {
            return Get<DataGridView>(f, "dgDocs").RowCount + ": " + string.Join(" ",
                new[] { "toolSUM_IN", "toolSUM_OUT", "toolSALDO" }.Select(n => Get<ToolStripTextBox>(f, n).Text));
        }

        // Comment's example: income 1500.25 and expense 320.10 give a balance of 1180.15.
        [Fact]
        public void ReportOfAccountForMonth()
        {
            ReportsView f = Form();
            Assert.Equal("6: 1500.25 320.10 1180.15", Totals(f));
            // each total keeps its designed width under Mono, so the whole value shows
            Assert.All(new[] { "toolSUM_IN", "toolSUM_OUT", "toolSALDO" }, n => Assert.Equal(100, Get<ToolStripTextBox>(f, n).Width));
        }

        [Fact]
        public void FilterByCategoryAndProduct()
        {
            ReportsView f = Form();
            f.Activate();
            ComboBox category = Get<ComboBox>(f, "cbxCategory"), product = Get<ComboBox>(f, "cbxProduct");
            category.Focus();
            Application.DoEvents();
            category.SelectedValue = ids[1];
            // Only the two food documents remain: 170 + 20.10 = 190.10 of expense, so the balance
            // is -190.10.
            Assert.Equal("2: 0.00 190.10 -190.10", Totals(f));
            category.SelectedValue = ids[2];
            product.SelectedIndex = product.FindStringExact("Такси");
            // The transport category narrows further to the taxi product, so only its 100 remains.
            Assert.Equal("1: 0.00 100.00 -100.00", Totals(f));
        }

        // The three totals are rounded alike, so income less expense is the balance shown.
        [Fact]
        public void TotalsRoundToCents()
        {
            ReportsView f = Open(new ReportsView());
            // The added row's 15.4946 shows as 15.49 both in its total and in the balance, after
            // GetTotal is called on the view's binding source.
            Get<FaceFinanceDataSet>(f, "faceFinanceDataSet").DOCSVIEW.Rows.Add(DateTime.Now, 2.0, 15.4946, 0.0);
            Call(f, "GetTotal", Get<BindingSource>(f, "dOCSVIEWBindingSource"));
            Assert.Equal("1: 15.49 0.00 15.49", Totals(f));
        }
    }
}
