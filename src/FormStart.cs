/*
 * Main window that ties the account list, the user selector and the reminder calendar to one
 * FaceFinanceDataSet. On load it stops a second instance, checks activation (saving a key the user
 * types), creates the database and fills the tables. Picking a user reloads that user's reminders,
 * and moving to another account filters documents and plans by its SCHET_ID. Every dialog except
 * activation runs through ShowForm, which refills the data after OK. Each calendar create, edit or
 * delete is written to the database at once and the reminders are reloaded.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace FaceFinance
{
    public partial class FormStart : Form
    {
        /// <summary>
        /// One Template instance serves every call below, from the start checks to the calendar
        /// handlers.
        /// </summary>
        Template temp = new Template();

        // текущий пользователь
        object user { get { return cbxUser.SelectedValue; } }

        // текущий счет
        object schet { get { return sCHETBindingSource.Current == null ? null : ((DataRowView)sCHETBindingSource.Current)["SCHET_ID"]; } }

        public FormStart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the database is created before any adapter fills, and the tasks sort
        /// is set before FillData so that GetFirstTask reads reminders by DATE_BEG.
        /// </summary>
        private void FormStart_Load(object sender, EventArgs e)
        {
            // второй экземпляр программы не запускаем
            if (!temp.CheckProcess())
            {
                Close();
                return;
            }

            // проверка активации, ключ вводит пользователь
            if (!temp.CheckProgram())
            {
                using (ActivateProgram activate = new ActivateProgram())
                {
                    if (activate.ShowDialog() != DialogResult.OK)
                    {
                        Close();
                        return;
                    }
                    // The file goes next to the executable and replaces any earlier key. It is
                    // written only after the dialog returns OK.
                    File.WriteAllText(Application.StartupPath + "\\" + "activate.key", activate.txtKod.Text);
                }
            }

            FaceFinanceDataSet.CreateDatabase();
            // ближайшее напоминание - первое по дате
            tASKSBindingSource.Sort = "DATE_BEG";
            // Accounts are filled only here, because FillData, which runs after every OK dialog,
            // reloads users, documents, plans and tasks but not SCHET.
            sCHETTableAdapter.Fill(faceFinanceDataSet.SCHET);
            FillData();

            // пользователей нет - заводим первого
            if (uSERSBindingSource.Count == 0)
            {
                ShowForm(new EditUser(null));
                // EditUser gets null for a new user. If it is cancelled, the users table stays
                // empty and the window closes.
                if (uSERSBindingSource.Count == 0)
                    Close();
            }
        }

        private void FillData()
        {
            // The selection is read before the refill. Find gives -1 for an id that is gone, and
            // Math.Max turns that into 0, the first user: an id found at index 2 keeps index 2,
            // and a deleted one falls back to index 0.
            object id = user;
            uSERSTableAdapter.Fill(faceFinanceDataSet.USERS);
            // прежний пользователь или первый (Mono сбрасывает выбор после заполнения)
            if (uSERSBindingSource.Count > 0)
                cbxUser.SelectedIndex = Math.Max(id == null ? 0 : uSERSBindingSource.Find("USER_ID", id), 0);
            dOCSTableAdapter.Fill(faceFinanceDataSet.DOCS);
            pLANSTableAdapter.Fill(faceFinanceDataSet.PLANS);
            FillTasks();
        }

        private void FillTasks()
        {
            // Convert.ToInt32 turns a null user into 0. The reminders go into the calendar after
            // the fill, and then the nearest one is shown in txtTask and dtTask.
            tASKSTableAdapter.FillUser(faceFinanceDataSet.TASKS, Convert.ToInt32(user));
            temp.LoadItems(calendar, tASKSBindingSource);
            temp.GetFirstTask(tASKSBindingSource, txtTask, dtTask);
        }

        private void ShowForm(Form form)
        {
            // The form is disposed whether or not it returns OK. Only OK triggers a refill.
            using (form)
            {
                if (form.ShowDialog() == DialogResult.OK)
                    FillData();
            }
        }

        private void cbxUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the list is empty or being rebound, so no reload is done
            // then.
            if (user != null)
                FillTasks();
        }

        /// <summary>
        /// With no current account, schet is null and the filter becomes SCHET_ID = 0.
        /// </summary>
        private void sCHETBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // документы и планы выбранного счета
            dOCSBindingSource.Filter = pLANSBindingSource.Filter = "SCHET_ID = " + Convert.ToInt32(schet);
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // новый счет в конце списка, наименование вводится в поле под списком
            faceFinanceDataSet.SCHET.Rows.Add(faceFinanceDataSet.SCHET.NewRow());
            sCHETBindingSource.MoveLast();
            txtSchet.Focus();
        }

        private void toolSaveSchet_Click(object sender, EventArgs e)
        {
            // сохраняем добавленные, измененные и удаленные счета
            sCHETBindingSource.EndEdit();
            // EndEdit commits the text still being typed in txtSchet before Update writes the
            // added, changed and deleted rows.
            sCHETTableAdapter.Update(faceFinanceDataSet.SCHET);
            // новый счет получил свой ключ
            sCHETBindingSource_CurrentItemChanged(sender, e);
        }

        /// <summary>
        /// type is passed through unchanged, and a null id asks for a new record. The open tab, not
        /// the grid that was clicked, decides whether EditDocs or EditPlans is shown.
        /// </summary>
        private void OpenDoc(object type, object id)
        {
            // не сохраненный счет сначала сохраняем
            toolSaveSchet_Click(null, null);
            // Nothing opens without a current account.
            if (schet == null)
                return;
            if (tabMain.SelectedTab == tabDocs)
                ShowForm(new EditDocs(schet, type, id));
            else
                ShowForm(new EditPlans(schet, type, id));
        }

        private void toolIn_Click(object sender, EventArgs e)
        {
            OpenDoc(1, null);
        }

        private void toolOut_Click(object sender, EventArgs e)
        {
            OpenDoc(2, null);
        }

        private void dgDocs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0)
            {
                DataRowView row = (DataRowView)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem;
                // The handler serves two grids: rows of dgDocs give DOC_ID, and rows of the other
                // grid give PLAN_ID.
                OpenDoc(row["TYPE"], row[sender == dgDocs ? "DOC_ID" : "PLAN_ID"]);
            }
        }

        private void toolDepozites_Click(object sender, EventArgs e)
        {
            ShowForm(new Depozites(user));
        }

        private void toolLoans_Click(object sender, EventArgs e)
        {
            ShowForm(new Loans(user));
        }

        private void toolRates_Click(object sender, EventArgs e)
        {
            ShowForm(new EditRates());
        }

        private void toolReports_Click(object sender, EventArgs e)
        {
            ShowForm(new ReportsView());
        }

        private void toolSettings_Click(object sender, EventArgs e)
        {
            ShowForm(new EditSettings());
        }

        private void toolUser_Click(object sender, EventArgs e)
        {
            ShowForm(new EditUser(user));
        }

        // напоминания календаря сохраняем сразу
        private void calendar_ItemCreated(object sender, CalendarItemEventArgs e)
        {
            temp.InsertItem(e.Item, tASKSBindingSource, user);
            // Mono не переходит на добавленную строку, EndEdit завершает ее здесь
            tASKSBindingSource.MoveLast();
            tASKSBindingSource.EndEdit();
            SaveTasks();
        }

        private void calendar_ItemTextEdited(object sender, CalendarItemEventArgs e)
        {
            temp.UpdateItem(e.Item, tASKSBindingSource);
            SaveTasks();
        }

        private void calendar_ItemDeleted(object sender, CalendarItemEventArgs e)
        {
            temp.DeleteItem(e.Item, tASKSBindingSource);
            SaveTasks();
        }

        private void SaveTasks()
        {
            // Update writes the change, and FillTasks then rebuilds the calendar items from the
            // reloaded table.
            tASKSTableAdapter.Update(faceFinanceDataSet.TASKS);
            FillTasks();
        }
    }
}
