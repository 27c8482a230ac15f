using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace FaceFinance
{
    public partial class EditDocs : Form
    {
        // объекты формы
        private Template temp = new Template();

        // переменные формы
        private object schet;
        private object type;
        private object id;

        public EditDocs(object schet, object type, object id)
        {
            InitializeComponent();
            temp.BindRelation(pRODUCTBindingSource);
            temp.FitUpDowns(this);
            this.schet = schet;
            this.type = type;
            this.id = id;
        }

        private void EditDocs_Load(object sender, EventArgs e)
        {
            // Both lists are filtered before the rows are read: Mono keeps a combo's index when its
            // list is filtered, and the bound row would then take the category at that index.
            // Shows only rows of this account whose TYPE is 0 or the dialog's type. schet and type
            // go into the filter text exactly as they are.
            dOCSBindingSource.Filter = "SCHET_ID = " + schet + " AND TYPE IN (0, " + type + ")";
            // Products follow the selected category through the FK_PRODUCT_CATEGORY relation, so
            // this filter also narrows the product list.
            cATEGORYSBindingSource.Filter = "TYPE = " + type;
            // заполняем данные
            cATEGORYSTableAdapter.Fill(faceFinanceDataSet.CATEGORYS);
            pRODUCTTableAdapter.Fill(faceFinanceDataSet.PRODUCT);
            dOCSTableAdapter.Fill(faceFinanceDataSet.DOCS);

            if (id != null)
            {
                // диалог открыли для просмотра
                dOCSBindingSource.Position = dOCSBindingSource.Find("DOC_ID", id);
            }
            else
            {
                // диалог открыли для добавления
                FaceFinanceDataSet.DOCSRow row = faceFinanceDataSet.DOCS.NewDOCSRow();
                // A new row starts dated now and tied to the account. MoveLast makes it the
                // current row.
                row.DATE_TRN = DateTime.Now;
                row.SCHET_ID = Convert.ToInt32(schet);
                faceFinanceDataSet.DOCS.AddDOCSRow(row);
                dOCSBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Pushes pending control edits into the rows before they are checked and saved.
            this.Validate();
            // попытка окончить редактирование набора данных могла не удаться
            dOCSBindingSource.EndEdit();

            // проверяем обязательные поля
            if (temp.Check(faceFinanceDataSet.DOCS.GetChanges(), false))
            {
                pRODUCTBindingSource.EndEdit();
                dOCSBindingSource.EndEdit();

                // обновляем данные
                dOCSTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);

                // The manager saves only DOCS. PRODUCT is saved after it so the prices changed in
                // OnRowUpdated are written too.
                tableAdapterManager.UpdateAll(faceFinanceDataSet);
                pRODUCTTableAdapter.Update(faceFinanceDataSet.PRODUCT);
                this.DialogResult = DialogResult.OK;
                
            }
            else
            {
                // нужно заполнить поля категория и продукт
                this.DialogResult = DialogResult.None;
                MessageBox.Show("Не заполнены поля: категория или продукт!", "Внимание!");
            }
        }

        /// <summary>
        /// Copies the price of each newly inserted row that has a product into that product, so it
        /// is suggested next time. Updated rows leave the product price as it was.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // была вставка в дочернюю таблицу с заполненным внешним ключом,
            // обновляем цену в родительской таблице
            if (e.StatementType == System.Data.StatementType.Insert && !Convert.IsDBNull(e.Row["PRODUCT_ID"]))
            {
                // This source covers the whole PRODUCT table, not just the selected category.
                pRODUCTUPDBindingSource.Position = pRODUCTUPDBindingSource.Find("PRODUCT_ID", e.Row["PRODUCT_ID"]);
                ((DataRowView)pRODUCTUPDBindingSource.Current)["CEN"] = e.Row["CEN"];
                pRODUCTUPDBindingSource.EndEdit();
            }
        }

        private void dOCSBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // ContainsFocus skips changes made by binding while the form loads. Rows added with
            // the navigator button get the account and a date here.
            if (this.ContainsFocus && dOCSBindingSource.Current != null)
            {
                ((DataRowView)dOCSBindingSource.Current)["SCHET_ID"] = schet;
                if (Convert.IsDBNull(((DataRowView)dOCSBindingSource.Current)["DATE_TRN"])) 
                {
                    ((DataRowView)dOCSBindingSource.Current)["DATE_TRN"] = DateTime.Now;
                }
                dOCSBindingSource.EndEdit();
            }
        }

        private void cbxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same ContainsFocus guard applies here. The Shown handler calls this once so the
            // controls match the loaded category.
            if (this.ContainsFocus)
            {
                if (cbxCategory.SelectedIndex != -1)
                {
                    pRODUCT_IDComboBox.Enabled = true;
                    butAddProduct.Enabled = true;
                }
                else
                {
                    pRODUCT_IDComboBox.Enabled = false;
                    butAddProduct.Enabled = false;
                }
            }
        }

        private void butAddCategory_Click(object sender, EventArgs e)
        {
            using (var form = new EditCategory(null, type))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Mono leaves the focus outside the form when the dialog closes; Windows gives
                    // it back to the button, and the ContainsFocus handlers rely on that.
                    butAddCategory.Focus();
                    // Products are emptied first so that refilling categories never leaves a
                    // product whose category is gone.
                    faceFinanceDataSet.PRODUCT.Clear();        
                    // обновляем 
                    cATEGORYSTableAdapter.Fill(faceFinanceDataSet.CATEGORYS);
                    pRODUCTTableAdapter.Fill(faceFinanceDataSet.PRODUCT);
                        
                    if (form.id != null)
                    {
                        cbxCategory.SelectedValue = form.id;
                        // Called directly so the product controls are enabled for the new
                        // category.
                        cbxCategory_SelectedIndexChanged(sender, e);
                    }
                }
            }
        }

        private void butAddProduct_Click(object sender, EventArgs e)
        {
            using (var form = new EditProduct(null, cbxCategory.SelectedValue))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // As in butAddCategory_Click, the focus is given back to the button.
                    butAddProduct.Focus();
                    pRODUCTTableAdapter.Fill(faceFinanceDataSet.PRODUCT);

                    if (form.id != null)
                    {
                        pRODUCT_IDComboBox.SelectedValue = form.id;
                    }
                }
            }
        }

        /// <summary>
        /// Quantity, price and sum derive each other. Quantity 2 and price 15.50 give sum 31.00;
        /// with no price, sum 31 and quantity 2 give price 15.50. Each assignment raises another
        /// handler, which finds the values already consistent. A zero divisor is never used.
        /// </summary>
        private void kOLNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // введено количество
            if (this.ContainsFocus && kOLNumericUpDown.Value != 0)
            {
                if (cENNumericUpDown.Value != 0)
                {
                    // введена цена, шевелим сумму
                    sUMMANumericUpDown.Value = kOLNumericUpDown.Value * cENNumericUpDown.Value;
                    return;
                }
                // цены нет, шевелим ее
                cENNumericUpDown.Value = sUMMANumericUpDown.Value / kOLNumericUpDown.Value;
            }
        }

        private void cENNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // введена цена
            if (this.ContainsFocus && cENNumericUpDown.Value != 0)
            {
                if (kOLNumericUpDown.Value != 0)
                {
                    // введено количество, шевелим сумму
                    sUMMANumericUpDown.Value = kOLNumericUpDown.Value * cENNumericUpDown.Value;
                    return;
                }
                // количества нет, шевелим его
                kOLNumericUpDown.Value = sUMMANumericUpDown.Value / cENNumericUpDown.Value;
            }
        }

        private void sUMMANumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // введена сумма
            if (this.ContainsFocus && sUMMANumericUpDown.Value != 0)
            {
                if (kOLNumericUpDown.Value != 0)
                {
                    // введено количество, шевелим цену
                    cENNumericUpDown.Value = sUMMANumericUpDown.Value / kOLNumericUpDown.Value;
                    return;
                }
                if (cENNumericUpDown.Value != 0)
                {
                    // введена цена, шевелим количество
                    kOLNumericUpDown.Value = sUMMANumericUpDown.Value / cENNumericUpDown.Value; 
                }
            }
        }

        private void pRODUCT_IDComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a zero price is filled in, so a price typed by hand stays.
            if (this.ContainsFocus && pRODUCT_IDComboBox.SelectedIndex != -1 && pRODUCTBindingSource.Current != null
                && Convert.ToDecimal(((DataRowView)dOCSBindingSource.Current)["CEN"]) == 0)
            {
                // обнуленную цену заполняем из справочника продуктов
                pRODUCTUPDBindingSource.Position = pRODUCTUPDBindingSource.Find("PRODUCT_ID", pRODUCT_IDComboBox.SelectedValue);
                // This raises the price handler, which then fills in sum or quantity.
                cENNumericUpDown.Value = Convert.ToDecimal(((DataRowView)pRODUCTUPDBindingSource.Current)["CEN"]);                
            }
        }

        /// <summary>
        /// Selects all text so that typing replaces the value.
        /// </summary>
        private void kOLNumericUpDown_Enter(object sender, EventArgs e)
        {
            kOLNumericUpDown.Select(0, kOLNumericUpDown.Text.Length);
        }

        private void cENNumericUpDown_Enter(object sender, EventArgs e)
        {
            cENNumericUpDown.Select(0, cENNumericUpDown.Text.Length);
        }

        private void sUMMANumericUpDown_Enter(object sender, EventArgs e)
        {
            sUMMANumericUpDown.Select(0, sUMMANumericUpDown.Text.Length);
        }

        private void EditDocs_Shown(object sender, EventArgs e)
        {
            // Mono has not given the form the focus yet when Shown runs; Windows has, on its first
            // control, and the ContainsFocus handlers rely on that.
            dATE_TRNDateTimePicker.Focus();
            cbxCategory_SelectedIndexChanged(sender, e);
        }

        private void EditDocs_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first. F8 removes the row from the set; the
            // database delete happens on save.
            switch (e.KeyData)
            {
                case Keys.F2: // добавить запись
                    FaceFinanceDataSet.DOCSRow row = faceFinanceDataSet.DOCS.NewDOCSRow();
                    row.DATE_TRN = DateTime.Now;
                    row.SCHET_ID = Convert.ToInt32(schet);
                    faceFinanceDataSet.DOCS.AddDOCSRow(row);
                    dOCSBindingSource.MoveLast();

                    break;
                case Keys.F8: // удалить запись
                    // An empty list has no current row to remove.
                    if (dOCSBindingSource.Current != null)
                        dOCSBindingSource.RemoveCurrent();
                    break;
            }
        }
    }
}
