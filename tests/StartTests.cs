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
    public class StartTests : TestBase
    {
        /// <summary>The main window behind the licence check: its Load (the check) is left out, the lists are filled as Load does.</summary>
        static FormStart OpenStart()
        {
            FormStart f = new FormStart();
            f.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "FormStart_Load");
            Open(f);
            Get<SCHETTableAdapter>(f, "sCHETTableAdapter").Fill(Get<FaceFinanceDataSet>(f, "faceFinanceDataSet").SCHET);
            Call(f, "FillData");
            return f;
        }

        static string[] Accounts()
        {
            return Db.Read(new SCHETTableAdapter(), new FaceFinanceDataSet().SCHET).Select(r => (string)r["TITLE"]).ToArray();
        }

        [Fact]
        public void WrongKeyIsKeptOut()
        {
            bool open = false;
            OnDialog<ActivateProgram>(f => { f.txtKod.Text = "0123456789abcdef"; Click(f, "butOk"); });
            OnDialog<ActivateProgram>(f => { open = f.Visible; Click(f, "Cancel"); });
            using (ActivateProgram activate = new ActivateProgram())
                Assert.Equal(DialogResult.Cancel, activate.ShowDialog());
            Assert.True(open);
            Assert.Equal(new[] { "Внимание!: Код активации введен не верно!" }, messages);
        }

        [Fact]
        public void AccountsAreAddedRenamedAndDeleted()
        {
            FormStart f = OpenStart();
            BindingSource schet = Get<BindingSource>(f, "sCHETBindingSource");
            DataGridView grid = Get<DataGridView>(f, "dgSchet");
            // the grid edits its row through the binding source, then raises its events
            ((DataRowView)schet.AddNew())["TITLE"] = "Кошелек";
            Call(f, "dgSchet_RowValidated", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "Кошелек" }, Accounts());
            ((DataRowView)schet.Current)["TITLE"] = "Карта";
            Call(f, "dgSchet_RowValidated", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "Карта" }, Accounts());
            schet.RemoveCurrent();
            Call(f, "dgSchet_UserDeletedRow", grid, new DataGridViewRowEventArgs(new DataGridViewRow()));
            Assert.Empty(Accounts());
        }
    }
}
