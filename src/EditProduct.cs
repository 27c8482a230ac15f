/*
 * Edits one PRODUCT row in a dialog. Loading fills the categories, units and products; a given key
 * selects that product, and no key adds a new row under the given category. OK saves every pending
 * change of the form's dataset, and the caller then reads the saved product's key from id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FaceFinance
{
    /// <summary>
    /// Добавление или изменение продукта категории. После OK в id ключ продукта.
    /// </summary>
    public partial class EditProduct : Form
    {
        public object id;
        object category;

        public EditProduct(object id, object category)
        {
            InitializeComponent();
            new Template().FitUpDowns(this);
            this.id = id;
            this.category = category;
        }

        private void EditProduct_Load(object sender, EventArgs e)
        {
            // категории нужны для связи с продуктами
            this.cATEGORYSTableAdapter.Fill(this.faceFinanceDataSet.CATEGORYS);
            this.eDIZMTableAdapter.Fill(this.faceFinanceDataSet.EDIZM);
            this.pRODUCTTableAdapter.Fill(this.faceFinanceDataSet.PRODUCT);

            // A null id means a new product. The row gets a negative key from the auto-increment
            // column and takes the category passed in, and MoveLast moves the editors onto it.
            if (id != null)
                pRODUCTBindingSource.Position = pRODUCTBindingSource.Find("PRODUCT_ID", id);
            else
            {
                FaceFinanceDataSet.PRODUCTRow row = faceFinanceDataSet.PRODUCT.NewPRODUCTRow();
                row.CATEGORY_ID = Convert.ToInt32(category);
                faceFinanceDataSet.PRODUCT.AddPRODUCTRow(row);
                pRODUCTBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (tITLETextBox.Text.Trim() == "")
            {
                MessageBox.Show("Не заполнено наименование!", "Внимание!");
                return;
            }

            // Validate and EndEdit move the edited values into the row before UpdateAll sends it.
            // An insert writes the database key back into the row, and the next line reads that
            // key.
            Validate();
            pRODUCTBindingSource.EndEdit();
            tableAdapterManager.UpdateAll(faceFinanceDataSet);

            // ключ сохраненного продукта
            id = ((DataRowView)pRODUCTBindingSource.Current)["PRODUCT_ID"];

            DialogResult = DialogResult.OK;
        }
    }
}
