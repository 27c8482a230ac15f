using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

namespace FaceFinance.Tests
{
    public class DepozitesTests : FormTests
    {
        /// <summary>The calculator opened on 20 March 2026 with these values; tiers are switched on before it
        /// is shown (switching them resizes the form, and Mono's tool strip then fails to paint now and then).</summary>
        Depozites Form(decimal summa, decimal procent, decimal kol, decimal per = 0, decimal dovlog = 0, bool tiers = false)
        {
            Depozites f = new Depozites(Db.User());
            Get<CheckBox>(f, "cbProcentSett").Checked = tiers;
            return Values(Open(f), summa, procent, kol, per, dovlog);
        }

        static Depozites Values(Depozites f, decimal summa, decimal procent, decimal kol, decimal per = 0, decimal dovlog = 0)
        {
            Get<DateTimePicker>(f, "dtOpen").Value = new DateTime(2026, 3, 20);
            Get<NumericUpDown>(f, "numSumma").Value = summa;
            Get<NumericUpDown>(f, "numProcent").Value = procent;
            Get<NumericUpDown>(f, "numKolPer").Value = kol;
            Get<NumericUpDown>(f, "numSummaPer").Value = per;
            Get<NumericUpDown>(f, "numDovlog").Value = dovlog;
            return f;
        }

