/*
 * Checks the Template helper one method at a time with no window shown: where error reports go,
 * how a period moves a date on, the numeric box edit, the PLANS row check, email format and the
 * text returned by a failed send.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace FaceFinance.Tests
{
    public class TemplateTests : TestBase
    {
        readonly Template temp = new Template();

        [Fact]
        public void ErrorReportIsStored()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "support");
            // The support folder sits beside the program and outlives each test, so earlier files
            // are noted in order to pick out the one this call writes; Single fails on none or on
            // several.
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            temp.SendSupport("Деление на ноль", "at FaceFinance.Loans");
            string report = Directory.GetFiles(folder).Except(before).Single();
            Assert.Contains("Деление на ноль", File.ReadAllText(report));
            File.Delete(report);
            // Storing the report raises no message box.
            Assert.Empty(messages);
        }

        /// <summary>IND 0..4 add 1, 2, 3, 6 months and a year; 5 moves to the next checked weekday; 6 adds PER days.</summary>
        [Theory]
        [InlineData(0, "2024-02-01")]
        [InlineData(1, "2024-03-01")]
        [InlineData(2, "2024-04-01")]
        [InlineData(3, "2024-07-01")]
        [InlineData(4, "2025-01-01")]
        [InlineData(5, "2024-01-05")]
        [InlineData(6, "2024-01-11")]
        public void NextDateFollowsThePeriod(short ind, string expected)
        {
            FaceFinanceDataSet.PERIODDataTable period = new FaceFinanceDataSet().PERIOD;
            FaceFinanceDataSet.PERIODRow row = period.NewPERIODRow();
            row["IND"] = ind;
            // Only IND 6 and 5 read PER and FRI. From Monday 1 January, 5 moves to Friday 5
            // January and 6 moves to 1 + 10 = 11 January.
            row["PER"] = 10;
            row["FRI"] = 1;
            period.AddPERIODRow(row);
            // 2024-01-01 is a Monday
            Assert.Equal(DateTime.Parse(expected), temp.GetNextDT(period.DefaultView[0], new DateTime(2024, 1, 1)));
        }

        /// <summary>Under Mono an edit typed into a numeric box whose text was just formatted to the same value was lost.</summary>
        [Fact]
        public void NumericBoxTakesOneCharacterEdit()
        {
            NumericUpDown box = new NumericUpDown { Value = 10 };
            Panel panel = new Panel();
            panel.Controls.Add(box);
            temp.FitUpDowns(panel);
            // Changing DecimalPlaces reformats the text to "10", the same value, which sets up the
            // case in the summary.
            box.DecimalPlaces = 0;
            box.Controls.OfType<TextBox>().Single().Text = "8";
            Assert.Equal(8, box.Value);
        }

        [Theory]
        [InlineData(true, true, true, true)]
        [InlineData(false, true, false, false)]
        [InlineData(true, false, true, false)]
        [InlineData(true, false, false, true)]
        public void CheckWantsProductAndPlanPeriod(bool product, bool period, bool plans, bool expected)
        {
            DataTable table = new FaceFinanceDataSet().PLANS;
            // Rows.Add with no values leaves PRODUCT_ID and PERIOD_ID empty unless they are set
            // below.
            DataRow row = table.Rows.Add();
            if (product)
                row["PRODUCT_ID"] = 1;
            if (period)
                row["PERIOD_ID"] = 1;
            // The cases show that a product is always needed and a period only when plans is true,
            // so the last row passes without one.
            Assert.Equal(expected, temp.Check(table, plans));
        }

        [Theory]
        [InlineData("ivan@example.com", true)]
        [InlineData("ivan.petrov-1@mail.example.ru", true)]
        [InlineData("ivan@example", false)]
        [InlineData("@example.com", false)]
        [InlineData("ivan petrov@example.com", false)]
        public void EmailFormat(string email, bool valid)
        {
            // A domain without a dot, an empty name before @ and a space in the name are each
            // rejected.
            Assert.Equal(valid, temp.isValidEmail(email));
        }

        [Fact]
        public void UnreachableMailServerGivesTheError()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port; stopping the listener at once leaves
            // nothing listening there, so the connection is refused.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string result = temp.SendMessage("127.0.0.1", port, false, "ivan@example.com", "1", "ivan@example.com", "petr@example.com", "Тема", "Текст", null);
            Assert.NotEqual("OK", result);
            // The failure comes back as a non-empty text other than "OK" rather than as an
            // exception.
            Assert.NotEmpty(result);
        }
    }
}
