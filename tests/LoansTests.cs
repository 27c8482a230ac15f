/*
 * These tests run the loan calculator on a loan of 120000 at 12 percent over 12 months, opened on
 * 15 January 2026, and check both the payment schedule and its import. Form fills in the inputs
 * and clicks the calculate button; Payments reads the first column of the result grid, rounded to
 * cents. The import test checks the documents and reminder tasks that import writes, and it
 * deletes each task's file. The last test checks that import is refused when no account is chosen.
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
    public class LoansTests : FormTests
    {
        /// <summary>
        /// Only the repayment kind differs between the schedules; the grid must be filled before
        /// Payments or import reads it.
        /// </summary>
        Loans Form(bool annuity)
        {
            Loans f = Open(new Loans(Db.User()));
            Get<DateTimePicker>(f, "dtOpen").Value = new DateTime(2026, 1, 15);
            Get<NumericUpDown>(f, "nSumma").Value = 120000;
            Get<NumericUpDown>(f, "nProcent").Value = 12;
            Get<NumericUpDown>(f, "nKol").Value = 12;
            Get<RadioButton>(f, annuity ? "rbAnnuity" : "rbDifferentiated").Checked = true;
            Click(f, "butRaschet");
            return f;
        }

        /// <summary>
        /// Rounding to two places lets the grid values be compared exactly with the decimal
        /// literals of the cases.
        /// </summary>
        static decimal[] Payments(Loans f)
        {
            return Get<DataGridView>(f, "dgResult").Rows.Cast<DataGridViewRow>().Select(r => Math.Round(Convert.ToDecimal(r.Cells[0].Value), 2)).ToArray();
        }

        [Fact]
        public void ImportPostsLoanAndMailsReminders()
        {
            int schet = Db.Schet("Карта");
            Loans f = Form(true);
            Get<CheckBox>(f, "chkTask").Checked = true;
            Get<CheckBox>(f, "chkMail").Checked = true;
            Get<ComboBox>(f, "cbxSchet").SelectedValue = schet;
            Click(f, "butImport");
            Assert.Equal(DialogResult.OK, f.DialogResult);

            var docs = Db.Read(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS).OrderBy(d => d["DATE_TRN"]).ToArray();
            // One income document on the opening date for the whole sum, plus twelve payment
            // documents of type 2 dated from 31 January to 31 December.
            Assert.Equal(13, docs.Length);
            Assert.Equal("15.01.2026 Получение кредита. 120000 1", string.Format("{0:dd.MM.yyyy} {1} {2} {3}", docs[0]["DATE_TRN"], docs[0]["NOTE_TRN"], docs[0]["SUMMA"], docs[0]["TYPE"]));
            Assert.Equal(new DateTime(2026, 1, 31), docs[1]["DATE_TRN"]);
            Assert.Equal(new DateTime(2026, 12, 31), docs[12]["DATE_TRN"]);
            Assert.All(docs.Skip(1), d => Assert.Equal("10661.85 2 " + schet, d["SUMMA"] + " " + d["TYPE"] + " " + d["SCHET_ID"]));

            var tasks = Db.Read(new TASKSTableAdapter(), new FaceFinanceDataSet().TASKS);
            Assert.Equal(12, tasks.Length);
            // The earliest reminder falls at 08:00 on the first payment date.
            Assert.Equal(new DateTime(2026, 1, 31, 8, 0, 0), tasks.Min(t => (DateTime)t["DATE_BEG"]));
            foreach (DataRow t in tasks)
            {
                Assert.Equal(1, Convert.ToInt32(t["IS_MAIL"]));
                Assert.True(File.Exists(Db.TaskFile((string)t["IMPORT_ID"])));
                // Each task file is deleted after its check, so no file is left behind by the run.
                File.Delete(Db.TaskFile((string)t["IMPORT_ID"]));
            }
        }

        [Fact]
        public void ImportNeedsAccount()
        {
            // No account is selected, so the import click must leave the dialog open with one
            // message.
            Refuse<Loans>(f => Click(f, "butImport"), null);
            using (Loans f = new Loans(Db.User()))
                f.ShowDialog();
            Assert.True(stillOpen);
            Assert.Contains("Выберите счет", Assert.Single(messages));
        }

        // Comments' examples: annuity 120000 at 12% for 12 months pays about 10661.85 a month;
        // differentiated starts at 10000 + 1200 and ends at 10000 + 100.
        [Theory]
        [InlineData(true, 10661.85, 10661.85, "7942.26")]
        [InlineData(false, 11200, 10100, "7800.00")]
        public void Schedule(bool annuity, decimal first, decimal last, string interest)
        {
            // Total interest for the differentiated case is 1 percent of the balances 120000,
            // 110000, …, 10000, which sum to 780000, giving 7800.00; for the annuity it is twelve
            // payments less 120000, about 7942.
            Loans f = Form(annuity);
            decimal[] pay = Payments(f);
            Assert.Equal(12, pay.Length);
            Assert.Equal(first, pay[0]);
            Assert.Equal(last, pay[11]);
            Assert.Equal("120000.00", Get<ToolStripTextBox>(f, "tSumma").Text);
            Assert.Equal(interest, Get<ToolStripTextBox>(f, "tProcent").Text);
        }
    }
}
