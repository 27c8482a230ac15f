/*
 * Edits one USERS row, either an existing one or a newly added blank one, through text boxes bound
 * to a binding source over the data set. On load, the table is filled and the source is placed on
 * the row whose USER_ID matches the passed key, or on a new row when the key is null. The save
 * button runs CheckUser, commits the edit and writes the data set back through the adapter
 * manager. Because that button also carries the OK dialog result, FormClosing repeats the checks
 * silently and keeps the form open while any check fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FaceFinance.Properties;

namespace FaceFinance
{
    public partial class EditUser : Form
    {
        /// <summary>
        /// The constructor overwrites this value; null selects the new-user path in EditUser_Load.
        /// </summary>
        object user = 0;
        Template temp = new Template();

        public EditUser(object user)
        {
            InitializeComponent();
            this.user = user;
        }

        private void EditUser_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set, so the table holds only database rows before Find or the row
            // added below.
            this.uSERSTableAdapter.Fill(this.faceFinanceDataSet.USERS);

            if (user != null)
                uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", user);
            else
            {
                // The new row is appended at the end of the table, so MoveLast puts the bound
                // controls on it.
                faceFinanceDataSet.USERS.AddUSERSRow(faceFinanceDataSet.USERS.NewUSERSRow());
                uSERSBindingSource.MoveLast();
            }
            // The confirmation is not bound to PASSWORD: it starts as the stored password, so a card
            // saved with the password unchanged passes the check, and a new password must be typed twice.
            txtConfirmPassword.Text = pASSWORDTextBox.Text;
        }

        private void Password_TextChanged(object sender, EventArgs e) // проверка совпадения пароля и его повтора
        {
            // Index 0 is the ok image and index 1 the cancel image, in the order they were added
            // to imgIcon.
            if (txtConfirmPassword.Text == pASSWORDTextBox.Text)
                butCheck.ImageIndex = 0;
            else
                butCheck.ImageIndex = 1;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckUser(true))
                {
                    // Validate pushes the focused control's text into its binding before EndEdit
                    // commits the row, so UpdateAll writes the latest values.
                    Validate();
                    uSERSBindingSource.EndEdit();
                    tableAdapterManager.UpdateAll(faceFinanceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, для решения возникшей проблемы рекомендуем удалить с вашего компьютера компоненты Microsoft Visual C++ Redistributable всех версий, переустановить Framework версий 4.0 и выше и Sql Server Compact версий 3.5 и выше с официального сайта Microsoft. Если вы попробовали все рекомендуемые варианты - сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        private bool CheckUser(bool show)
        {
            bool ret = true;
            string str = "";

            if (tITLETextBox.Text == "" || lOGINTextBox.Text == "")
            {
                // Both fields are highlighted together even when only one is empty.
                tITLETextBox.BackColor = lOGINTextBox.BackColor = Color.Yellow;
                ret = false;
                str += "Поля 'Пользователь' и 'Логин' не могут быть пустыми!\r\n";
            }
            else
                tITLETextBox.BackColor = lOGINTextBox.BackColor = Color.White;

            if (pASSWORDTextBox.Text != txtConfirmPassword.Text)
            {
                pASSWORDTextBox.BackColor = txtConfirmPassword.BackColor = Color.Yellow;
                ret = false;
                str += "Поля 'Пароль' и 'Повтор пароля' должны совпадать и не могут быть пустыми!\r\n";
            }
            else
                pASSWORDTextBox.BackColor = txtConfirmPassword.BackColor = Color.White;

            // With the check setting off, any e-mail text passes.
            if (Settings.Default.check && !temp.isValidEmail(eMAILTextBox.Text))
            {
                ret = false;
                str += "Введен не корректный электронный адрес!\r\n";
            }

            // Every check runs first, so a single message lists all failures.
            if (!ret)
            {
                if (show)
                    MessageBox.Show(str, "Возникли следующие ошибки!");
            }

            return ret;
        }

        private void EditUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No message here because butOk_Click already showed it; cancelling keeps the card
            // open for correction.
            if (DialogResult == DialogResult.OK && !CheckUser(false))
                e.Cancel = true;
        }

        private void eMAILTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Settings.Default.check)
            {
                if (temp.isValidEmail(eMAILTextBox.Text))
                    eMAILTextBox.BackColor = Color.YellowGreen;
                else
                    eMAILTextBox.BackColor = Color.Coral;
            }
        }
    }
}
