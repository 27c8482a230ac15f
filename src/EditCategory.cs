/*
 * Dialog for adding or changing one category. The load handler fills the whole category table,
 * then either selects the row whose key is id or appends a new row of the given type. On a
 * non-blank title, Save writes the data set to the database, puts the current row's key into id
 * and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FaceFinance
{
    /// <summary>
    /// Добавление или изменение категории. После OK в id ключ категории.
    /// </summary>
    public partial class EditCategory : Form
    {
        public object id;
        object type;

        /// <summary>
        /// A null id means create; type is read only in that case.
        /// </summary>
        public EditCategory(object id, object type)
        {
            InitializeComponent();
            this.id = id;
            this.type = type;
        }

        private void EditCategory_Load(object sender, EventArgs e)
        {
            // The fill must come first: both Find and the new row work on the loaded table.
            this.cATEGORYSTableAdapter.Fill(this.faceFinanceDataSet.CATEGORYS);

            if (id != null)
                cATEGORYSBindingSource.Position = cATEGORYSBindingSource.Find("CATEGORY_ID", id);
            else
            {
                FaceFinanceDataSet.CATEGORYSRow row = faceFinanceDataSet.CATEGORYS.NewCATEGORYSRow();
                row.TYPE = Convert.ToInt16(type);
                faceFinanceDataSet.CATEGORYS.AddCATEGORYSRow(row);
                // The new row is added to the end of the table, so MoveLast makes it current for
                // the bound controls.
                cATEGORYSBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // A title of only spaces is rejected too, and the dialog stays open.
            if (tITLETextBox.Text.Trim() == "")
            {
                MessageBox.Show("Не заполнено наименование!", "Внимание!");
                return;
            }

            // Validate pushes control values into the row and EndEdit commits the row before
            // UpdateAll writes it.
            Validate();
            cATEGORYSBindingSource.EndEdit();
            tableAdapterManager.UpdateAll(faceFinanceDataSet);

            // ключ сохраненной категории
            id = ((DataRowView)cATEGORYSBindingSource.Current)["CATEGORY_ID"];

            DialogResult = DialogResult.OK;
        }
    }
}
