/*
 * Edits or adds one row of the PERIOD table through a bound dialog. On Load the table is filled,
 * and the binding source moves to one of two rows: the row with the given PERIOD_ID, whose
 * schedule loadPeriod copies into the controls, or a newly appended blank row. IND stores the
 * schedule mode: 6 repeats every PER days, 5 uses the MON to SUN flags, and 0 to 4 is the item
 * chosen in chkPerList. The checkbox handlers keep the modes exclusive, and on OK the saved row's
 * PERIOD_ID lands in period.
 */
namespace FaceFinance
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class AddPeriod : Form
    {
        public Panel panPeriod;
        private Button butCancel;
        private Button butOk;
        public CheckBox chkNed;
        public CheckBox chkPer;
        public CheckedListBox chkPerList;
        private IContainer components;
        private Label labdays;
        private Label labper;
        private Label labrep;
        /// <summary>
        /// PERIOD_ID of the row to edit, or null to add a new row; read only in AddPeriod_Load.
        /// </summary>
        private object id;
        private FaceFinanceDataSet faceFinanceDataSet;
        private BindingSource pERIODBindingSource;
        private FaceFinanceDataSetTableAdapters.PERIODTableAdapter pERIODTableAdapter;
        private FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        /// <summary>
        /// Set during the save to the PERIOD_ID of the inserted or updated row; stays null if the
        /// dialog closes without saving.
        /// </summary>
        public object period;
        private Panel panExt;
        private Panel pnlDown;
        public NumericUpDown numDays;
        public TextBox txtPerNm;
        public CheckedListBox WeeksList;

        public AddPeriod(object id)
        {
            this.InitializeComponent();
            new Template().FitUpDowns(this);
            this.id = id;
        }

        /// <summary>
        /// Keeps the form open whenever it is asked to close while DialogResult is None.
        /// butOk_Click sets OK only after a successful save, and butCancel carries Cancel, so both
        /// of those close normally.
        /// </summary>
        private void AddPeriod_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (base.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fill must run before Find, because Find searches only rows already loaded into the
        /// DataSet.
        /// </summary>
        private void AddPeriod_Load(object sender, EventArgs e)
        {
            this.pERIODTableAdapter.Fill(this.faceFinanceDataSet.PERIOD);
            if (this.id != null)
            {
                this.pERIODBindingSource.Position = this.pERIODBindingSource.Find("PERIOD_ID", this.id);
                this.loadPeriod();
            }
            else
            {
                // MoveLast makes the appended row Current, so butOk_Click fills in and saves that
                // row.
                this.faceFinanceDataSet.PERIOD.AddPERIODRow(this.faceFinanceDataSet.PERIOD.NewPERIODRow());
                this.pERIODBindingSource.MoveLast();
            }
        }

        /// <summary>
        /// Writes the chosen schedule into the current row and refuses to save when the active mode
        /// has nothing picked. Otherwise it commits the row and saves it.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            bool check = true;
            DataRowView current = (DataRowView)this.pERIODBindingSource.Current;
            // IND starts at 6 (every N days) and the branches below overwrite it. The handlers
            // never leave chkNed and chkPer both checked, so at most one branch applies.
            current["IND"] = 6;
            if (this.chkNed.Checked)
            {
                if (this.WeeksList.GetItemChecked(0))
                {
                    current["MON"] = 1;
                }
                else
                {
                    current["MON"] = 0;
                }
                if (this.WeeksList.GetItemChecked(1))
                {
                    current["TUE"] = 1;
                }
                else
                {
                    current["TUE"] = 0;
                }
                if (this.WeeksList.GetItemChecked(2))
                {
                    current["WED"] = 1;
                }
                else
                {
                    current["WED"] = 0;
                }
                if (this.WeeksList.GetItemChecked(3))
                {
                    current["THU"] = 1;
                }
                else
                {
                    current["THU"] = 0;
                }
                if (this.WeeksList.GetItemChecked(4))
                {
                    current["FRI"] = 1;
                }
                else
                {
                    current["FRI"] = 0;
                }
                if (this.WeeksList.GetItemChecked(5))
                {
                    current["SAT"] = 1;
                }
                else
                {
                    current["SAT"] = 0;
                }
                if (this.WeeksList.GetItemChecked(6))
                {
                    current["SUN"] = 1;
                }
                else
                {
                    current["SUN"] = 0;
                }
                current["IND"] = 5;
                // With no weekday checked the period never recurs, so saving is refused as in the
                // period mode.
                if (this.WeeksList.CheckedItems.Count == 0)
                {
                    check = false;
                    MessageBox.Show("Выберете период перед сохранением!", "Внимание!");
                }
            }
            if (this.chkPer.Checked)
            {
                current["MON"] = 0;
                current["TUE"] = 0;
                current["WED"] = 0;
                current["THU"] = 0;
                current["FRI"] = 0;
                current["SAT"] = 0;
                current["SUN"] = 0;
                // chkPerList_ItemCheck keeps at most one item checked, so the loop leaves IND at
                // that item's index; ticking the third item gives IND = 2.
                for (int i = 0; i <= 4; i++)
                {
                    if (this.chkPerList.GetItemChecked(i))
                    {
                        current["IND"] = i;
                    }
                }
                // An IND still at 6 means no item was checked, since the loop writes only values 0
                // to 4.
                if (Convert.ToInt32(current["IND"]) == 6)
                {
                    check = false;
                    MessageBox.Show("Выберете период перед сохранением!", "Внимание!");
                }
            }
            if (check)
            {
                // Validate pushes pending control edits such as TITLE and PER into the row, and
                // EndEdit commits it before UpdateAll writes it. The RowUpdated handler is
                // attached first so that OnRowUpdated runs during that write.
                this.Validate();
                this.pERIODBindingSource.EndEdit();
                this.pERIODTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.OnRowUpdated);
                this.tableAdapterManager.UpdateAll(this.faceFinanceDataSet);
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult stays None, so FormClosing cancels the close.
                base.DialogResult = DialogResult.None;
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
        /// Besides layout, this binds txtPerNm to TITLE and numDays to PER. It leaves butOk without
        /// a DialogResult, so butOk_Click decides whether the form closes. It also gives the
        /// adapter manager only the PERIOD adapter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPeriod));
            this.panExt = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.faceFinanceDataSet = new FaceFinanceDataSet();
            this.pERIODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pERIODTableAdapter = new FaceFinanceDataSetTableAdapters.PERIODTableAdapter();
            this.tableAdapterManager = new FaceFinanceDataSetTableAdapters.TableAdapterManager();
            this.panPeriod = new System.Windows.Forms.Panel();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.chkPerList = new System.Windows.Forms.CheckedListBox();
            this.WeeksList = new System.Windows.Forms.CheckedListBox();
            this.chkPer = new System.Windows.Forms.CheckBox();
            this.labdays = new System.Windows.Forms.Label();
            this.labrep = new System.Windows.Forms.Label();
            this.numDays = new System.Windows.Forms.NumericUpDown();
            this.chkNed = new System.Windows.Forms.CheckBox();
            this.txtPerNm = new System.Windows.Forms.TextBox();
            this.labper = new System.Windows.Forms.Label();
            this.panExt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pERIODBindingSource)).BeginInit();
            this.panPeriod.SuspendLayout();
            this.pnlDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.SuspendLayout();
            // 
            // panExt
            // 
            this.panExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panExt.Controls.Add(this.butCancel);
            this.panExt.Controls.Add(this.butOk);
            this.panExt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panExt.Location = new System.Drawing.Point(0, 264);
            this.panExt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panExt.Name = "panExt";
            this.panExt.Size = new System.Drawing.Size(482, 34);
            this.panExt.TabIndex = 1;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.White;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.butCancel.Image = global::FaceFinance.Properties.Resources.cancel;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(340, 0);
            this.butCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(140, 32);
            this.butCancel.TabIndex = 1;
            this.butCancel.TabStop = false;
            this.butCancel.Text = "Отмена";
            this.butCancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.butOk.Image = global::FaceFinance.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.TabStop = false;
            this.butOk.Text = "Добавить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // faceFinanceDataSet
            // 
            this.faceFinanceDataSet.DataSetName = "MailSenderDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pERIODBindingSource
            // 
            this.pERIODBindingSource.DataMember = "PERIOD";
            this.pERIODBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // pERIODTableAdapter
            // 
            this.pERIODTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CATEGORYSTableAdapter = null;
            this.tableAdapterManager.DOCSTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.EXCHANGESTableAdapter = null;
            this.tableAdapterManager.PERIODTableAdapter = this.pERIODTableAdapter;
            this.tableAdapterManager.PLANSTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RATESTableAdapter = null;
            this.tableAdapterManager.SCHETTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            // 
            // panPeriod
            // 
            this.panPeriod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPeriod.Controls.Add(this.pnlDown);
            this.panPeriod.Controls.Add(this.chkPer);
            this.panPeriod.Controls.Add(this.labdays);
            this.panPeriod.Controls.Add(this.labrep);
            this.panPeriod.Controls.Add(this.numDays);
            this.panPeriod.Controls.Add(this.chkNed);
            this.panPeriod.Controls.Add(this.txtPerNm);
            this.panPeriod.Controls.Add(this.labper);
            this.panPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPeriod.Location = new System.Drawing.Point(0, 0);
            this.panPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPeriod.Name = "panPeriod";
            this.panPeriod.Size = new System.Drawing.Size(482, 264);
            this.panPeriod.TabIndex = 0;
            // 
            // pnlDown
            // 
            this.pnlDown.Controls.Add(this.chkPerList);
            this.pnlDown.Controls.Add(this.WeeksList);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 98);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(480, 164);
            this.pnlDown.TabIndex = 17;
            // 
            // chkPerList
            // 
            this.chkPerList.BackColor = System.Drawing.Color.AliceBlue;
            this.chkPerList.CheckOnClick = true;
            this.chkPerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPerList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkPerList.FormattingEnabled = true;
            this.chkPerList.Items.AddRange(new object[] {
            "Раз в месяц",
            "Раз в два месяца",
            "Раз в три месяца",
            "Раз в пол года",
            "Раз в год"});
            this.chkPerList.Location = new System.Drawing.Point(0, 0);
            this.chkPerList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPerList.Name = "chkPerList";
            this.chkPerList.Size = new System.Drawing.Size(480, 164);
            this.chkPerList.TabIndex = 6;
            this.chkPerList.Visible = false;
            this.chkPerList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkPerList_ItemCheck);
            // 
            // WeeksList
            // 
            this.WeeksList.BackColor = System.Drawing.Color.AliceBlue;
            this.WeeksList.CheckOnClick = true;
            this.WeeksList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeeksList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WeeksList.FormattingEnabled = true;
            this.WeeksList.Items.AddRange(new object[] {
            "Понедельник",
            "Вторник",
            "Среда",
            "Четверг",
            "Пятница",
            "Суббота",
            "Воскресенье"});
            this.WeeksList.Location = new System.Drawing.Point(0, 0);
            this.WeeksList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WeeksList.Name = "WeeksList";
            this.WeeksList.Size = new System.Drawing.Size(480, 164);
            this.WeeksList.TabIndex = 5;
            this.WeeksList.Visible = false;
            // 
            // chkPer
            // 
            this.chkPer.AutoSize = true;
            this.chkPer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkPer.Location = new System.Drawing.Point(136, 72);
            this.chkPer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPer.Name = "chkPer";
            this.chkPer.Size = new System.Drawing.Size(103, 20);
            this.chkPer.TabIndex = 3;
            this.chkPer.Text = "По периодам";
            this.chkPer.UseVisualStyleBackColor = true;
            this.chkPer.CheckedChanged += new System.EventHandler(this.chkPer_CheckedChanged);
            // 
            // labdays
            // 
            this.labdays.AutoSize = true;
            this.labdays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labdays.Location = new System.Drawing.Point(244, 40);
            this.labdays.Name = "labdays";
            this.labdays.Size = new System.Drawing.Size(74, 16);
            this.labdays.TabIndex = 16;
            this.labdays.Text = "день(дней)";
            // 
            // labrep
            // 
            this.labrep.AutoSize = true;
            this.labrep.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labrep.Location = new System.Drawing.Point(21, 40);
            this.labrep.Name = "labrep";
            this.labrep.Size = new System.Drawing.Size(137, 16);
            this.labrep.TabIndex = 15;
            this.labrep.Text = "Повторять каждый(е)";
            // 
            // numDays
            // 
            this.numDays.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pERIODBindingSource, "PER", true));
            this.numDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numDays.Location = new System.Drawing.Point(164, 37);
            this.numDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numDays.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(72, 23);
            this.numDays.TabIndex = 1;
            // 
            // chkNed
            // 
            this.chkNed.AutoSize = true;
            this.chkNed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkNed.Location = new System.Drawing.Point(9, 72);
            this.chkNed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNed.Name = "chkNed";
            this.chkNed.Size = new System.Drawing.Size(121, 20);
            this.chkNed.TabIndex = 2;
            this.chkNed.Text = "По дням недели";
            this.chkNed.UseVisualStyleBackColor = true;
            this.chkNed.CheckedChanged += new System.EventHandler(this.chkNed_CheckedChanged);
            // 
            // txtPerNm
            // 
            this.txtPerNm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pERIODBindingSource, "TITLE", true));
            this.txtPerNm.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtPerNm.Location = new System.Drawing.Point(164, 6);
            this.txtPerNm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPerNm.MaxLength = 20;
            this.txtPerNm.Name = "txtPerNm";
            this.txtPerNm.Size = new System.Drawing.Size(305, 23);
            this.txtPerNm.TabIndex = 0;
            // 
            // labper
            // 
            this.labper.AutoSize = true;
            this.labper.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labper.Location = new System.Drawing.Point(6, 9);
            this.labper.Name = "labper";
            this.labper.Size = new System.Drawing.Size(152, 16);
            this.labper.TabIndex = 10;
            this.labper.Text = "Наименование периода:";
            // 
            // AddPeriod
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(482, 298);
            this.Controls.Add(this.panPeriod);
            this.Controls.Add(this.panExt);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AddPeriod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавить период";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddPeriod_FormClosing);
            this.Load += new System.EventHandler(this.AddPeriod_Load);
            this.panExt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pERIODBindingSource)).EndInit();
            this.panPeriod.ResumeLayout(false);
            this.panPeriod.PerformLayout();
            this.pnlDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Copies the row's stored schedule back into the controls. A null IND or an IND of 6
        /// leaves the default every-N-days view, with numDays showing PER through its binding.
        /// </summary>
        private void loadPeriod()
        {
            DataRowView current = (DataRowView)this.pERIODBindingSource.Current;
            if (!Convert.IsDBNull(current["IND"]))
            {
                switch (Convert.ToInt32(current["IND"]))
                {
                    case 6:
                        return;

                    case 5:
                        // Checking the box first runs chkNed_CheckedChanged, which shows WeeksList
                        // and zeroes numDays, and then the days are ticked.
                        this.chkNed.Checked = true;
                        if (!Convert.IsDBNull(current["MON"]))
                        {
                            this.WeeksList.SetItemChecked(0, Convert.ToBoolean(current["MON"]));
                        }
                        if (!Convert.IsDBNull(current["TUE"]))
                        {
                            this.WeeksList.SetItemChecked(1, Convert.ToBoolean(current["TUE"]));
                        }
                        if (!Convert.IsDBNull(current["WED"]))
                        {
                            this.WeeksList.SetItemChecked(2, Convert.ToBoolean(current["WED"]));
                        }
                        if (!Convert.IsDBNull(current["THU"]))
                        {
                            this.WeeksList.SetItemChecked(3, Convert.ToBoolean(current["THU"]));
                        }
                        if (!Convert.IsDBNull(current["FRI"]))
                        {
                            this.WeeksList.SetItemChecked(4, Convert.ToBoolean(current["FRI"]));
                        }
                        if (!Convert.IsDBNull(current["SAT"]))
                        {
                            this.WeeksList.SetItemChecked(5, Convert.ToBoolean(current["SAT"]));
                        }
                        if (!Convert.IsDBNull(current["SUN"]))
                        {
                            this.WeeksList.SetItemChecked(6, Convert.ToBoolean(current["SUN"]));
                        }
                        return;
                }
                // Any other IND reaches here. Checking chkPer runs its handler, which hides the
                // day count and shows chkPerList. The loop then ticks the item whose index equals
                // IND, so IND = 3 ticks the fourth item, and values outside 0 to 4 tick none.
                this.chkPer.Checked = true;
                for (int i = 0; i < 5; i++)
                {
                    if (i == Convert.ToInt32(current["IND"]))
                    {
                        this.chkPerList.SetItemChecked(i, true);
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the SQL Server Compact adapter for each row that UpdateAll writes. For an
        /// insert, the ID comes from the adapter's GetIDPeriod query rather than from the row; for
        /// other statements, the row's own PERIOD_ID is used.
        /// </summary>
        private void OnRowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                this.period = this.pERIODTableAdapter.GetIDPeriod();
            }
            else
            {
                this.period = e.Row["PERIOD_ID"];
            }
        }

        /// <summary>
        /// Unchecking clears all five items, hides the list, and brings back the day count only if
        /// the weekday mode is also off. Checking unchecks chkNed, whose handler clears WeeksList;
        /// because chkPer is already checked at that point, the day count stays hidden.
        /// </summary>
        private void chkPer_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkPer.Checked)
            {
                this.chkPerList.SetItemChecked(0, false);
                this.chkPerList.SetItemChecked(1, false);
                this.chkPerList.SetItemChecked(2, false);
                this.chkPerList.SetItemChecked(3, false);
                this.chkPerList.SetItemChecked(4, false);
                if (!this.chkNed.Checked)
                {
                    this.labrep.Visible = true;
                    this.labdays.Visible = true;
                    this.numDays.Visible = true;
                }
                this.chkPerList.Visible = false;
            }
            else
            {
                this.numDays.Value = 0;
                this.chkNed.Checked = false;
                this.labrep.Visible = false;
                this.labdays.Visible = false;
                this.numDays.Visible = false;
                this.chkPerList.Visible = true;
            }
        }

        /// <summary>
        /// Same pattern as chkPer_CheckedChanged, for the weekday list. Clearing all seven days on
        /// uncheck means butOk_Click reads an empty list if this mode is picked again later.
        /// </summary>
        private void chkNed_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkNed.Checked)
            {
                this.WeeksList.SetItemChecked(0, false);
                this.WeeksList.SetItemChecked(1, false);
                this.WeeksList.SetItemChecked(2, false);
                this.WeeksList.SetItemChecked(3, false);
                this.WeeksList.SetItemChecked(4, false);
                this.WeeksList.SetItemChecked(5, false);
                this.WeeksList.SetItemChecked(6, false);
                if (!this.chkPer.Checked)
                {
                    this.labrep.Visible = true;
                    this.labdays.Visible = true;
                    this.numDays.Visible = true;
                }
                this.WeeksList.Visible = false;
            }
            else
            {
                this.numDays.Value = 0;
                this.chkPer.Checked = false;
                this.labrep.Visible = false;
                this.labdays.Visible = false;
                this.numDays.Visible = false;
                this.WeeksList.Visible = true;
            }
        }

        /// <summary>
        /// Makes chkPerList allow only one choice. ItemCheck fires before the clicked item changes,
        /// so the others are cleared first, and their own ItemCheck events carry Unchecked and
        /// return at once. For example, with item 1 checked, clicking item 3 unchecks item 1 and
        /// then checks item 3.
        /// </summary>
        private void chkPerList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                for (int i = 0; i <= 4; i++)
                {
                    if (i != e.Index)
                    {
                        this.chkPerList.SetItemChecked(i, false);
                    }
                }
            }
        }

    }
}
