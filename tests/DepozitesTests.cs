using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

namespace FaceFinance.Tests
{
    /// <summary>Rows written straight through the adapters, as the other forms would leave them.</summary>
    static class Db
    {
        /// <summary>Adds a row (key first, left to the database) and saves it; returns its key.</summary>
        public static int Add(TableAdapterBase adapter, DataTable table, params object[] values)
        {
            DataRow row = table.Rows.Add(new object[] { null }.Concat(values).ToArray());
            adapter.Update(table);
            return Convert.ToInt32(row[0]);
        }

        public static int User()
        {
            return Add(new USERSTableAdapter(), new FaceFinanceDataSet().USERS, "Иванов", "ivan", "1", "ivan@example.com");
        }

        public static int Schet(string title)
        {
            return Add(new SCHETTableAdapter(), new FaceFinanceDataSet().SCHET, title);
        }

        /// <summary>All rows of the table as the database holds them.</summary>
        public static DataRow[] Read(TableAdapterBase adapter, DataTable table)
        {
            adapter.Fill(table);
            return table.Select();
        }

        /// <summary>The stand-in service's stored task for an IMPORT_ID (it keeps them beside the program).</summary>
        public static string TaskFile(string id)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tasks", id + ".xml");
        }
    }

    public class DepozitesTests : TestBase
    {
        Depozites Form(decimal summa, decimal procent, decimal kol, decimal per = 0, decimal dovlog = 0)
        {
            Depozites f = Open(new Depozites(Db.User()));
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

            var docs = Db.Read(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS).OrderBy(d => d["DATE_TRN"]).ThenBy(d => d["NOTE_TRN"]).ToArray();
            Assert.Equal(new[] {
                "20.03.2026 Открытие вклада. 100000 2",
                "01.04.2026 Довложение на вклад. 1328.77 2", "01.04.2026 Начисление процентов по вкладу. 328.77 1",
                "01.05.2026 Довложение на вклад. 832.84 2", "01.05.2026 Начисление процентов по вкладу. 832.84 1",
                "01.06.2026 Закрытие вклада. " + Tool(f, "toolSummaEnd") + " 1" },
                docs.Select(d => string.Format("{0:dd.MM.yyyy} {1} {2} {3}", d["DATE_TRN"], d["NOTE_TRN"], d["SUMMA"], d["TYPE"])));
            Assert.All(docs, d => Assert.Equal(schet, d["SCHET_ID"]));

            var tasks = Db.Read(new TASKSTableAdapter(), new FaceFinanceDataSet().TASKS);
            Assert.Equal(5, tasks.Length);
            foreach (DataRow t in tasks)
            {
                Assert.Equal(1, Convert.ToInt32(t["IS_MAIL"]));
                Assert.True(File.Exists(Db.TaskFile((string)t["IMPORT_ID"])));
                File.Delete(Db.TaskFile((string)t["IMPORT_ID"]));
            }
        }
    }
}