        static decimal[] Col(Form f, int col)
        {
            return Get<DataGridView>(f, "dgResult").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells[col].Value)).ToArray();
        }

        static string Tool(Form f, string name)
        {
            return Get<ToolStripTextBox>(f, name).Text;
        }

        [Fact]
        public void ImportPostsDepositAndMailsReminders()
        {
            int schet = Db.Schet("Вклад");
            Depozites f = Form(100000, 10, 3, 1000, 1);
            Click(f, "butRaschet");
            Get<CheckBox>(f, "chkTask").Checked = true;
            Get<CheckBox>(f, "chkMail").Checked = true;
            Get<ComboBox>(f, "cbxSchet").SelectedValue = schet;
            Click(f, "butImport");

            Assert.Equal(new[] {
                "20.03.2026 Открытие вклада. 100000 2",
                "01.04.2026 Довложение на вклад. 1328.77 2", "01.04.2026 Начисление процентов по вкладу. 328.77 1",
                "01.05.2026 Довложение на вклад. 832.84 2", "01.05.2026 Начисление процентов по вкладу. 832.84 1",
                "01.06.2026 Закрытие вклада. " + Tool(f, "toolSummaEnd") + " 1" }, Db.Docs());
            Assert.All(Db.Read(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS), d => Assert.Equal(schet, d["SCHET_ID"]));

            var tasks = Db.Read(new TASKSTableAdapter(), new FaceFinanceDataSet().TASKS);
            Assert.Equal(5, tasks.Length);
            foreach (DataRow t in tasks)
            {
                Assert.Equal(1, Convert.ToInt32(t["IS_MAIL"]));
                Assert.True(File.Exists(Db.TaskFile((string)t["IMPORT_ID"])));
                File.Delete(Db.TaskFile((string)t["IMPORT_ID"]));
            }
            Assert.Contains(tasks, t => (string)t["COMMENT"] == "Начисление процентов по вкладу на сумму: 328.77 до 01.04.2026");
        }

        // Without capitalisation a month with no top-up changes nothing and posts no top-up; no reminders
        // unless asked for.
        [Fact]
        public void ImportWithoutCapitalOrReminders()
        {
            Db.Schet("Вклад");
            Depozites f = Form(100000, 10, 3, 1000, 1);
            Get<RadioButton>(f, "rbBezKapital").Checked = true;
            Click(f, "butRaschet");
            Click(f, "butImport");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(new[] {
                "20.03.2026 Открытие вклада. 100000 2",
                "01.04.2026 Довложение на вклад. 1000 2", "01.04.2026 Начисление процентов по вкладу. 328.77 1",
                "01.05.2026 Начисление процентов по вкладу. 830.14 1",
                "01.06.2026 Закрытие вклада. 101000 1" }, Db.Docs());
            Assert.Empty(Db.Read(new TASKSTableAdapter(), new FaceFinanceDataSet().TASKS));
        }

        /// <summary>Under Mono the totals keep their designed widths and a number is not drawn under the spin buttons.</summary>
        [Fact]
        public void TotalsAndNumbersShowWhole()
        {
            Depozites f = Form(100000, 10, 3);
            Click(f, "butRaschet");
            Assert.Equal(new[] { 100, 70, 60 }, new[] { "toolSummaEnd", "toolPopolneniy", "toolProcent" }.Select(n => Get<ToolStripTextBox>(f, n).Width));
            Control[] parts = Get<NumericUpDown>(f, "numKolPer").Controls.Cast<Control>().OrderBy(c => c is TextBox ? 0 : 1).ToArray();
            Assert.True(parts[0].Right <= parts[1].Left);

            // Tiers switched on leave the results wide enough for all the totals, and switched off bring back the
            // width the form opened with.
            int width = f.Width;
            Get<CheckBox>(f, "cbProcentSett").Checked = true;
            Application.DoEvents();
            Assert.All(Get<ToolStrip>(f, "ts").Items.Cast<ToolStripItem>(), i => Assert.Equal(ToolStripItemPlacement.Main, i.Placement));
            Get<CheckBox>(f, "cbProcentSett").Checked = false;
            Assert.Equal(width, f.Width);
        }

        /// <summary>Under Mono a term typed as one digit was lost: the form's formatting of 0 took the edit for its own.</summary>
        [Fact]
        public void OneDigitTermIsTaken()
        {
            Depozites f = Form(100000, 10, 0);
            Get<NumericUpDown>(f, "numKolPer").Controls.OfType<TextBox>().Single().Text = "6";
            Click(f, "butRaschet");
            Assert.Equal(6, Col(f, 0).Length);
        }

        [Theory]
        [InlineData(false, 0, "Сначала нужно расчитать вклад")]
        [InlineData(true, -1, "Выберите счет")]
        public void ImportNeedsCalculationAndAccount(bool calculate, int schet, string message)
        {
            Db.Schet("Вклад");
            Refuse<Depozites>(f =>
            {
                Values(f, 100000, 10, 3);
                if (calculate)
                    Click(f, "butRaschet");
                Get<ComboBox>(f, "cbxSchet").SelectedIndex = schet;
                Click(f, "butImport");
            }, null);
            using (Depozites f = new Depozites(Db.User()))
                f.ShowDialog();
            Assert.True(stillOpen);
            Assert.Contains(message, Assert.Single(messages));
            Assert.Empty(Db.Docs());
        }

        /// <summary>Each month's top-up: the rise of the balance less the interest capitalised into it.</summary>
        static decimal[] TopUps(Depozites f, bool capital)
        {
            decimal[] balance = Col(f, 0), interest = Col(f, 3);
            return Enumerable.Range(1, balance.Length - 1).Select(i => Math.Round(balance[i] - balance[i - 1] - (capital ? interest[i - 1] : 0), 2)).ToArray();
        }

        // Comments' examples: opened 20 March, the first period is 12 days, so 100000 at 10% earns
        // 100000 * 10 * 12 / 36500 = 328.77; term 12 with numDovlog 3 gives top-ups in months 2 to 9.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MonthlyDeposit(bool capital)
        {
            Depozites f = Form(100000, 10, 12, 1000, 3);
            Get<RadioButton>(f, capital ? "rbKapital" : "rbBezKapital").Checked = true;
            Click(f, "butRaschet");
            decimal[] balance = Col(f, 0), interest = Col(f, 3);
            Assert.Equal(Enumerable.Range(1, 12).Select(i => (decimal)i), Col(f, 1));
            Assert.Equal(328.77m, Math.Round(interest[0], 2));
            Assert.Equal(new decimal[] { 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 0, 0, 0 }, TopUps(f, capital));
            Assert.Equal(Math.Round(balance[11] * 10 * 28 / 36500, 10), Math.Round(interest[11], 10));
            Assert.Equal(Math.Round(capital ? balance[11] + interest[11] : 108000, 2).ToString(), Tool(f, "toolSummaEnd"));
            Assert.Equal(8000, decimal.Parse(Tool(f, "toolPopolneniy")));
            Assert.Equal(Math.Round(interest.Sum(), 2).ToString(), Tool(f, "toolProcent"));
        }

        // Comment's example: opened 20 March for 100 days ends 28 June: rows 1-3, then a closing part of 28 days.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DailyDeposit(bool capital)
        {
            Depozites f = Form(100000, 10, 100, 1000, 1);
            Get<RadioButton>(f, capital ? "rbKapital" : "rbBezKapital").Checked = true;
            Get<CheckBox>(f, "cbDay").Checked = true;
            Click(f, "butRaschet");
            decimal[] balance = Col(f, 0), interest = Col(f, 3);
            Assert.Equal(new decimal[] { 1, 2, 3, 4 }, Col(f, 1));
            Assert.Equal(328.77m, Math.Round(interest[0], 2));
            Assert.Equal(Math.Round(balance[3] * 10 * 28 / 36500, 10), Math.Round(interest[3], 10));
            Assert.Equal(new decimal[] { 1000, 1000, 0 }, TopUps(f, capital));
            Assert.Equal(2000, decimal.Parse(Tool(f, "toolPopolneniy")));
        }

        // Opened 20 March: ending 10 June, before the opening day of its month, still gives May its row and a closing
        // part of 10 days; ending 25 March, within the opening month, counts the 6 days from the 20th.
        [Theory]
        [InlineData(true, 82, 4, 10)]
        [InlineData(false, 82, 4, 10)]
        [InlineData(true, 5, 1, 6)]
        [InlineData(false, 5, 1, 6)]
        public void DailyDepositCountsEachMonthOnce(bool capital, int term, int rows, int lastDays)
        {
            Depozites f = Form(100000, 10, term);
            Get<RadioButton>(f, capital ? "rbKapital" : "rbBezKapital").Checked = true;
            Get<CheckBox>(f, "cbDay").Checked = true;
            Click(f, "butRaschet");
            decimal[] balance = Col(f, 0), interest = Col(f, 3);
            Assert.Equal(Enumerable.Range(1, rows).Select(i => (decimal)i), Col(f, 1));
            Assert.Equal(Math.Round(balance[rows - 1] * 10 * lastDays / 36500, 10), Math.Round(interest[rows - 1], 10));
        }

        // With no term the deposit runs until the target sum is passed.
        [Fact]
        public void TargetSum()
        {
            Depozites f = Form(100000, 10, 0);
            Get<NumericUpDown>(f, "numSummaNeed").Value = 102000;
            Click(f, "butRaschet");
            decimal[] balance = Col(f, 0);
            Assert.Equal(4, balance.Length);
            Assert.True(balance[2] < 102000 && balance[3] > 102000);
        }

        // Comment's example: tiers 0->5 and 100000->6 give 6 for 150000 and 5 for 50000.
        [Theory]
        [InlineData(150000, 6)]
        [InlineData(50000, 5)]
        public void RateTiers(decimal summa, decimal rate)
        {
            Depozites f = Form(summa, 0, 2, tiers: true);
            DataGridView tiers = Get<DataGridView>(f, "dgSettingProc");
            tiers.Rows.Add(0m, 5m);
            tiers.Rows.Add(100000m, 6m);
            Assert.Equal(rate, f.GetProcent(summa, 0));
            Click(f, "butRaschet");
            Assert.Equal(new[] { rate, rate }, Col(f, 2));
        }

        // Tiers must start at 0, have no zero amount or rate, and ascend; otherwise nothing is calculated.
        [Theory]
        [InlineData("100:5")]
        [InlineData("0:5 0:6")]
        [InlineData("0:5 100:0")]
        [InlineData("0:5 200:6 100:7")]
        public void BadRateTiers(string rows)
        {
            Depozites f = Form(150000, 0, 2, tiers: true);
            foreach (string row in rows.Split(' '))
                Get<DataGridView>(f, "dgSettingProc").Rows.Add(row.Split(':').Select(decimal.Parse).Cast<object>().ToArray());
            Assert.False(f.CheckSettingsProc());
            Click(f, "butRaschet");
            Assert.Empty(Col(f, 0));
            Assert.Contains(messages, m => m.Contains("суммы должны идти в порядке возрастания"));
        }
    }
}
