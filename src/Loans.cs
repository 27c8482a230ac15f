/*
 * Computes a monthly loan repayment schedule, annuity or differentiated, into a grid, and can post
 * that schedule to a chosen account as ledger rows. butRaschet_Click fills dgResult and the three
 * total boxes; butImport_Click reads that grid and tSumma back, so a calculation has to run before
 * posting. Posting adds one credit row plus one payment row per grid row to the shared data set,
 * optionally with a reminder task for each, and saves it all with one UpdateAll. OnRowUpdated
 * hooks into that save to give each new task its id and, when mail is requested, pass it to
 * Template.
 */
namespace FaceFinance
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Loans : Form
    {
        /// <summary>
        /// Shared helper; the constructor and OnRowUpdated both use it.
        /// </summary>
        private Template temp = new Template();

        public Loans(object user)
        {
            this.InitializeComponent();
            // As in Depozites: Mono closes a modal form as soon as butImport sets its DialogResult.
            this.butImport.DialogResult = DialogResult.None;
            this.temp.FitUpDowns(this);
            // Kept as an object and converted with Convert.ToInt32 wherever a user id is needed:
            // in Loans_Load, for new tasks, and nowhere else.
            this.user = user;
        }

        private void butImport_Click(object sender, EventArgs e)
        {
            // Nothing is posted unless an account is selected and a schedule exists; both failure
            // branches set DialogResult to None so the form stays open.
            if (this.cbxSchet.SelectedIndex != -1)
            {
                if (this.dgResult.Rows.Count != 0)
                {
                    // Both product ids are looked up or created before any row is built, so every
                    // payment row can reuse them.
                    object creditProductId = this.GetIDProduct(1, "Выдача кредита");
                    object paymentProductId = this.GetIDProduct(2, "Оплата за кредит");
                    FaceFinanceDataSet.DOCSRow creditDoc = this.faceFinanceDataSet.DOCS.NewDOCSRow();
                    creditDoc.DATE_TRN = this.dtOpen.Value.Date;
                    creditDoc.SCHET_ID = Convert.ToInt32(this.cbxSchet.SelectedValue);
                    creditDoc.PRODUCT_ID = Convert.ToInt32(creditProductId);
                    creditDoc.KOL = 1.0;
                    // The credit amount is tSumma, the principal total from the last calculation,
                    // not nSumma directly; it is parsed back from the formatted text and rounded
                    // to two places.
                    creditDoc.CEN = Convert.ToDouble(decimal.Round(Convert.ToDecimal(this.tSumma.Text), 2));
                    creditDoc.SUMMA = Convert.ToDouble(decimal.Round(Convert.ToDecimal(this.tSumma.Text), 2));
                    creditDoc.NOTE_TRN = "Получение кредита.";
                    this.faceFinanceDataSet.DOCS.AddDOCSRow(creditDoc);
                    int rowIndex = 0;
                    while (rowIndex < this.dgResult.Rows.Count)
                    {
                        FaceFinanceDataSet.DOCSRow paymentDoc = this.faceFinanceDataSet.DOCS.NewDOCSRow();
                        // Each payment falls on the last day of the month rowIndex months after
                        // the issue date, so row 0 is in the issue month itself; DaysInMonth gives
                        // the right day for months of 28 to 31 days.
                        paymentDoc.DATE_TRN = new DateTime(this.dtOpen.Value.AddMonths(rowIndex).Year, this.dtOpen.Value.AddMonths(rowIndex).Month, DateTime.DaysInMonth(this.dtOpen.Value.AddMonths(rowIndex).Year, this.dtOpen.Value.AddMonths(rowIndex).Month), 0, 0, 0);
                        paymentDoc.SCHET_ID = Convert.ToInt32(this.cbxSchet.SelectedValue);
                        paymentDoc.PRODUCT_ID = Convert.ToInt32(paymentProductId);
                        paymentDoc.KOL = 1.0;
                        // Cell 0 is the AllPayment column, the full monthly payment of principal
                        // plus interest.
                        paymentDoc.CEN = Convert.ToDouble(decimal.Round(Convert.ToDecimal(this.dgResult.Rows[rowIndex].Cells[0].Value), 2));
                        paymentDoc.SUMMA = Convert.ToDouble(decimal.Round(Convert.ToDecimal(this.dgResult.Rows[rowIndex].Cells[0].Value), 2));
                        paymentDoc.NOTE_TRN = "Погашение задолжности по кредиту.";
                        this.faceFinanceDataSet.DOCS.AddDOCSRow(paymentDoc);
                        if (this.chkTask.Checked)
                        {
                            FaceFinanceDataSet.TASKSRow task = this.faceFinanceDataSet.TASKS.NewTASKSRow();
                            // The reminder covers 08:00 to 10:00 on the payment day.
                            task.DATE_BEG = new DateTime(this.dtOpen.Value.AddMonths(rowIndex).Year, this.dtOpen.Value.AddMonths(rowIndex).Month, DateTime.DaysInMonth(this.dtOpen.Value.AddMonths(rowIndex).Year, this.dtOpen.Value.AddMonths(rowIndex).Month), 8, 0, 0);
                            task.DATE_END = new DateTime(this.dtOpen.Value.AddMonths(rowIndex).Year, this.dtOpen.Value.AddMonths(rowIndex).Month, DateTime.DaysInMonth(this.dtOpen.Value.AddMonths(rowIndex).Year, this.dtOpen.Value.AddMonths(rowIndex).Month), 10, 0, 0);
                            task.USER_ID = Convert.ToInt32(this.user);
                            if (this.chkMail.Checked)
                            {
                                // IS_MAIL and ALARM are set only when mail is checked;
                                // OnRowUpdated reads IS_MAIL to decide whether to send the task.
                                task.IS_MAIL = Convert.ToInt16(this.chkMail.Checked);
                                task.ALARM = 3600.0;
                            }
                            task.COMMENT = string.Format("Погашение задолжности по кредиту на сумму: {0:0.00} до {1:dd.MM.yyyy}", this.dgResult.Rows[rowIndex].Cells[0].Value, paymentDoc.DATE_TRN);
                            this.faceFinanceDataSet.TASKS.AddTASKSRow(task);
                        }
                        rowIndex++;
                    }
                    // Pending edits are committed before saving so the new rows are included in
                    // UpdateAll.
                    this.Validate();
                    this.dOCSBindingSource.EndEdit();
                    this.tASKSBindingSource.EndEdit();
                    // The handler has to be attached before UpdateAll, because it runs as each
                    // task row is inserted.
                    this.tASKSTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this.OnRowUpdated);
                    this.tableAdapterManager.UpdateAll(this.faceFinanceDataSet);
                    // Setting OK here closes the modal form after a successful save.
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    base.DialogResult = DialogResult.None;
                    MessageBox.Show("Сначала нужно расчитать график гашений, перед переносом его на счет!", "Внимание!");
                }
            }
            else
            {
                base.DialogResult = DialogResult.None;
                MessageBox.Show("Выберите счет для того, чтобы перенести расчет по кредиту!", "Внимание!");
            }
        }

        private void butRaschet_Click(object sender, EventArgs e)
        {
            // All three inputs must be non-zero; otherwise the click does nothing and the previous
            // grid stays as it was.
            if ((this.nSumma.Value != 0M) && ((this.nProcent.Value != 0M) && (this.nKol.Value != 0M)))
            {
                this.dgResult.Rows.Clear();
                this.tSummaAll.Text = "0,00";
                this.tSumma.Text = "0,00";
                this.tProcent.Text = "0,00";
                decimal balance = this.nSumma.Value;
                decimal payment = 0M;
                decimal interest = 0M;
                decimal totalDebt = 0M;
                decimal totalInterest = 0M;
                if (this.rbAnnuity.Checked)
                {
                    payment = this.getSumma();
                    int month = 1;
                    while (month <= Convert.ToInt32(this.nKol.Value))
                    {
                        // Monthly interest is the remaining balance times the annual percent
                        // divided by 1200 (12 months times 100). With 1200 at 12%, month 1
                        // interest is 12.
                        interest = (balance * this.nProcent.Value) / 1200M;
                        // Row order matches the grid columns: total, month, principal part,
                        // interest. In an annuity the total is fixed and the principal part grows
                        // as the interest shrinks.
                        this.dgResult.Rows.Add(new object[] { payment, month, payment - interest, interest });
                        balance -= payment - interest;
                        totalDebt += payment - interest;
                        totalInterest += interest;
                        month++;
                    }
                    this.tSummaAll.Text = $"{totalDebt + totalInterest:0.00}";
                    this.tSumma.Text = $"{totalDebt:0.00}";
                    this.tProcent.Text = $"{totalInterest:0.00}";
                }
                else
                {
                    // In a differentiated schedule the principal part is constant. For 1200 over
                    // 12 months at 12%, it is 100; month 1 pays 112, and month 2 pays 111 on a
                    // balance of 1100.
                    payment = balance / this.nKol.Value;
                    for (int month = 1; month <= Convert.ToInt32(this.nKol.Value); month++)
                    {
                        interest = (balance * this.nProcent.Value) / 1200M;
                        this.dgResult.Rows.Add(new object[] { payment + interest, month, payment, interest });
                        balance -= payment;
                        totalDebt += payment;
                        totalInterest += interest;
                    }
                    this.tSummaAll.Text = $"{totalDebt + totalInterest:0.00}";
                    this.tSumma.Text = $"{totalDebt:0.00}";
                    this.tProcent.Text = $"{totalInterest:0.00}";
                }
            }
        }

        /// <summary>
        /// chkMail only makes sense with reminders, so it is enabled only while chkTask is checked;
        /// the designer starts it disabled.
        /// </summary>
        private void chkTask_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTask.Checked)
            {
                this.chkMail.Enabled = true;
            }
            else
            {
                this.chkMail.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Finds or creates the category for type (1 gives the receipt category, 2 the repayment
        /// category), then finds or creates the named product under it. A missing row is inserted
        /// and then read again by GetID. The result is null if the category still cannot be found.
        /// </summary>
        private object GetIDProduct(short type, string name)
        {
            object categoryId = null;
            object productId = null;
            string categoryName = "";
            switch (type)
            {
                case 1:
                    categoryName = "Кредиты(поступление)";
                    break;

                case 2:
                    categoryName = "Кредиты(погашение)";
                    break;
            }
            categoryId = this.cATEGORYSTableAdapter.GetID(categoryName, type);
            if (categoryId == null)
            {
                this.cATEGORYSTableAdapter.Insert(type, categoryName);
                categoryId = this.cATEGORYSTableAdapter.GetID(categoryName, type);
            }
            if (categoryId != null)
            {
                productId = this.pRODUCTTableAdapter.GetID(Convert.ToInt32(categoryId), name);
                if (productId == null)
                {
                    this.pRODUCTTableAdapter.Insert(Convert.ToInt32(categoryId), null, name, null, 0);
                    productId = this.pRODUCTTableAdapter.GetID(Convert.ToInt32(categoryId), name);
                }
            }
            return productId;
        }

        /// <summary>
        /// Annuity payment S·(r + r/((1+r)^n − 1)) with r = percent/1200. The power is computed as
        /// exp(n·ln(1+r)) in double. Example: S=1200, 12%, n=12 gives r=0.01, a factor of about
        /// 1.126825, and a payment of about 106.62.
        /// </summary>
        private decimal getSumma()
        {
            decimal rate = this.nProcent.Value / 1200M;
            decimal factor = Convert.ToDecimal(Math.Exp(Convert.ToDouble(this.nKol.Value * Convert.ToDecimal(Math.Log(Convert.ToDouble(rate + 1M))))));
            return (this.nSumma.Value * (rate + (rate / (factor - 1M))));
        }

        /// <summary>
        /// Grid columns are added in the order AllPayment, Month, Summa, Procent; butRaschet_Click
        /// adds row values in that order and butImport_Click reads index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle allPaymentStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle monthStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle summaStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle procentStyle = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Loans));
            this.pnlUp = new Panel();
            this.pnlResultTab = new Panel();
            this.dgResult = new DataGridView();
            this.AllPayment = new DataGridViewTextBoxColumn();
            this.Month = new DataGridViewTextBoxColumn();
            this.Summa = new DataGridViewTextBoxColumn();
            this.Procent = new DataGridViewTextBoxColumn();
            this.ts = new ToolStrip();
            this.tProcent = new ToolStripTextBox();
            this.toollbProcent = new ToolStripLabel();
            this.toolSep2 = new ToolStripSeparator();
            this.tSumma = new ToolStripTextBox();
            this.toollbSumma = new ToolStripLabel();
            this.toolSep1 = new ToolStripSeparator();
            this.tSummaAll = new ToolStripTextBox();
            this.toollbSummaEnd = new ToolStripLabel();
            this.pnlSettings = new Panel();
            this.gbSettings = new GroupBox();
            this.chkMail = new CheckBox();
            this.chkTask = new CheckBox();
            this.lbProcent = new Label();
            this.nProcent = new NumericUpDown();
            this.lbSchet = new Label();
            this.cbxSchet = new ComboBox();
            this.sCHETBindingSource = new BindingSource(this.components);
            this.faceFinanceDataSet = new FaceFinanceDataSet();
            this.butImport = new Button();
            this.rbDifferentiated = new RadioButton();
            this.rbAnnuity = new RadioButton();
            this.lbdtOpen = new Label();
            this.dtOpen = new DateTimePicker();
            this.butRaschet = new Button();
            this.lbKolMonth = new Label();
            this.nKol = new NumericUpDown();
            this.lbSumma = new Label();
            this.nSumma = new NumericUpDown();
            this.sCHETTableAdapter = new FaceFinanceDataSetTableAdapters.SCHETTableAdapter();
            this.tableAdapterManager = new FaceFinanceDataSetTableAdapters.TableAdapterManager();
            this.cATEGORYSTableAdapter = new FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter();
            this.dOCSTableAdapter = new FaceFinanceDataSetTableAdapters.DOCSTableAdapter();
            this.pRODUCTTableAdapter = new FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter();
            this.tASKSTableAdapter = new FaceFinanceDataSetTableAdapters.TASKSTableAdapter();
            this.dOCSBindingSource = new BindingSource(this.components);
            this.cATEGORYSBindingSource = new BindingSource(this.components);
            this.pRODUCTBindingSource = new BindingSource(this.components);
            this.tASKSBindingSource = new BindingSource(this.components);
            this.uSERSBindingSource = new BindingSource(this.components);
            this.uSERSTableAdapter = new FaceFinanceDataSetTableAdapters.USERSTableAdapter();
            this.pnlUp.SuspendLayout();
            this.pnlResultTab.SuspendLayout();
            ((ISupportInitialize) this.dgResult).BeginInit();
            this.ts.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.gbSettings.SuspendLayout();
            ((ISupportInitialize) this.nProcent).BeginInit();
            ((ISupportInitialize) this.sCHETBindingSource).BeginInit();
            ((ISupportInitialize) this.faceFinanceDataSet).BeginInit();
            ((ISupportInitialize) this.nKol).BeginInit();
            ((ISupportInitialize) this.nSumma).BeginInit();
            ((ISupportInitialize) this.dOCSBindingSource).BeginInit();
            ((ISupportInitialize) this.cATEGORYSBindingSource).BeginInit();
            ((ISupportInitialize) this.pRODUCTBindingSource).BeginInit();
            ((ISupportInitialize) this.tASKSBindingSource).BeginInit();
            ((ISupportInitialize) this.uSERSBindingSource).BeginInit();
            base.SuspendLayout();
            this.pnlUp.Controls.Add(this.pnlResultTab);
            this.pnlUp.Controls.Add(this.ts);
            this.pnlUp.Controls.Add(this.pnlSettings);
            this.pnlUp.Dock = DockStyle.Fill;
            this.pnlUp.Location = new Point(0, 0);
            this.pnlUp.Margin = new Padding(3, 4, 3, 4);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new Size(779, 351);
            this.pnlUp.TabIndex = 0;
            this.pnlResultTab.Controls.Add(this.dgResult);
            this.pnlResultTab.Dock = DockStyle.Fill;
            this.pnlResultTab.Location = new Point(0, 0);
            this.pnlResultTab.Name = "pnlResultTab";
            this.pnlResultTab.Size = new Size(427, 326);
            this.pnlResultTab.TabIndex = 1;
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToResizeColumns = false;
            this.dgResult.AllowUserToResizeRows = false;
            this.dgResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgResult.BackgroundColor = Color.AliceBlue;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 10f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgResult.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgResult.Columns.AddRange(new DataGridViewColumn[] { this.AllPayment, this.Month, this.Summa, this.Procent });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 10f);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.Gold;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = cellStyle;
            this.dgResult.Dock = DockStyle.Fill;
            this.dgResult.Location = new Point(0, 0);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new Size(427, 326);
            this.dgResult.TabIndex = 1;
            allPaymentStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            allPaymentStyle.Format = "N2";
            allPaymentStyle.NullValue = "0,00";
            this.AllPayment.DefaultCellStyle = allPaymentStyle;
            this.AllPayment.HeaderText = "Всего";
            this.AllPayment.Name = "AllPayment";
            this.AllPayment.ReadOnly = true;
            this.AllPayment.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Month.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            monthStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            monthStyle.Format = "N0";
            monthStyle.NullValue = "0";
            this.Month.DefaultCellStyle = monthStyle;
            this.Month.HeaderText = "Месяц";
            this.Month.Name = "Month";
            this.Month.ReadOnly = true;
            this.Month.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Month.Width = 53;
            summaStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            summaStyle.Format = "N2";
            summaStyle.NullValue = "0,00";
            this.Summa.DefaultCellStyle = summaStyle;
            this.Summa.HeaderText = "Долг";
            this.Summa.Name = "Summa";
            this.Summa.ReadOnly = true;
            this.Summa.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Procent.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            procentStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            procentStyle.Format = "N2";
            procentStyle.NullValue = "0,00";
            this.Procent.DefaultCellStyle = procentStyle;
            this.Procent.HeaderText = "Проценты";
            this.Procent.Name = "Procent";
            this.Procent.ReadOnly = true;
            this.Procent.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Procent.Width = 80;
            this.ts.BackColor = Color.White;
            this.ts.Dock = DockStyle.Bottom;
            this.ts.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[] { this.tProcent, this.toollbProcent, this.toolSep2, this.tSumma, this.toollbSumma, this.toolSep1, this.tSummaAll, this.toollbSummaEnd });
            this.ts.Location = new Point(0, 326);
            this.ts.Name = "ts";
            this.ts.Size = new Size(427, 25);
            this.ts.TabIndex = 6;
            this.tProcent.Alignment = ToolStripItemAlignment.Right;
            this.tProcent.BackColor = SystemColors.Info;
            this.tProcent.BorderStyle = BorderStyle.FixedSingle;
            this.tProcent.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.tProcent.Name = "tProcent";
            this.tProcent.ReadOnly = true;
            this.tProcent.Size = new Size(90, 25);
            this.tProcent.Text = "0,00";
            this.tProcent.TextBoxTextAlign = HorizontalAlignment.Right;
            this.toollbProcent.Alignment = ToolStripItemAlignment.Right;
            this.toollbProcent.Name = "toollbProcent";
            this.toollbProcent.Size = new Size(15, 22);
            this.toollbProcent.Text = "%";
            this.toolSep2.Alignment = ToolStripItemAlignment.Right;
            this.toolSep2.Name = "toolSep2";
            this.toolSep2.Size = new Size(6, 25);
            this.tSumma.Alignment = ToolStripItemAlignment.Right;
            this.tSumma.BackColor = SystemColors.Info;
            this.tSumma.BorderStyle = BorderStyle.FixedSingle;
            this.tSumma.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.tSumma.Name = "tSumma";
            this.tSumma.ReadOnly = true;
            this.tSumma.Size = new Size(90, 25);
            this.tSumma.Text = "0,00";
            this.tSumma.TextBoxTextAlign = HorizontalAlignment.Right;
            this.toollbSumma.Alignment = ToolStripItemAlignment.Right;
            this.toollbSumma.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.toollbSumma.Name = "toollbSumma";
            this.toollbSumma.Size = new Size(62, 22);
            this.toollbSumma.Text = "Платежей:";
            this.toolSep1.Alignment = ToolStripItemAlignment.Right;
            this.toolSep1.Name = "toolSep1";
            this.toolSep1.Size = new Size(6, 25);
            this.tSummaAll.Alignment = ToolStripItemAlignment.Right;
            this.tSummaAll.BackColor = SystemColors.Info;
            this.tSummaAll.BorderStyle = BorderStyle.FixedSingle;
            this.tSummaAll.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.tSummaAll.Name = "tSummaAll";
            this.tSummaAll.ReadOnly = true;
            this.tSummaAll.Size = new Size(100, 25);
            this.tSummaAll.Text = "0,00";
            this.tSummaAll.TextBoxTextAlign = HorizontalAlignment.Right;
            this.toollbSummaEnd.Alignment = ToolStripItemAlignment.Right;
            this.toollbSummaEnd.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.toollbSummaEnd.Name = "toollbSummaEnd";
            this.toollbSummaEnd.Size = new Size(41, 22);
            this.toollbSummaEnd.Text = "Итого:";
            this.pnlSettings.BackColor = Color.AliceBlue;
            this.pnlSettings.BorderStyle = BorderStyle.FixedSingle;
            this.pnlSettings.Controls.Add(this.gbSettings);
            this.pnlSettings.Dock = DockStyle.Right;
            this.pnlSettings.Location = new Point(427, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new Size(352, 351);
            this.pnlSettings.TabIndex = 0;
            this.gbSettings.BackColor = Color.AliceBlue;
            this.gbSettings.Controls.Add(this.chkMail);
            this.gbSettings.Controls.Add(this.chkTask);
            this.gbSettings.Controls.Add(this.lbProcent);
            this.gbSettings.Controls.Add(this.nProcent);
            this.gbSettings.Controls.Add(this.lbSchet);
            this.gbSettings.Controls.Add(this.cbxSchet);
            this.gbSettings.Controls.Add(this.butImport);
            this.gbSettings.Controls.Add(this.rbDifferentiated);
            this.gbSettings.Controls.Add(this.rbAnnuity);
            this.gbSettings.Controls.Add(this.lbdtOpen);
            this.gbSettings.Controls.Add(this.dtOpen);
            this.gbSettings.Controls.Add(this.butRaschet);
            this.gbSettings.Controls.Add(this.lbKolMonth);
            this.gbSettings.Controls.Add(this.nKol);
            this.gbSettings.Controls.Add(this.lbSumma);
            this.gbSettings.Controls.Add(this.nSumma);
            this.gbSettings.Dock = DockStyle.Fill;
            this.gbSettings.Font = new Font("Tahoma", 10f);
            this.gbSettings.Location = new Point(0, 0);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new Size(350, 349);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Настройка кредита";
            this.chkMail.AutoSize = true;
            this.chkMail.Enabled = false;
            this.chkMail.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.chkMail.Location = new Point(200, 255);
            this.chkMail.Name = "chkMail";
            this.chkMail.Size = new Size(145, 18);
            this.chkMail.TabIndex = 11;
            this.chkMail.Text = "отправлять на почту";
            this.chkMail.UseVisualStyleBackColor = true;
            this.chkTask.AutoSize = true;
            this.chkTask.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.chkTask.Location = new Point(120, 231);
            this.chkTask.Name = "chkTask";
            this.chkTask.Size = new Size(225, 18);
            this.chkTask.TabIndex = 10;
            this.chkTask.Text = "создать напоминания о погашении";
            this.chkTask.UseVisualStyleBackColor = true;
            this.chkTask.CheckedChanged += new EventHandler(this.chkTask_CheckedChanged);
            this.lbProcent.AutoSize = true;
            this.lbProcent.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lbProcent.Location = new Point(89, 166);
            this.lbProcent.Name = "lbProcent";
            this.lbProcent.Size = new Size(145, 16);
            this.lbProcent.TabIndex = 8;
            this.lbProcent.Text = "Процентная ставка:";
            this.nProcent.DecimalPlaces = 2;
            this.nProcent.Font = new Font("Trebuchet MS", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.nProcent.Location = new Point(240, 159);
            this.nProcent.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.nProcent.Name = "nProcent";
            this.nProcent.Size = new Size(105, 30);
            this.nProcent.TabIndex = 9;
            this.nProcent.TextAlign = HorizontalAlignment.Right;
            this.lbSchet.AutoSize = true;
            this.lbSchet.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lbSchet.ForeColor = SystemColors.ControlText;
            this.lbSchet.Location = new Point(4, 283);
            this.lbSchet.Name = "lbSchet";
            this.lbSchet.Size = new Size(55, 19);
            this.lbSchet.TabIndex = 13;
            this.lbSchet.Text = "Счет:";
            this.cbxSchet.DataSource = this.sCHETBindingSource;
            this.cbxSchet.DisplayMember = "TITLE";
            this.cbxSchet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSchet.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.cbxSchet.Location = new Point(64, 279);
            this.cbxSchet.MaxDropDownItems = 6;
            this.cbxSchet.Name = "cbxSchet";
            this.cbxSchet.Size = new Size(281, 27);
            this.cbxSchet.TabIndex = 14;
            this.cbxSchet.ValueMember = "SCHET_ID";
            this.sCHETBindingSource.DataMember = "SCHET";
            this.sCHETBindingSource.DataSource = this.faceFinanceDataSet;
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.butImport.BackColor = Color.White;
            this.butImport.DialogResult = DialogResult.OK;
            this.butImport.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.butImport.ForeColor = Color.Green;
            this.butImport.ImageAlign = ContentAlignment.MiddleLeft;
            this.butImport.ImageIndex = 2;
            this.butImport.Location = new Point(65, 312);
            this.butImport.Name = "butImport";
            this.butImport.Size = new Size(170, 34);
            this.butImport.TabIndex = 15;
            this.butImport.Text = "Перенести на счет";
            this.butImport.UseVisualStyleBackColor = false;
            this.butImport.Click += new EventHandler(this.butImport_Click);
            this.rbDifferentiated.AutoSize = true;
            this.rbDifferentiated.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.rbDifferentiated.Location = new Point(167, 30);
            this.rbDifferentiated.Name = "rbDifferentiated";
            this.rbDifferentiated.Size = new Size(178, 20);
            this.rbDifferentiated.TabIndex = 1;
            this.rbDifferentiated.Text = "дифференцированный";
            this.rbDifferentiated.UseVisualStyleBackColor = true;
            this.rbDifferentiated.CheckedChanged += new EventHandler(this.rbDifferentiated_CheckedChanged);
            this.rbAnnuity.AutoSize = true;
            this.rbAnnuity.Checked = true;
            this.rbAnnuity.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.rbAnnuity.Location = new Point(48, 30);
            this.rbAnnuity.Name = "rbAnnuity";
            this.rbAnnuity.Size = new Size(113, 20);
            this.rbAnnuity.TabIndex = 0;
            this.rbAnnuity.TabStop = true;
            this.rbAnnuity.Text = "ануитентный";
            this.rbAnnuity.UseVisualStyleBackColor = true;
            this.rbAnnuity.CheckedChanged += new EventHandler(this.rbAnnuity_CheckedChanged);
            this.lbdtOpen.AutoSize = true;
            this.lbdtOpen.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lbdtOpen.Location = new Point(68, 62);
            this.lbdtOpen.Name = "lbdtOpen";
            this.lbdtOpen.Size = new Size(82, 14);
            this.lbdtOpen.TabIndex = 2;
            this.lbdtOpen.Text = "Дата выдачи:";
            this.dtOpen.CustomFormat = "MMMM yyyy";
            this.dtOpen.Location = new Point(156, 57);
            this.dtOpen.Name = "dtOpen";
            this.dtOpen.Size = new Size(189, 24);
            this.dtOpen.TabIndex = 3;
            this.butRaschet.BackColor = Color.White;
            this.butRaschet.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.butRaschet.ForeColor = Color.Green;
            this.butRaschet.ImageAlign = ContentAlignment.MiddleLeft;
            this.butRaschet.ImageIndex = 0;
            this.butRaschet.Location = new Point(241, 312);
            this.butRaschet.Name = "butRaschet";
            this.butRaschet.Size = new Size(105, 34);
            this.butRaschet.TabIndex = 16;
            this.butRaschet.Text = "Рассчитать";
            this.butRaschet.UseVisualStyleBackColor = false;
            this.butRaschet.Click += new EventHandler(this.butRaschet_Click);
            this.lbKolMonth.AutoSize = true;
            this.lbKolMonth.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lbKolMonth.Location = new Point(104, 130);
            this.lbKolMonth.Name = "lbKolMonth";
            this.lbKolMonth.Size = new Size(130, 16);
            this.lbKolMonth.TabIndex = 6;
            this.lbKolMonth.Text = "Срок (в месяцах):";
            this.nKol.Font = new Font("Trebuchet MS", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.nKol.Location = new Point(240, 123);
            this.nKol.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.nKol.Name = "nKol";
            this.nKol.Size = new Size(105, 30);
            this.nKol.TabIndex = 7;
            this.nKol.TextAlign = HorizontalAlignment.Right;
            this.lbSumma.AutoSize = true;
            this.lbSumma.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lbSumma.Location = new Point(94, 94);
            this.lbSumma.Name = "lbSumma";
            this.lbSumma.Size = new Size(57, 16);
            this.lbSumma.TabIndex = 4;
            this.lbSumma.Text = "Сумма:";
            this.nSumma.DecimalPlaces = 2;
            this.nSumma.Font = new Font("Trebuchet MS", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.nSumma.Location = new Point(156, 87);
            this.nSumma.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.nSumma.Name = "nSumma";
            this.nSumma.Size = new Size(189, 30);
            this.nSumma.TabIndex = 5;
            this.nSumma.TextAlign = HorizontalAlignment.Right;
            this.sCHETTableAdapter.ClearBeforeFill = true;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CATEGORYSFLTTableAdapter = null;
            this.tableAdapterManager.CATEGORYSTableAdapter = this.cATEGORYSTableAdapter;
            this.tableAdapterManager.DOCSTableAdapter = this.dOCSTableAdapter;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.EXCHANGESTableAdapter = null;
            this.tableAdapterManager.PERIODTableAdapter = null;
            this.tableAdapterManager.PLANSTableAdapter = null;
            this.tableAdapterManager.PRODUCTFLTTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = this.pRODUCTTableAdapter;
            this.tableAdapterManager.RATESTableAdapter = null;
            this.tableAdapterManager.SCHETTableAdapter = this.sCHETTableAdapter;
            this.tableAdapterManager.TASKSTableAdapter = this.tASKSTableAdapter;
            this.tableAdapterManager.UpdateOrder = FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            this.cATEGORYSTableAdapter.ClearBeforeFill = true;
            this.dOCSTableAdapter.ClearBeforeFill = true;
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            this.tASKSTableAdapter.ClearBeforeFill = true;
            this.dOCSBindingSource.DataMember = "DOCS";
            this.dOCSBindingSource.DataSource = this.faceFinanceDataSet;
            this.cATEGORYSBindingSource.DataMember = "CATEGORYS";
            this.cATEGORYSBindingSource.DataSource = this.faceFinanceDataSet;
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.faceFinanceDataSet;
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.faceFinanceDataSet;
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.faceFinanceDataSet;
            this.uSERSTableAdapter.ClearBeforeFill = true;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.ClientSize = new Size(779, 351);
            base.Controls.Add(this.pnlUp);
            this.Font = new Font("Tahoma", 10f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "Loans";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Калькулятор по кредитам";
            base.Load += new EventHandler(this.Loans_Load);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            this.pnlResultTab.ResumeLayout(false);
            ((ISupportInitialize) this.dgResult).EndInit();
            // Mono sizes a tool strip text box to its text, not to its Size, so the totals were cut off
            // or empty; a minimum size keeps the designed one.
            this.tProcent.TextBox.MinimumSize = this.tProcent.Size;
            this.tSumma.TextBox.MinimumSize = this.tSumma.Size;
            this.tSummaAll.TextBox.MinimumSize = this.tSummaAll.Size;
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((ISupportInitialize) this.nProcent).EndInit();
            ((ISupportInitialize) this.sCHETBindingSource).EndInit();
            ((ISupportInitialize) this.faceFinanceDataSet).EndInit();
            ((ISupportInitialize) this.nKol).EndInit();
            ((ISupportInitialize) this.nSumma).EndInit();
            ((ISupportInitialize) this.dOCSBindingSource).EndInit();
            ((ISupportInitialize) this.cATEGORYSBindingSource).EndInit();
            ((ISupportInitialize) this.pRODUCTBindingSource).EndInit();
            ((ISupportInitialize) this.tASKSBindingSource).EndInit();
            ((ISupportInitialize) this.uSERSBindingSource).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// USERS is filled so OnRowUpdated can find the task owner's row. TASKS is filled only for
        /// the current user, and SCHET feeds the account combo box.
        /// </summary>
        private void Loans_Load(object sender, EventArgs e)
        {
            this.uSERSTableAdapter.Fill(this.faceFinanceDataSet.USERS);
            this.tASKSTableAdapter.FillUser(this.faceFinanceDataSet.TASKS, Convert.ToInt32(this.user));
            this.sCHETTableAdapter.Fill(this.faceFinanceDataSet.SCHET);
        }

        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // A newly inserted task gets its generated id written back into the row, so the
                // later UpdateImport call and the data set refer to it.
                e.Row["TASK_ID"] = this.tASKSTableAdapter.GetIDTask();
            }
            try
            {
                // An exception from the mail step is caught and ignored, so it does not stop
                // UpdateAll from saving the remaining rows.
                if (Convert.ToBoolean(e.Row["IS_MAIL"]))
                {
                    // The binding source is moved to the task owner's row so that Current gives
                    // that user to ImportTask.
                    this.uSERSBindingSource.Position = this.uSERSBindingSource.Find("USER_ID", e.Row["USER_ID"]);
                    if (this.temp.ImportTask(e.Row, (DataRowView) this.uSERSBindingSource.Current))
                    {
                        this.tASKSTableAdapter.UpdateImport(Convert.ToString(e.Row["IMPORT_ID"]), Convert.ToInt32(e.Row["TASK_ID"]));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This handler and rbDifferentiated_CheckedChanged keep exactly one of the two options
        /// checked. Each sets the other, and the chain stops once a value is unchanged.
        /// </summary>
        private void rbAnnuity_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbAnnuity.Checked)
            {
                this.rbDifferentiated.Checked = false;
            }
            else
            {
                this.rbDifferentiated.Checked = true;
            }
        }

        private void rbDifferentiated_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDifferentiated.Checked)
            {
                this.rbAnnuity.Checked = false;
            }
            else
            {
                this.rbAnnuity.Checked = true;
            }
        }
    }
}
