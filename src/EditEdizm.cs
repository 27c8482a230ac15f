/*
 * Dialog for adding or editing one unit of measure. Load fills the table and either selects the
 * row keyed by id or appends a blank row and makes it current. Save writes changes only when the
 * title is not blank.
 */
using System;
using System.Windows.Forms;

namespace FaceFinance
{
    /// <summary>
    /// Добавление или изменение единицы измерения
    /// </summary>
    public partial class EditEdizm : Form
    {
        object id;

        public EditEdizm(object id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void EditEdizm_Load(object sender, EventArgs e)
        {
            this.eDIZMTableAdapter.Fill(this.faceFinanceDataSet.EDIZM);

            if (id != null)
                eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", id);
            else
            {
                // The row is added to the end of the table, so MoveLast selects it.
                faceFinanceDataSet.EDIZM.AddEDIZMRow(faceFinanceDataSet.EDIZM.NewEDIZMRow());
                eDIZMBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (tITLETextBox.Text.Trim() == "")
            {
                MessageBox.Show("Не заполнено наименование!", "Внимание!");
                return;
            }

            // Control values are committed to the row before UpdateAll saves them. The key is not
            // returned to the caller.
            Validate();
            eDIZMBindingSource.EndEdit();
            tableAdapterManager.UpdateAll(faceFinanceDataSet);
            DialogResult = DialogResult.OK;
        }
    }
}
