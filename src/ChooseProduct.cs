/*
 * Edits one category and the products linked to it. On load, LoadCategory fills both tables and
 * either moves to the category whose key is id or appends a new row of the given type.
 * SaveCategory writes categories through tableAdapterManager, whose only adapter is the categories
 * one. Product add, edit and delete go to the database at once, through EditProduct or the PRODUCT
 * adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FaceFinance
{
    /// <summary>
    /// Категория и ее продукты. Пустой id добавляет категорию типа type.
    /// </summary>
    public partial class ChooseProduct : Form
    {
        /// <summary>
        /// Category key. Null until a new category is saved, after which SaveCategory sets it to
        /// the saved row's key.
        /// </summary>
        object id;
        /// <summary>
        /// Used only when id is null, converted to Int16 for the new row's TYPE.
        /// </summary>
        object type;

        public ChooseProduct(object id, object type)
        {
            InitializeComponent();
            this.id = id;
            this.type = type;
        }

        private void ChooseProduct_Load(object sender, EventArgs e)
        {
            LoadCategory();
        }

        /// <summary>
        /// Загрузка категории и ее продуктов
        /// </summary>
        private void LoadCategory()
        {
            // продукты очищаются первыми, чтобы не остались без категории
            faceFinanceDataSet.PRODUCT.Clear();
            // Categories are filled before products, matching the existing comment about clearing
            // products first.
            this.cATEGORYSTableAdapter.Fill(this.faceFinanceDataSet.CATEGORYS);
            this.pRODUCTTableAdapter.Fill(this.faceFinanceDataSet.PRODUCT);

            // When the key is not found, Find returns -1.
            if (id != null)
                cATEGORYSBindingSource.Position = cATEGORYSBindingSource.Find("CATEGORY_ID", id);
            else
            {
                FaceFinanceDataSet.CATEGORYSRow row = faceFinanceDataSet.CATEGORYS.NewCATEGORYSRow();
                // Convert.ToInt16 throws if type is null or not numeric.
                row.TYPE = Convert.ToInt16(type);
                faceFinanceDataSet.CATEGORYS.AddCATEGORYSRow(row);
                cATEGORYSBindingSource.MoveLast();
            }
            // продукты этой категории (у новой категории их нет)
            pRODUCTBindingSource.Filter = "CATEGORY_ID = " + Convert.ToInt32(id);
        }

        /// <summary>
        /// Сохранение категории, новая категория получает ключ
        /// </summary>
        private bool SaveCategory()
        {
            if (tITLETextBox.Text.Trim() == "")
            {
                MessageBox.Show("Не заполнено наименование категории!", "Внимание!");
                return false;
            }

            // Validate and EndEdit push the text box value into the row, so UpdateAll sees the
            // edit.
            Validate();
            cATEGORYSBindingSource.EndEdit();
            tableAdapterManager.UpdateAll(faceFinanceDataSet);

            if (id == null)
            {
                // Reads the key from the current row after UpdateAll. LoadCategory then runs with
                // a non-null id, so it finds this row instead of adding another one.
                id = ((DataRowView)cATEGORYSBindingSource.Current)["CATEGORY_ID"];
                LoadCategory();
            }
            return true;
        }

        private void OpenProduct(object product)
        {
            using (EditProduct f = new EditProduct(product, id))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Refills the whole product table, so the filter still applies, then selects
                    // the product whose key EditProduct returns.
                    this.pRODUCTTableAdapter.Fill(this.faceFinanceDataSet.PRODUCT);
                    pRODUCTBindingSource.Position = pRODUCTBindingSource.Find("PRODUCT_ID", f.id);
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The dialog closes only after a successful save. An empty title keeps it open.
            if (SaveCategory())
                DialogResult = DialogResult.OK;
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // продукту нужен ключ категории, новая категория сохраняется сначала
            if (id != null || SaveCategory())
                OpenProduct(null);
        }

        private void toolEdit_Click(object sender, EventArgs e)
        {
            if (pRODUCTBindingSource.Current != null)
                OpenProduct(((DataRowView)pRODUCTBindingSource.Current)["PRODUCT_ID"]);
        }

        private void toolDelete_Click(object sender, EventArgs e)
        {
            if (pRODUCTBindingSource.Current != null && MessageBox.Show("Вы действительно хотите удалить запись?",
                "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                pRODUCTBindingSource.RemoveCurrent();
                // Sends the deletion straight to the database, so Cancel does not undo it.
                this.pRODUCTTableAdapter.Update(this.faceFinanceDataSet.PRODUCT);
            }
        }
    }
}
