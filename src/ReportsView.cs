/*
 * Shows an account's transactions for a chosen period in a grid, an area chart and three totals,
 * optionally narrowed to a category or a product. Load fills the account, category and product
 * lists, sets the period to the current month and loads the rows of the account at the binding
 * source's current position. Each filter change reloads the DOCSVIEW table through one of three
 * adapter queries, then rebinds the chart and recomputes the totals. The radio buttons only switch
 * which column the chart plots.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FaceFinance
{
    public partial class ReportsView : Form
    {
        Template temp = new Template();

        public ReportsView()
        {
            InitializeComponent();
            temp.BindRelation(pRODUCTFLTBindingSource);
        }

        private void ReportsView_Load(object sender, EventArgs e)
        {
            this.sCHETTableAdapter.Fill(faceFinanceDataSet.SCHET);
            this.pRODUCTFLTTableAdapter.Fill(faceFinanceDataSet.PRODUCTFLT);
            this.cATEGORYSFLTTableAdapter.Fill(faceFinanceDataSet.CATEGORYSFLT);
            // The period runs from the first to the last day of the current month, both at
            // midnight; in a 30-day month dtEnd is the 30th.
            dtBeg.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
            dtEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), 0, 0, 0);
            // Mono selects the current account in the list only when there is just one
            cbxSchet.SelectedIndex = sCHETBindingSource.Position;
            // An index of -1 means the account list is empty, so nothing is loaded and the grid,
            // chart and totals stay empty.
            if (cbxSchet.SelectedIndex != -1)
            {
                this.dOCSVIEWTableAdapter.Fill(this.faceFinanceDataSet.DOCSVIEW, Convert.ToInt32(cbxSchet.SelectedValue), dtBeg.Value, dtEnd.Value);
                chart.DataBind();
                GetTotal(dOCSVIEWBindingSource);
            }
            // These clears do not reload rows, because Filter_ValueChanged ignores changes while
            // the form has no focus.
            cbxProduct.SelectedIndex = -1;
            cbxCategory.SelectedIndex = -1;
        }

        /// <summary>
        /// Sums both columns by stepping Position over every row, then restores the saved position
        /// so the selected grid row is kept. Rows with in 100.50 and out 40.25 give 100.50, 40.25
        /// and 60.25; no rows give 0.00 in all three.
        /// </summary>
        private void GetTotal(BindingSource source)
        {
            decimal sum_in = 0;
            decimal sum_out = 0;
            int position = source.Position;
            for (int i = 0; i < source.Count; i++)
            {
                source.Position = i;
                sum_in += Convert.ToDecimal(((DataRowView)source.Current)["SUMMA_IN"]);
                sum_out += Convert.ToDecimal(((DataRowView)source.Current)["SUMMA_OUT"]);
            }
            toolSUM_IN.Text = String.Format("{0:0.00}", Decimal.Round(sum_in, 2));
            toolSUM_OUT.Text = String.Format("{0:0.00}", Decimal.Round(sum_out, 2));
            toolSALDO.Text = String.Format("{0:0.00}", Decimal.Round(sum_in - sum_out, 2));
            source.Position = position;
        }

        private void rbKol_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler also runs when its button is unchecked, so only the newly checked one
            // changes the plotted column; DataBind redraws from the rows already loaded.
            if (rbKol.Checked)
            {
                rbSummaIn.Checked = false;
                rbSummaOut.Checked = false;
                chart.Series["grafik"].YValueMembers = "KOL";
                chart.DataBind();
            }
        }

        private void rbSummaIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSummaIn.Checked)
            {
                rbKol.Checked = false;
                rbSummaOut.Checked = false;
                chart.Series["grafik"].YValueMembers = "SUMMA_IN";
                chart.DataBind();
            }
        }

        private void rbSummaOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSummaOut.Checked)
            {
                rbKol.Checked = false;
                rbSummaIn.Checked = false;
                chart.Series["grafik"].YValueMembers = "SUMMA_OUT";
                chart.DataBind();
            }
        }

        private void Filter_ValueChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                if (cbxSchet.SelectedIndex != -1)
                {
                    // A product takes precedence over a category; with neither selected, the whole
                    // account is loaded.
                    if (cbxProduct.SelectedIndex != -1)
                    {
                        this.dOCSVIEWTableAdapter.FillProduct(
                            this.faceFinanceDataSet.DOCSVIEW,
                            Convert.ToInt32(cbxSchet.SelectedValue),
                            dtBeg.Value,
                            dtEnd.Value,
                            Convert.ToInt32(cbxProduct.SelectedValue));
                    }
                    else
                    {
                        if (cbxCategory.SelectedIndex != -1)
                        {
                            this.dOCSVIEWTableAdapter.FillCategory(
                            this.faceFinanceDataSet.DOCSVIEW,
                            Convert.ToInt32(cbxSchet.SelectedValue),
                            dtBeg.Value,
                            dtEnd.Value,
                            Convert.ToInt32(cbxCategory.SelectedValue));
                        }
                        else
                        {
                            this.dOCSVIEWTableAdapter.Fill(
                            this.faceFinanceDataSet.DOCSVIEW,
                            Convert.ToInt32(cbxSchet.SelectedValue),
                            dtBeg.Value,
                            dtEnd.Value);
                        }
                    }
                    chart.DataBind();
                    GetTotal(dOCSVIEWBindingSource);
                    return;
                }
                // With no account, the rows, chart and totals keep their previous values.
                MessageBox.Show("Не выбрано ни одного счета!", "Внимание!");
            }

        }

        /// <summary>
        /// Each clear fires Filter_ValueChanged, since the form has focus, so the rows end up
        /// reloaded for the account alone. The clears are repeated because refilling the lists can
        /// select a row again.
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            cbxProduct.SelectedIndex = -1;
            cbxCategory.SelectedIndex = -1;
            this.cATEGORYSFLTTableAdapter.Fill(faceFinanceDataSet.CATEGORYSFLT);
            this.pRODUCTFLTTableAdapter.Fill(faceFinanceDataSet.PRODUCTFLT);
            cbxProduct.SelectedIndex = -1;
            cbxCategory.SelectedIndex = -1;
        }

        /// <summary>
        /// The product list is the selected category's child rows, so a new category drops the old
        /// product and filtering falls back to the category.
        /// </summary>
        private void cATEGORYSFLTBindingSource_PositionChanged(object sender, EventArgs e)
        {
            cbxProduct.SelectedIndex = -1;
        }
    }
}
