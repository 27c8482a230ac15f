/*
 * Calculates a deposit's growth and books it to an account. The user sets an opening sum, a
 * monthly top-up, a term in months or days, and either one annual rate or a table of rate tiers.
 * butRaschet_Click then fills dgResult with one row per month (balance, month number, rate,
 * interest) and puts the totals in the toolbar. butImport_Click reads that grid back and turns it
 * into DOCS rows for the chosen account, plus optional TASKS reminders, then saves them through
 * tableAdapterManager. OnRowUpdated runs for each saved task row. A calculation must come before
 * an import, and Depozites_Load must have filled the dataset before either.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FaceFinance
{
    public partial class Depozites : Form
    {
        /// <summary>
        /// User id passed in by the caller. It is converted with Convert.ToInt32 to filter TASKS on
        /// load and to own each reminder created by butImport_Click.
        /// </summary>
        private Object user;
        /// <summary>
        /// Shared by the constructor (FitUpDowns) and by OnRowUpdated (ImportTask).
        /// </summary>
        Template temp = new Template();
        public Depozites(Object user)
        {
            // Must run first: every line below touches controls this call creates.
            InitializeComponent();
            // Mono closes a modal form as soon as a button sets its DialogResult, before the Click
            // handler can reset it on a refused transfer, so butImport_Click sets OK itself.
            butImport.DialogResult = DialogResult.None;
            temp.FitUpDowns(this);
            this.user = user;
        }

        /// <summary>
        /// Fills each table the form uses before it is shown. Filling SCHET populates cbxSchet
        /// through sCHETBindingSource. TASKS holds only this user's rows.
        /// </summary>
        private void Depozites_Load(object sender, EventArgs e)
        {
            this.uSERSTableAdapter.Fill(this.faceFinanceDataSet.USERS);
            this.tASKSTableAdapter.FillUser(this.faceFinanceDataSet.TASKS, Convert.ToInt32(user));
            this.cATEGORYSTableAdapter.Fill(this.faceFinanceDataSet.CATEGORYS);
            this.pRODUCTTableAdapter.Fill(this.faceFinanceDataSet.PRODUCT);
            this.sCHETTableAdapter.Fill(this.faceFinanceDataSet.SCHET);
            this.dOCSTableAdapter.Fill(this.faceFinanceDataSet.DOCS);
        }

        /// <summary>
        /// Checks the rate tiers in dgSettingProc. The last grid row is the new-row placeholder, so
        /// the loop skips it. An empty cell converts to 0. The first tier must start at 0 with a
        /// non-zero rate, and only that case shows its own message. Later tiers need a non-zero sum
        /// and rate. Sums must rise strictly from row to row. Example: (0; 5), (1000; 6), (5000; 7)
        /// passes, but (0; 5), (1000; 6), (800; 7) fails on the order.
        /// </summary>
        public bool CheckSettingsProc()
        {
            bool check = true;
            for (int i = 0; i < dgSettingProc.RowCount - 1; i++)
            {
                if (i == 0)
                {
                    if (Convert.ToDecimal(dgSettingProc.Rows[i].Cells["SummaSet"].Value) != 0 || Convert.ToDecimal(dgSettingProc.Rows[i].Cells["ProcentSet"].Value) == 0)
                    {
                        check = false;
                        MessageBox.Show("Начальная сумма с которой действует процентная ставка должна быть равна 0, при этом сама процентная ставка не должна быть 0!");
                    }
                }
                else if (Convert.ToDecimal(dgSettingProc.Rows[i].Cells["SummaSet"].Value) == 0 || Convert.ToDecimal(dgSettingProc.Rows[i].Cells["ProcentSet"].Value) == 0)
                {
                    check = false;
                }
                // Rows[i + 1] always exists because i stops before RowCount - 1. When the next row
                // is the placeholder, the order test is left out.
                if (Convert.ToDecimal(dgSettingProc.Rows[i].Cells["SummaSet"].Value) >= Convert.ToDecimal(dgSettingProc.Rows[i + 1].Cells["SummaSet"].Value) && i + 1 != dgSettingProc.RowCount - 1)
                {
                    check = false;
                }
            }
            return check;
        }

        /// <summary>
        /// Returns 365 or 366 by taking the day-of-year of 31 December in dt's year. Example: any
        /// date in 2024 gives 366.
        /// </summary>
        public int GetDaysOfYear(DateTime dt)
        {
            dt = new DateTime(dt.Year, 12, 31, 0, 0, 0);
            return dt.DayOfYear;
        }

        /// <summary>
        /// Picks the rate for a balance. It walks the tiers in order and keeps the rate of the last
        /// tier whose sum is at or below the balance. With ascending tiers, that is the highest
        /// tier reached. Example: tiers (0; 5), (1000; 6), (5000; 7) and a balance of 3000 give 6.
        /// With no tier rows the loop does not run, and Proc, the single rate, comes back.
        /// </summary>
        public decimal GetProcent(decimal Summa, decimal Proc)
        {
            decimal ProcRes = Proc;
            for (int i = 0; i < dgSettingProc.RowCount - 1; i++)
            {
                if (Convert.ToDecimal(dgSettingProc.Rows[i].Cells["SummaSet"].Value) <= Summa)
                {
                    ProcRes = Convert.ToDecimal(dgSettingProc.Rows[i].Cells["ProcentSet"].Value);
                }
            }
            // When extended settings are on, numProcent is 0. If no tier matched, the rate of the
            // last real row (RowCount - 2) is used instead.
            if (ProcRes == 0 && dgSettingProc.RowCount > 1)
            {
                ProcRes = Convert.ToDecimal(dgSettingProc.Rows[(dgSettingProc.RowCount - 2)].Cells["ProcentSet"].Value);
            }
            return ProcRes;
        }

        private void butRaschet_Click(object sender, EventArgs e)
        {
            // A run needs a term, or a target sum above the opening sum. The loops below continue
            // until that target is reached.
            if (numKolPer.Value != 0 || (numSummaNeed.Value != 0 && numSumma.Value < numSummaNeed.Value))
            {
                if (numSumma.Value != 0)
                {
                    if (numProcent.Value != 0 || cbProcentSett.Checked)
                    {
                        // CheckSettingsProc runs only for tiers. It returns true on an empty
                        // table, so RowCount > 1 is what demands at least one real tier.
                        if (!cbProcentSett.Checked || (cbProcentSett.Checked && CheckSettingsProc() && dgSettingProc.RowCount > 1))
                        {
                            // Clears the previous run so its rows do not mix with the new ones.
                            dgResult.Rows.Clear();
                            decimal Balance = 0, Proc = 0, Procents = 0, SummaDep = 0;
                            int Days, DaysOfYear, i;
                            DateTime dtNow;

                            // The first period runs from the opening day to the end of that month,
                            // inclusive. Example: opened 20 March gives 31 - 20 + 1 = 12 days.
                            Days = DateTime.DaysInMonth(dtOpen.Value.Year, dtOpen.Value.Month) - dtOpen.Value.Day + 1;
                            DaysOfYear = GetDaysOfYear(dtOpen.Value);

                            // Month numbers start at 1. i is shared by every branch and by the
                            // closing part-period below.
                            i = 1;
                            //Если есть капитализация
                            if (rbKapital.Checked)
                            {
                                //Если с помощью начислений за месяца
                                if (cbMonth.Checked)
                                {
                                    //Цикл начисления %/пополнение
                                    Balance = numSumma.Value;
                                    // Runs for the full term. It then keeps going while a non-zero
                                    // target has not been reached.
                                    for (; i <= Convert.ToInt32(numKolPer.Value) || (Balance < numSummaNeed.Value && numSummaNeed.Value != 0); i++)
                                    {
                                        if (i == 1)
                                        {
                                            // Daily interest on the balance for Days days, based
                                            // on the year's length. Example: 100000 at 12% for 31
                                            // days in a 365-day year gives 100000 * 12 * 31 /
                                            // 36500 ≈ 1019.18.
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            Procents = Proc;
                                            SummaDep = 0;
                                            // A row holds the balance at the start of the month,
                                            // the month number, the rate applied and that month's
                                            // interest. butImport_Click reads these by column
                                            // index 0 to 3.
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        }
                                        else
                                        {
                                            // Month i covers the calendar month i - 1 after
                                            // opening. Example: opened 20 March, i = 2 is April
                                            // with 30 days, counted in the year of that month.
                                            Days = DateTime.DaysInMonth(dtOpen.Value.AddMonths(i - 1).Year, dtOpen.Value.AddMonths(i - 1).Month);
                                            DaysOfYear = GetDaysOfYear(dtOpen.Value.AddMonths(i - 1));
                                            // Top-ups stop for the last numDovlog months of the
                                            // term. Example: a term of 12 with numDovlog 3 adds
                                            // top-ups in months 2 to 9 and none in 10 to 12. Month
                                            // 1 never has one.
                                            if (i > Convert.ToInt32(numKolPer.Value) - Convert.ToInt32(numDovlog.Value))
                                            {
                                                // Capitalization: last month's interest joins the
                                                // balance before this month's interest is figured.
                                                Balance = Balance + Proc;
                                            }
                                            else
                                            {
                                                Balance = Balance + Proc + numSummaPer.Value;
                                                SummaDep += numSummaPer.Value;
                                            }
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);

                                            Procents = Procents + Proc;
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);

                                            // Once the balance passes a set target, the schedule
                                            // ends even if the term has months left.
                                            if (Balance > numSummaNeed.Value && numSummaNeed.Value != 0)
                                                break;
                                        }
                                    }
                                    // Adds the last month's interest, which the loop figured but
                                    // did not add, so the total includes it.
                                    Balance += Proc;
                                }
                                //Если с помощью начислений за дни - ВНИМАНИЕ комментарии по принципу кода 
                                // В месяцах, так как код идентичен
                                if (cbDay.Checked)
                                {
                                    // dtNow holds the opening date and is not changed below.
                                    dtNow = dtOpen.Value;
                                    Balance = numSumma.Value;
                                    // In day mode numKolPer is a number of days. Months run while
                                    // the first day of the month after row i is not after the end
                                    // date. Example: opened 20 March for 100 days ends 28 June, so
                                    // rows 1 to 3 are made and i leaves the loop at 4; ending 10
                                    // June gives the same rows.
                                    while (dtNow.AddMonths(i).AddDays(1 - dtNow.AddMonths(i).Day) <= dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)) || (Balance < numSummaNeed.Value && numSummaNeed.Value != 0))
                                    {
                                        if (i == 1)
                                        {
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            Procents = Proc;
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        }
                                        else
                                        {
                                            Days = DateTime.DaysInMonth(dtOpen.Value.AddMonths(i - 1).Year, dtOpen.Value.AddMonths(i - 1).Month);
                                            DaysOfYear = GetDaysOfYear(dtOpen.Value.AddMonths(i - 1));
                                            // Top-ups stop once the opening date plus i months is
                                            // after the end date moved back numDovlog - 1 months.
                                            // Example: ending 28 June with numDovlog 2, the
                                            // boundary is 28 May. i = 2 (20 May) still gets a
                                            // top-up; i = 3 (20 June) does not.
                                            if (dtNow.AddMonths(i) > dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).AddMonths(-Convert.ToInt32(numDovlog.Value) + 1))
                                            {
                                                Balance = Balance + Proc;
                                            }
                                            else
                                            {
                                                Balance = Balance + Proc + numSummaPer.Value;
                                                SummaDep += numSummaPer.Value;
                                            }
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            Procents = Procents + Proc;
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        }
                                        i++;
                                    }
                                    // The closing part-period is booked only while no target is
                                    // set or the target has not been reached.
                                    if (dtNow.AddDays(Convert.ToInt32(numKolPer.Value)).Month == dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).Month
                                        && (Balance < numSummaNeed.Value || numSummaNeed.Value == 0))
                                    {
                                        DaysOfYear = GetDaysOfYear(dtNow);
                                        // The closing part-period counts the days up to the end
                                        // date's day of month. Example: ending 28 June gives 28
                                        // days. A term within the opening month (i is still 1)
                                        // counts from the opening day: 20 to 25 March gives 6.
                                        Days = dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).Day - (i == 1 ? dtOpen.Value.Day - 1 : 0);
                                        // Here the boundary is the end date moved back the full
                                        // numDovlog months.
                                        if (dtNow.AddMonths(i) > dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).AddMonths(-Convert.ToInt32(numDovlog.Value)))
                                        {
                                            Balance = Balance + Proc;
                                        }
                                        else
                                        {
                                            Balance = Balance + Proc + numSummaPer.Value;
                                            SummaDep += numSummaPer.Value;
                                        }
                                        Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                        // i was already advanced past the loop, so the closing row
                                        // takes the next month number. In the 20 March example
                                        // that is row 4, after rows 1 to 3.
                                        dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        Procents = Procents + Proc;
                                    }
                                    // Adds the closing period's interest to the final balance.
                                    Balance += Proc;
                                }
                            }
                            else
                            //Если нет капитализации
                            {
                                //Если с помощью начислений за месяца - ВНИМАНИЕ комментарии 
                                //по принципу кода в с капитализацией, так как код идентичен,
                                //только нет действия с "Proc"
                                if (cbMonth.Checked)
                                {
                                    // Without capitalization, Balance holds only the principal and
                                    // top-ups. Interest builds up in Procents alone.
                                    Balance = numSumma.Value;
                                    // The target is checked against principal plus interest earned
                                    // so far. This branch has no early break.
                                    while (i <= Convert.ToInt32(numKolPer.Value)
                                         || (Balance + Procents < numSummaNeed.Value && numSummaNeed.Value != 0))
                                    {
                                        if (i == 1)
                                        {
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            Procents = Proc;
                                            SummaDep = 0;
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        }
                                        else
                                        {
                                            Days = DateTime.DaysInMonth(dtOpen.Value.AddMonths(i - 1).Year, dtOpen.Value.AddMonths(i - 1).Month);
                                            DaysOfYear = GetDaysOfYear(dtOpen.Value.AddMonths(i - 1));
                                            if (i > Convert.ToInt32(numKolPer.Value) - Convert.ToInt32(numDovlog.Value))
                                            {
                                                // Interest is not added here, so each month's
                                                // interest is figured on principal plus top-ups
                                                // only.
                                                Balance = Balance;
                                            }
                                            else
                                            {
                                                Balance += numSummaPer.Value;
                                                SummaDep += numSummaPer.Value;
                                            }
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            Procents = Procents + Proc;
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        }
                                        i++;
                                    }
                                }
                                if (cbDay.Checked)
                                {
                                    dtNow = dtOpen.Value;
                                    Balance = numSumma.Value;
                                    // The month and top-up rules are the same as in the
                                    // capitalized day mode above.
                                    while (dtNow.AddMonths(i).AddDays(1 - dtNow.AddMonths(i).Day) <= dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value))
                                        || (Balance + Procents < numSummaNeed.Value && numSummaNeed.Value != 0))
                                    {
                                        if (i == 1)
                                        {
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            Procents = Proc;
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        }
                                        else
                                        {
                                            Days = DateTime.DaysInMonth(dtOpen.Value.AddMonths(i - 1).Year, dtOpen.Value.AddMonths(i - 1).Month);
                                            DaysOfYear = GetDaysOfYear(dtOpen.Value.AddMonths(i - 1));
                                            if (dtNow.AddMonths(i) > dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).AddMonths(-Convert.ToInt32(numDovlog.Value) + 1))
                                            {
                                                Balance = Balance;
                                            }
                                            else
                                            {
                                                Balance += numSummaPer.Value;
                                                SummaDep += numSummaPer.Value;
                                            }
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            Procents = Procents + Proc;
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                        }
                                        i++;
                                    }
                                    if (dtNow.AddDays(Convert.ToInt32(numKolPer.Value)).Month == dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).Month)
                                    {
                                        if (Balance < numSummaNeed.Value || numSummaNeed.Value == 0)
                                        {
                                            DaysOfYear = GetDaysOfYear(dtNow);
                                            Days = dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).Day - (i == 1 ? dtOpen.Value.Day - 1 : 0);
                                            if (dtNow.AddMonths(i) > dtOpen.Value.AddDays(Convert.ToInt32(numKolPer.Value)).AddMonths(-Convert.ToInt32(numDovlog.Value)))
                                            {
                                                Balance = Balance;
                                            }
                                            else
                                            {
                                                Balance += numSummaPer.Value;
                                                SummaDep += numSummaPer.Value;
                                            }
                                            Proc = (Balance * GetProcent(Balance, numProcent.Value) * Days) / (DaysOfYear * 100);
                                            dgResult.Rows.Add(Balance, i, GetProcent(Balance, numProcent.Value), Proc);
                                            Procents = Procents + Proc;
                                        }
                                    }
                                }
                            }
                            // The totals are shown rounded to 2 places in the current culture.
                            // butImport_Click parses toolSummaEnd back with Convert.ToDecimal. In
                            // the mode without capitalization, Balance holds no interest.
                            toolSummaEnd.Text = Convert.ToString(Decimal.Round(Balance, 2));
                            toolPopolneniy.Text = Convert.ToString(Decimal.Round(SummaDep, 2));
                            toolProcent.Text = Convert.ToString(Decimal.Round(Procents, 2));
                        }
                        else
                        {
                            MessageBox.Show("В расширенной настройке процентной ставки не может быть пустых или нулевых полей, а так же суммы должны идти в порядке возрастания!");
                        }
                    }
                    else
                    {
                        // Reached when there is no single rate and extended settings are off.
                        MessageBox.Show("Заполните все необходимые поля правильно для произведения расчета!");
                    }
                }
                else
                {
                    // Reached when the opening sum is 0.
                    MessageBox.Show("Заполните все необходимые поля правильно для произведения расчета!");
                }
            }
            else
            {
                // Reached when there is neither a term nor a target above the opening sum.
                MessageBox.Show("Заполните все необходимые поля правильно для произведения расчета!");
            }
        }

        /// <summary>
        /// Each Enter handler selects the whole text, so typing replaces the value instead of
        /// adding to it.
        /// </summary>
        private void numSumma_Enter(object sender, EventArgs e)
        {
            numSumma.Select(0, numSumma.Text.Length);
        }

        private void numSummaNeed_Enter(object sender, EventArgs e)
        {
            numSummaNeed.Select(0, numSummaNeed.Text.Length);
        }

        private void numSummaPer_Enter(object sender, EventArgs e)
        {
            numSummaPer.Select(0, numSummaPer.Text.Length);
        }

        private void numProcent_Enter(object sender, EventArgs e)
        {
            numProcent.Select(0, numProcent.Text.Length);
        }

        private void numKolPer_Enter(object sender, EventArgs e)
        {
            numKolPer.Select(0, numKolPer.Text.Length);
        }

        private void numDovlog_Enter(object sender, EventArgs e)
        {
            numDovlog.Select(0, numDovlog.Text.Length);
        }

        /// <summary>
        /// Keeps exactly one of the month/day modes checked. Setting cbDay fires its handler, which
        /// sets cbMonth to the value it already has. CheckedChanged fires only on a change, so the
        /// chain stops there.
        /// </summary>
        private void cbMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMonth.Checked)
                cbDay.Checked = false;
            else
                cbDay.Checked = true;
        }

        private void cbDay_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDay.Checked)
                cbMonth.Checked = false;
            else
                cbMonth.Checked = true;
        }

        /// <summary>
        /// Switches between one rate and the tier table. It shows or hides Panel2 and resizes the
        /// form to fit.
        /// </summary>
        private void cbProcentSett_CheckedChanged(object sender, EventArgs e)
        {
            // Mono scales the form to its fonts and then keeps the current dimensions as AutoScaleDimensions, so the
            // designed widths are scaled by the current dimensions against the designed 7 pixels; it also moves a
            // splitter set while Panel2 is collapsed, so Panel2 is shown first
            float scale = CurrentAutoScaleDimensions.Width / 7F;
            if (cbProcentSett.Checked)
            {
                numProcent.Enabled = false;
                // Zeroing the single rate makes GetProcent start from 0, so the rate always comes
                // from the tiers.
                numProcent.Value = 0;
                sc.Panel2Collapsed = false;
                this.Width = (int)(1028 * scale);
                // Example: a current width of 8.75 gives a scale of 1.25, so the form becomes 1285
                // pixels wide and the splitter sits at 972.
                sc.SplitterDistance = (int)(778 * scale);
                dgSettingProc.Focus();
            }
            else
            {
                sc.Panel2Collapsed = true;
                numProcent.Enabled = true;
                numProcent.Value = 0;
                this.Width = (int)(788 * scale);
            }
            // The tiers are cleared on every switch, so turning the option on again starts with an
            // empty table.
            dgSettingProc.Rows.Clear();
        }

        /// <summary>
        /// Keeps the capitalized and non-capitalized options opposite. Like the check boxes, the
        /// chain ends because the value does not change.
        /// </summary>
        private void rbKapital_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKapital.Checked)
                rbBezKapital.Checked = false;
            else
                rbBezKapital.Checked = true;
        }

        private void rbBezKapital_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBezKapital.Checked)
                rbKapital.Checked = false;
            else
                rbKapital.Checked = true;
        }

        //Перенос результатов рассчета в счета
        private void butImport_Click(object sender, EventArgs e)
        {

            // Setting DialogResult to None on each refusal keeps the form open for another try.
            if (cbxSchet.SelectedIndex != -1)
            {
                if (dgResult.Rows.Count != 0)
                {
                    // Postings are dated from the first day of the opening month.
                    DateTime curBegin = new DateTime(dtOpen.Value.Year, dtOpen.Value.Month, 1, 0, 0, 0);
                    // Type 1 is the income product used for interest. Type 2 is the deposit
                    // product used for the opening sum and balance changes. Both are created if
                    // missing.
                    object incomeProductId = GetIDProduct(1, "Вклад(Доходы)");
                    object depositProductId = GetIDProduct(2, "Вклад(Открытие/Пополнение)");
                    // The opening document on the opening date carries the balance of result row
                    // 1.
                    FaceFinanceDataSet.DOCSRow dr = faceFinanceDataSet.DOCS.NewDOCSRow();
                    dr.DATE_TRN = dtOpen.Value.Date;
                    dr.SCHET_ID = Convert.ToInt32(cbxSchet.SelectedValue);
                    dr.PRODUCT_ID = Convert.ToInt32(depositProductId);
                    dr.KOL = 1;
                    // CEN and SUMMA hold the same amount because KOL is 1.
                    dr.CEN = Convert.ToDouble(Decimal.Round(Convert.ToDecimal(dgResult.Rows[0].Cells[0].Value), 2));
                    dr.SUMMA = Convert.ToDouble(Decimal.Round(Convert.ToDecimal(dgResult.Rows[0].Cells[0].Value), 2));
                    dr.NOTE_TRN = "Открытие вклада.";
                    faceFinanceDataSet.DOCS.AddDOCSRow(dr);

                    // Walks neighbouring result rows. The last row has no next row, so the closing
                    // document below covers it.
                    for (int i = 0; i < dgResult.Rows.Count - 1; i++)
                    {
                        // The change in the rounded balance column from row i to row i + 1.
                        // Example: 100000.00 then 101019.18 gives 1019.18. A zero change posts
                        // nothing.
                        decimal SummaPop = Decimal.Round(Convert.ToDecimal(dgResult.Rows[i + 1].Cells[0].Value), 2) - Decimal.Round(Convert.ToDecimal(dgResult.Rows[i].Cells[0].Value), 2);
                        if (SummaPop != 0)
                        {
                            dr = faceFinanceDataSet.DOCS.NewDOCSRow();
                            // Dated the month number of row i after the start of the opening
                            // month. Example: opened 20 March, row 1 posts on 1 April.
                            dr.DATE_TRN = curBegin.AddMonths(Convert.ToInt32(dgResult.Rows[i].Cells[1].Value));
                            dr.SCHET_ID = Convert.ToInt32(cbxSchet.SelectedValue);
                            dr.PRODUCT_ID = Convert.ToInt32(depositProductId);
                            dr.KOL = 1;
                            dr.CEN = Convert.ToDouble(SummaPop);
                            dr.SUMMA = Convert.ToDouble(SummaPop);
                            dr.NOTE_TRN = "Довложение на вклад.";
                            faceFinanceDataSet.DOCS.AddDOCSRow(dr);
                            //Нужно ли создавать задание

                            if (chkTask.Checked)
                            {
                                // A reminder starts on the posting date and ends two hours later.
                                FaceFinanceDataSet.TASKSRow task = faceFinanceDataSet.TASKS.NewTASKSRow();
                                task.DATE_BEG = dr.DATE_TRN;
                                task.DATE_END = dr.DATE_TRN.AddHours(2);
                                task.USER_ID = Convert.ToInt32(user);
                                // chkMail can only be enabled while chkTask is checked. IS_MAIL
                                // and ALARM are set only when it is ticked.
                                if (chkMail.Checked)
                                {
                                    task.IS_MAIL = Convert.ToInt16(chkMail.Checked);
                                    task.ALARM = 3600;
                                }
                                task.COMMENT = String.Format("Довложение по вкладу на сумму: {0:0.00} до {1:dd.MM.yyyy}",
                                                            SummaPop, dr.DATE_TRN);
                                faceFinanceDataSet.TASKS.AddTASKSRow(task);
                            }
                        }
                        // Every row except the last gets an interest posting, even when the row's
                        // interest is 0, on the same date as its balance change.
                        dr = faceFinanceDataSet.DOCS.NewDOCSRow();
                        dr.DATE_TRN = curBegin.AddMonths(Convert.ToInt32(dgResult.Rows[i].Cells[1].Value));
                        dr.SCHET_ID = Convert.ToInt32(cbxSchet.SelectedValue);
                        dr.PRODUCT_ID = Convert.ToInt32(incomeProductId);
                        dr.KOL = 1;
                        dr.CEN = Convert.ToDouble(Decimal.Round(Convert.ToDecimal(dgResult.Rows[i].Cells[3].Value), 2));
                        dr.SUMMA = Convert.ToDouble(Decimal.Round(Convert.ToDecimal(dgResult.Rows[i].Cells[3].Value), 2));
                        dr.NOTE_TRN = "Начисление процентов по вкладу.";
                        faceFinanceDataSet.DOCS.AddDOCSRow(dr);
                        //Нужно ли создавать задание
                        if (chkTask.Checked)
                        {
                            FaceFinanceDataSet.TASKSRow task = faceFinanceDataSet.TASKS.NewTASKSRow();
                            task.DATE_BEG = dr.DATE_TRN;
                            task.DATE_END = dr.DATE_TRN.AddHours(2);
                            task.USER_ID = Convert.ToInt32(user);
                            if (chkMail.Checked)
                            {
                                task.IS_MAIL = Convert.ToInt16(chkMail.Checked);
                                task.ALARM = 15;
                            }

                            task.COMMENT = String.Format("Начисление процентов по вкладу на сумму: {0:0.00} до {1:dd.MM.yyyy}",
                                                        dr.SUMMA, dr.DATE_TRN);
                            faceFinanceDataSet.TASKS.AddTASKSRow(task);
                        }
                    }
                    // The closing document is dated by the last row's month number.
                    dr = faceFinanceDataSet.DOCS.NewDOCSRow();
                    dr.DATE_TRN = curBegin.AddMonths(Convert.ToInt32(dgResult.Rows[dgResult.Rows.Count - 1].Cells[1].Value));
                    dr.SCHET_ID = Convert.ToInt32(cbxSchet.SelectedValue);
                    dr.PRODUCT_ID = Convert.ToInt32(incomeProductId);
                    dr.KOL = 1;
                    // Uses the displayed total, which is already rounded and in the current
                    // culture, rather than a grid cell.
                    dr.CEN = Convert.ToDouble(Decimal.Round(Convert.ToDecimal(toolSummaEnd.Text), 2));
                    dr.SUMMA = Convert.ToDouble(Decimal.Round(Convert.ToDecimal(toolSummaEnd.Text), 2));
                    dr.NOTE_TRN = "Закрытие вклада.";
                    faceFinanceDataSet.DOCS.AddDOCSRow(dr);
                    if (chkTask.Checked)
                    {
                        FaceFinanceDataSet.TASKSRow task = faceFinanceDataSet.TASKS.NewTASKSRow();
                        task.DATE_BEG = dr.DATE_TRN;
                        task.DATE_END = dr.DATE_TRN.AddHours(2);
                        task.USER_ID = Convert.ToInt32(user);
                        if (chkMail.Checked)
                        {
                            task.IS_MAIL = Convert.ToInt16(chkMail.Checked);
                            task.ALARM = 15;
                        }

                        task.COMMENT = String.Format("Закрытие вклада и перевод депозитных средств на сумму: {0:0.00} до {1:dd.MM.yyyy}",
                                                    dr.SUMMA, dr.DATE_TRN);
                        faceFinanceDataSet.TASKS.AddTASKSRow(task);
                    }
                    // Validate and EndEdit commit pending edits before UpdateAll sends the added
                    // rows.
                    this.Validate();
                    this.dOCSBindingSource.EndEdit();
                    this.tASKSBindingSource.EndEdit();
                    // Must be hooked before UpdateAll, because it reacts to each TASKS row as that
                    // row is written.
                    this.tASKSTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.OnRowUpdated);
                    // Saves through the DOCS, SCHET and TASKS adapters set on the manager, with
                    // inserts going first.
                    this.tableAdapterManager.UpdateAll(this.faceFinanceDataSet);
                    // Closes the modal form with OK, but only after the save has run.
                    this.DialogResult = DialogResult.OK;

                }
                else
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("Сначала нужно расчитать вклад, перед переносом его на счет!", "Внимание!");
                }
            }
            else
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("Выберите счет для того, чтобы перенести расчет по вкладу!", "Внимание!");
            }
        }

        /// <summary>
        /// Runs after each TASKS row is written during UpdateAll.
        /// </summary>
        private void OnRowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            // Copies the id the database assigned to an inserted task into the row, so later steps
            // and the export use the real TASK_ID.
            if (e.StatementType == System.Data.StatementType.Insert)
                e.Row["TASK_ID"] = tASKSTableAdapter.GetIDTask();
            // Any exception in the mail step is caught and ignored, so UpdateAll carries on with
            // the remaining rows.
            try
            {
                if (Convert.ToBoolean(e.Row["IS_MAIL"]))
                {
                    // Moves the users binding source onto the task's owner, so Current is that
                    // user's row.
                    uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", e.Row["USER_ID"]);
                    // When ImportTask returns true, the row's IMPORT_ID is stored against the
                    // task's TASK_ID.
                    if (temp.ImportTask(e.Row, (DataRowView)uSERSBindingSource.Current))
                        tASKSTableAdapter.UpdateImport(Convert.ToString(e.Row["IMPORT_ID"]), Convert.ToInt32(e.Row["TASK_ID"]));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Finds or creates a category for the type, then finds or creates the named product under
        /// it. It returns the product id, or null if the category still cannot be found.
        /// </summary>
        private object GetIDProduct(short type, string name)
        {
            object idCategory = null;
            object id = null;
            string nameCategory = "";

            // Only types 1 and 2 have a category name. Any other type looks up an empty name.
            switch (type)
            {
                case 1:
                    nameCategory = "Вклады(поступление)";
                    break;
                case 2:
                    nameCategory = "Вклады(пополнение)";
                    break;
            }

            idCategory = cATEGORYSTableAdapter.GetID(nameCategory, type);
            // Inserts the missing category, then reads it back to get its id.
            if (idCategory == null)
            {
                cATEGORYSTableAdapter.Insert(type, nameCategory);
                idCategory = cATEGORYSTableAdapter.GetID(nameCategory, type);
            }

            if (idCategory != null)
            {
                id = (pRODUCTTableAdapter.GetID(Convert.ToInt32(idCategory), name));
                // The product is looked up within the category, so the same name under another
                // category is not reused.
                if (id == null)
                {
                    pRODUCTTableAdapter.Insert(Convert.ToInt32(idCategory), null, name, null, 0);
                    id = (pRODUCTTableAdapter.GetID(Convert.ToInt32(idCategory), name));
                }

            }
            return id;
        }

        /// <summary>
        /// Reminders by mail make sense only with reminders. Unchecking chkTask disables chkMail
        /// but leaves its tick, which has no effect because no tasks are then created.
        /// </summary>
        private void chkTask_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTask.Checked)
                chkMail.Enabled = true;
            else
                chkMail.Enabled = false;
        }
    }
}
