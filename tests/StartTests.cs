/*
 * Drives the main window as a user would, past its licence check, and checks that each change made
 * there reaches the database. OpenStart builds the window for every test except the first. Each
 * assertion reads through a new adapter and dataset, so it sees what was saved rather than the
 * form's own copy. The key test instead runs the activation dialog modally while a queued Refuse
 * action types a key and presses OK.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

namespace FaceFinance.Tests
{
    public class StartTests : FormTests
    {
        /// <summary>The main window behind the licence check: its Load (the check) is left out and the lists are filled as Load fills them after it.</summary>
        static FormStart OpenStart()
        {
            FormStart f = new FormStart();
            // -= finds the handler because delegate equality compares target and method, so a new
            // delegate for FormStart_Load on f matches the one already attached and Open shows the
            // form without running it.
            f.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "FormStart_Load");
            Open(f);
            // This is set before FillData, so the tasks it loads are bound in DATE_BEG order.
            Get<BindingSource>(f, "tASKSBindingSource").Sort = "DATE_BEG";
            Get<SCHETTableAdapter>(f, "sCHETTableAdapter").Fill(Get<FaceFinanceDataSet>(f, "faceFinanceDataSet").SCHET);
            Call(f, "FillData");
            return f;
        }

        static string[] Saved(TableAdapterBase adapter, DataTable table, string column)
        {
            return Db.Read(adapter, table).Select(r => Convert.ToString(r[column])).ToArray();
        }

        [Fact]
        public void WrongKeyIsKeptOut()
        {
            // The dialog must stay open after OK with a wrong key; the second queued answer then
            // sets stillOpen and presses the button named Cancel, which is why ShowDialog returns
            // Cancel.
            Refuse<ActivateProgram>(f => { f.txtKod.Text = "0123456789abcdef"; Click(f, "butOk"); }, "Cancel");
            using (ActivateProgram f = new ActivateProgram())
                Assert.Equal(DialogResult.Cancel, f.ShowDialog());
            Assert.True(stillOpen);
            // There is exactly one message box, recorded by the pump as its caption and text
            // joined by ": ".
            Assert.Equal(new[] { "Внимание!: Код активации введен не верно!" }, messages);
        }

        [Fact]
        public void AccountsAreAddedRenamedAndDeleted()
        {
            FormStart f = OpenStart();
            TextBox title = Get<TextBox>(f, "txtSchet");
            Get<ToolStripButton>(f, "bindingNavigatorAddNewItem").PerformClick();
            title.Text = "Кошелек";
            Get<ToolStripButton>(f, "toolSaveSchet").PerformClick();
            Assert.Equal(new[] { "Кошелек" }, Saved(new SCHETTableAdapter(), new FaceFinanceDataSet().SCHET, "TITLE"));
            title.Text = "Карта";
            Get<ToolStripButton>(f, "toolSaveSchet").PerformClick();
            // Saving again updates the same row, so the table still holds one row, now with the
            // new title.
            Assert.Equal(new[] { "Карта" }, Saved(new SCHETTableAdapter(), new FaceFinanceDataSet().SCHET, "TITLE"));
            Get<ToolStripButton>(f, "bindingNavigatorDeleteItem").PerformClick();
            Get<ToolStripButton>(f, "toolSaveSchet").PerformClick();
            Assert.Empty(Db.Read(new SCHETTableAdapter(), new FaceFinanceDataSet().SCHET));
        }

        [Fact]
        public void RemindersAreSavedFromTheCalendar()
        {
            int user = Db.User();
            Calendar calendar = Get<Calendar>(OpenStart(), "calendar");
            calendar.CreateItem(DateTime.Today.AddDays(1), "Заплатить");
            DataRow task = Db.Read(new TASKSTableAdapter(), new FaceFinanceDataSet().TASKS).Single();
            // The calendar writes the task as soon as it is created, with the user added first as
            // USER_ID and the item's day as DATE_BEG.
            Assert.Equal(new object[] { "Заплатить", user, DateTime.Today.AddDays(1) }, new[] { task["COMMENT"], task["USER_ID"], task["DATE_BEG"] });
            calendar.EditItemText(calendar.Items[0], "Оплатить");
            Assert.Equal(new[] { "Оплатить" }, Saved(new TASKSTableAdapter(), new FaceFinanceDataSet().TASKS, "COMMENT"));
            calendar.DeleteItem(calendar.Items[0]);
            Assert.Empty(Db.Read(new TASKSTableAdapter(), new FaceFinanceDataSet().TASKS));
        }

        [Fact]
        public void NextReminderIsShown()
        {
            Db.User();
            FormStart f = OpenStart();
            Calendar calendar = Get<Calendar>(f, "calendar");
            // The items are created out of date order: a past day, then +3, then +1. The reminder
            // shown is the earliest one not yet past, which is tomorrow's.
            calendar.CreateItem(DateTime.Today.AddDays(-1), "Прошло");
            calendar.CreateItem(DateTime.Today.AddDays(3), "Позже");
            calendar.CreateItem(DateTime.Today.AddDays(1), "Скоро");
            Assert.Equal("Скоро", Get<TextBox>(f, "txtTask").Text);
            Assert.Equal(DateTime.Today.AddDays(1), Get<DateTimePicker>(f, "dtTask").Value);
        }

        [Fact]
        public void ImportedReminderIsRemovedWithIt()
        {
            Db.User();
            FormStart f = OpenStart();
            Calendar calendar = Get<Calendar>(f, "calendar");
            calendar.CreateItem(DateTime.Today.AddDays(1), "Заплатить");
            DataRow task = Get<FaceFinanceDataSet>(f, "faceFinanceDataSet").TASKS.Rows[0];
            Assert.True(new Template().ImportTask(task, (DataRowView)Get<BindingSource>(f, "uSERSBindingSource").Current));
            // ImportTask filled IMPORT_ID on the row; the file named after it exists until the
            // calendar item is deleted.
            string file = Db.TaskFile((string)task["IMPORT_ID"]);
            Assert.True(File.Exists(file));
            calendar.DeleteItem(calendar.Items[0]);
            Assert.False(File.Exists(file));
        }
    }
}
