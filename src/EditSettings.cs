/*
 * Edits four lookup lists on the tabs of one form: income categories, expense categories, units of
 * measure and periods. Load fills the three dataset tables, and both category grids share one
 * binding source that the tab-change handler narrows with a TYPE filter while storing that type in
 * a field. The Add, Edit and Delete toolbar handlers branch on the selected tab index: 2 is units,
 * 3 is periods, and any other index is the filtered categories. Add and Edit open a dialog and
 * reload the table on OK, Delete removes the current row and writes it back at once, and errors in
 * all three can be sent to support.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FaceFinance
{
    public partial class EditSettings : Form
    {
        /// <summary>
        /// Category type for the current tab, 1 for the first tab and 2 for the second; it is set
        /// only by the tab-change handler and passed to the category dialog so that new or edited
        /// categories get the same type as the grid shows.
        /// </summary>
        private object type;

        public EditSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tables are filled before the filter is applied so the first grid opens already narrowed
        /// to its type.
        /// </summary>
        private void EditSettings_Load(object sender, EventArgs e)
        {
            this.pERIODTableAdapter.Fill(this.faceFinanceDataSet.PERIOD);
            this.eDIZMTableAdapter.Fill(this.faceFinanceDataSet.EDIZM);
            this.cATEGORYSTableAdapter.Fill(this.faceFinanceDataSet.CATEGORYS);
            // The handler is called by hand because selecting tab 0 at start raises no
            // SelectedIndexChanged, so without this call type would stay null and the category
            // grid would be unfiltered.
            this.tabSpr_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Tabs 2 and 3 keep the previous type and filter, which do no harm since their grids use
        /// other binding sources.
        /// </summary>
        private void tabSpr_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabSpr.SelectedIndex)
            {
                case 0:
                    type = 1;
                    // The boxed int is concatenated into the filter text, e.g. type 1 gives "TYPE
                    // = 1"; because the grids share one binding source, this filter decides what
                    // the income grid and the expense grid both show.
                    cATEGORYSBindingSource.Filter = "TYPE = " + type;
                    break;
                case 1:
                    type = 2;
                    cATEGORYSBindingSource.Filter = "TYPE = " + type;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Passing null as the id opens each dialog in create mode; the table is reloaded only on
        /// OK, and ClearBeforeFill makes the reload replace the old rows rather than append to
        /// them.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tabSpr.SelectedIndex)
                {
                    case 2:
                        using (EditEdizm edizm = new EditEdizm(null))
                        {
                            if (edizm.ShowDialog() == DialogResult.OK)
                            {
                                this.eDIZMTableAdapter.Fill(this.faceFinanceDataSet.EDIZM);
                            }
                        }
                        break;
                    case 3:
                        using (AddPeriod addPeriod = new AddPeriod(null))
                        {
                            if (addPeriod.ShowDialog() == DialogResult.OK)
                            {
                                this.pERIODTableAdapter.Fill(this.faceFinanceDataSet.PERIOD);
                            }
                        }
                        break;
                    default:
                        // Tabs 0 and 1 reach this branch, so the category dialog receives the type
                        // stored for the tab that is open.
                        using (ChooseProduct chooseProduct = new ChooseProduct(null, type))
                        {
                            if (chooseProduct.ShowDialog() == DialogResult.OK)
                            {
                                this.cATEGORYSTableAdapter.Fill(this.faceFinanceDataSet.CATEGORYS);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                        "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Each branch does nothing when its grid has no current row, e.g. an empty list or a
        /// filter that matches no category.
        /// </summary>
        private void toolEdit_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tabSpr.SelectedIndex)
                {
                    case 2:
                        if (eDIZMBindingSource.Current != null)
                        {
                            // The id is read before the dialog opens because the Fill after OK
                            // clears the table and the row view behind Current stops being valid.
                            object id = ((DataRowView)eDIZMBindingSource.Current)["EDIZM_ID"];
                            using (EditEdizm edizm = new EditEdizm(id))
                            {
                                if (edizm.ShowDialog() == DialogResult.OK)
                                {
                                    this.eDIZMTableAdapter.Fill(this.faceFinanceDataSet.EDIZM);
                                    // Find searches the reloaded list by key, so the edited row is
                                    // selected again instead of the selection jumping to the first
                                    // row.
                                    eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", id);
                                }
                            }
                        }
                        break;
                    case 3:
                        if (pERIODBindingSource.Current != null)
                        {
                            object id = ((DataRowView)pERIODBindingSource.Current)["PERIOD_ID"];
                            using (AddPeriod addPeriod = new AddPeriod(id))
                            {
                                if (addPeriod.ShowDialog() == DialogResult.OK)
                                {
                                    this.pERIODTableAdapter.Fill(this.faceFinanceDataSet.PERIOD);
                                    pERIODBindingSource.Position = pERIODBindingSource.Find("PERIOD_ID", id);
                                }
                            }
                        }
                        break;
                    default:
                        if (cATEGORYSBindingSource.Current != null)
                        {
                            object id = ((DataRowView)cATEGORYSBindingSource.Current)["CATEGORY_ID"];
                            using (ChooseProduct chooseProduct = new ChooseProduct(id, type))
                            {
                                if (chooseProduct.ShowDialog() == DialogResult.OK)
                                {
                                    this.cATEGORYSTableAdapter.Fill(this.faceFinanceDataSet.CATEGORYS);
                                    cATEGORYSBindingSource.Position = cATEGORYSBindingSource.Find("CATEGORY_ID", id);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                        "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Every branch asks for confirmation first, and cancelling leaves the dataset untouched.
        /// </summary>
        private void toolDelete_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tabSpr.SelectedIndex)
                {
                    case 2:
                        if (eDIZMBindingSource.Current != null && MessageBox.Show("Вы действительно хотите удалить запись?",
                            "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // RemoveCurrent only marks the row as deleted in the dataset; nothing
                            // reaches the database until the Update on the next line.
                            eDIZMBindingSource.RemoveCurrent();
                            // Update sends just the pending delete for this one table, so if the
                            // database rejects it the exception goes to the catch below while the
                            // row is still marked deleted.
                            this.eDIZMTableAdapter.Update(this.faceFinanceDataSet.EDIZM);
                        }
                        break;
                    case 3:
                        if (pERIODBindingSource.Current != null && MessageBox.Show("Вы действительно хотите удалить запись?",
                            "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            pERIODBindingSource.RemoveCurrent();
                            this.pERIODTableAdapter.Update(this.faceFinanceDataSet.PERIOD);
                        }
                        break;
                    default:
                        if (cATEGORYSBindingSource.Current != null && MessageBox.Show("Вы действительно хотите удалить запись?",
                            "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            cATEGORYSBindingSource.RemoveCurrent();
                            this.cATEGORYSTableAdapter.Update(this.faceFinanceDataSet.CATEGORYS);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A delete the database refused (a category that still has products) brings its
                // row back, so it is shown again and not sent with the next update.
                this.faceFinanceDataSet.RejectChanges();
                // The same prompt is used in all three handlers: on OK the exception message and
                // stack trace go to SendSupport, and on Cancel the error is dropped and the form
                // stays open.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                        "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
    }
}
