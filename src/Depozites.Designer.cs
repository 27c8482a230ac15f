namespace FaceFinance
{
    partial class Depozites
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Depozites));
            this.pnlUp = new System.Windows.Forms.Panel();
            this.sc = new System.Windows.Forms.SplitContainer();
            this.pnlResultTab = new System.Windows.Forms.Panel();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.Summa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Procent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProcentMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.toolProcent = new System.Windows.Forms.ToolStripTextBox();
            this.toollbProcent = new System.Windows.Forms.ToolStripLabel();
            this.toolSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolPopolneniy = new System.Windows.Forms.ToolStripTextBox();
            this.toollbPopolneniy = new System.Windows.Forms.ToolStripLabel();
            this.toolSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSummaEnd = new System.Windows.Forms.ToolStripTextBox();
            this.toollbSummaEnd = new System.Windows.Forms.ToolStripLabel();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.lbSchet = new System.Windows.Forms.Label();
            this.cbxSchet = new System.Windows.Forms.ComboBox();
            this.sCHETBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faceFinanceDataSet = new FaceFinance.FaceFinanceDataSet();
            this.butImport = new System.Windows.Forms.Button();
            this.lbDovlog = new System.Windows.Forms.Label();
            this.numDovlog = new System.Windows.Forms.NumericUpDown();
            this.rbBezKapital = new System.Windows.Forms.RadioButton();
            this.rbKapital = new System.Windows.Forms.RadioButton();
            this.lbDateOpen = new System.Windows.Forms.Label();
            this.dtOpen = new System.Windows.Forms.DateTimePicker();
            this.cbProcentSett = new System.Windows.Forms.CheckBox();
            this.cbMonth = new System.Windows.Forms.CheckBox();
            this.cbDay = new System.Windows.Forms.CheckBox();
            this.lbSummaNeed = new System.Windows.Forms.Label();
            this.numSummaNeed = new System.Windows.Forms.NumericUpDown();
            this.butRaschet = new System.Windows.Forms.Button();
            this.lbProcent = new System.Windows.Forms.Label();
            this.numProcent = new System.Windows.Forms.NumericUpDown();
            this.lbKolMonth = new System.Windows.Forms.Label();
            this.numKolPer = new System.Windows.Forms.NumericUpDown();
            this.lbSumPer = new System.Windows.Forms.Label();
            this.numSummaPer = new System.Windows.Forms.NumericUpDown();
            this.lbSumBegin = new System.Windows.Forms.Label();
            this.numSumma = new System.Windows.Forms.NumericUpDown();
            this.gbProcentSett = new System.Windows.Forms.GroupBox();
            this.dgSettingProc = new System.Windows.Forms.DataGridView();
            this.SummaSet = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.ProcentSet = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.sCHETTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.SCHETTableAdapter();
            this.tableAdapterManager = new FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager();
            this.dOCSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.DOCSTableAdapter();
            this.dOCSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter();
            this.cATEGORYSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cATEGORYSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter();
            this.chkTask = new System.Windows.Forms.CheckBox();
            this.chkMail = new System.Windows.Forms.CheckBox();
            this.tASKSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tASKSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.TASKSTableAdapter();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.USERSTableAdapter();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc)).BeginInit();
            this.sc.Panel1.SuspendLayout();
            this.sc.Panel2.SuspendLayout();
            this.sc.SuspendLayout();
            this.pnlResultTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.ts.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDovlog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSummaNeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKolPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSummaPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSumma)).BeginInit();
            this.gbProcentSett.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSettingProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUp
            // 
            this.pnlUp.Controls.Add(this.sc);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(782, 440);
            this.pnlUp.TabIndex = 0;
            // 
            // sc
            // 
            this.sc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc.Location = new System.Drawing.Point(0, 0);
            this.sc.Name = "sc";
            this.sc.Panel1.Controls.Add(this.pnlResultTab);
            this.sc.Panel1.Controls.Add(this.ts);
            this.sc.Panel1.Controls.Add(this.pnlSettings);
            this.sc.Panel2.Controls.Add(this.gbProcentSett);
            this.sc.Panel2Collapsed = true;
            this.sc.Size = new System.Drawing.Size(782, 440);
            this.sc.SplitterDistance = 753;
            this.sc.TabIndex = 1;
            // 
            // pnlResultTab
            // 
            this.pnlResultTab.Controls.Add(this.dgResult);
            this.pnlResultTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResultTab.Location = new System.Drawing.Point(0, 0);
            this.pnlResultTab.Name = "pnlResultTab";
            this.pnlResultTab.Size = new System.Drawing.Size(390, 415);
            this.pnlResultTab.TabIndex = 5;
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToResizeColumns = false;
            this.dgResult.AllowUserToResizeRows = false;
            this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgResult.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Summa,
            this.Month,
            this.Procent,
            this.ProcentMonth});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgResult.Location = new System.Drawing.Point(0, 0);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(390, 415);
            this.dgResult.TabIndex = 1;
            // 
            // Summa
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0,00";
            this.Summa.DefaultCellStyle = dataGridViewCellStyle3;
            this.Summa.HeaderText = "Сумма вклада";
            this.Summa.Name = "Summa";
            this.Summa.ReadOnly = true;
            this.Summa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Month
            // 
            this.Month.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            this.Month.DefaultCellStyle = dataGridViewCellStyle4;
            this.Month.HeaderText = "Месяц";
            this.Month.Name = "Month";
            this.Month.ReadOnly = true;
            this.Month.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Month.Width = 53;
            // 
            // Procent
            // 
            this.Procent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0,000";
            this.Procent.DefaultCellStyle = dataGridViewCellStyle5;
            this.Procent.HeaderText = "Ставка %";
            this.Procent.Name = "Procent";
            this.Procent.ReadOnly = true;
            this.Procent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Procent.Width = 77;
            // 
            // ProcentMonth
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0,00";
            this.ProcentMonth.DefaultCellStyle = dataGridViewCellStyle6;
            this.ProcentMonth.HeaderText = "Начислено %";
            this.ProcentMonth.Name = "ProcentMonth";
            this.ProcentMonth.ReadOnly = true;
            this.ProcentMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ts
            // 
            this.ts.BackColor = System.Drawing.Color.White;
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolProcent,
            this.toollbProcent,
            this.toolSep2,
            this.toolPopolneniy,
            this.toollbPopolneniy,
            this.toolSep1,
            this.toolSummaEnd,
            this.toollbSummaEnd});
            this.ts.Location = new System.Drawing.Point(0, 415);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(390, 25);
            this.ts.TabIndex = 3;
            // 
            // toolProcent
            // 
            this.toolProcent.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolProcent.BackColor = System.Drawing.SystemColors.Info;
            this.toolProcent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolProcent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolProcent.Name = "toolProcent";
            this.toolProcent.ReadOnly = true;
            this.toolProcent.Size = new System.Drawing.Size(60, 25);
            this.toolProcent.Text = "0,00";
            this.toolProcent.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toollbProcent
            // 
            this.toollbProcent.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toollbProcent.Name = "toollbProcent";
            this.toollbProcent.Size = new System.Drawing.Size(15, 22);
            this.toollbProcent.Text = "%";
            // 
            // toolSep2
            // 
            this.toolSep2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSep2.Name = "toolSep2";
            this.toolSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolPopolneniy
            // 
            this.toolPopolneniy.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolPopolneniy.BackColor = System.Drawing.SystemColors.Info;
            this.toolPopolneniy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolPopolneniy.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolPopolneniy.Name = "toolPopolneniy";
            this.toolPopolneniy.ReadOnly = true;
            this.toolPopolneniy.Size = new System.Drawing.Size(70, 25);
            this.toolPopolneniy.Text = "0,00";
            this.toolPopolneniy.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toollbPopolneniy
            // 
            this.toollbPopolneniy.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toollbPopolneniy.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toollbPopolneniy.Name = "toollbPopolneniy";
            this.toollbPopolneniy.Size = new System.Drawing.Size(67, 22);
            this.toollbPopolneniy.Text = "Пополнено:";
            // 
            // toolSep1
            // 
            this.toolSep1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSep1.Name = "toolSep1";
            this.toolSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolSummaEnd
            // 
            this.toolSummaEnd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSummaEnd.BackColor = System.Drawing.SystemColors.Info;
            this.toolSummaEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolSummaEnd.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolSummaEnd.Name = "toolSummaEnd";
            this.toolSummaEnd.ReadOnly = true;
            this.toolSummaEnd.Size = new System.Drawing.Size(100, 25);
            this.toolSummaEnd.Text = "0,00";
            this.toolSummaEnd.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toollbSummaEnd
            // 
            this.toollbSummaEnd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toollbSummaEnd.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toollbSummaEnd.Name = "toollbSummaEnd";
            this.toollbSummaEnd.Size = new System.Drawing.Size(41, 22);
            this.toollbSummaEnd.Text = "Итого:";
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.Controls.Add(this.gbSettings);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSettings.Location = new System.Drawing.Point(390, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(392, 440);
            this.pnlSettings.TabIndex = 4;
            // 
            // gbSettings
            // 
            this.gbSettings.BackColor = System.Drawing.Color.AliceBlue;
            this.gbSettings.Controls.Add(this.chkMail);
            this.gbSettings.Controls.Add(this.chkTask);
            this.gbSettings.Controls.Add(this.lbSchet);
            this.gbSettings.Controls.Add(this.cbxSchet);
            this.gbSettings.Controls.Add(this.butImport);
            this.gbSettings.Controls.Add(this.lbDovlog);
            this.gbSettings.Controls.Add(this.numDovlog);
            this.gbSettings.Controls.Add(this.rbBezKapital);
            this.gbSettings.Controls.Add(this.rbKapital);
            this.gbSettings.Controls.Add(this.lbDateOpen);
            this.gbSettings.Controls.Add(this.dtOpen);
            this.gbSettings.Controls.Add(this.cbProcentSett);
            this.gbSettings.Controls.Add(this.cbMonth);
            this.gbSettings.Controls.Add(this.cbDay);
            this.gbSettings.Controls.Add(this.lbSummaNeed);
            this.gbSettings.Controls.Add(this.numSummaNeed);
            this.gbSettings.Controls.Add(this.butRaschet);
            this.gbSettings.Controls.Add(this.lbProcent);
            this.gbSettings.Controls.Add(this.numProcent);
            this.gbSettings.Controls.Add(this.lbKolMonth);
            this.gbSettings.Controls.Add(this.numKolPer);
            this.gbSettings.Controls.Add(this.lbSumPer);
            this.gbSettings.Controls.Add(this.numSummaPer);
            this.gbSettings.Controls.Add(this.lbSumBegin);
            this.gbSettings.Controls.Add(this.numSumma);
            this.gbSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbSettings.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gbSettings.Location = new System.Drawing.Point(0, 0);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(390, 438);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Настройка вклада";
            // 
            // lbSchet
            // 
            this.lbSchet.AutoSize = true;
            this.lbSchet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSchet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSchet.Location = new System.Drawing.Point(31, 370);
            this.lbSchet.Name = "lbSchet";
            this.lbSchet.Size = new System.Drawing.Size(55, 19);
            this.lbSchet.TabIndex = 17;
            this.lbSchet.Text = "Счет:";
            // 
            // cbxSchet
            // 
            this.cbxSchet.DataSource = this.sCHETBindingSource;
            this.cbxSchet.DisplayMember = "TITLE";
            this.cbxSchet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSchet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxSchet.Location = new System.Drawing.Point(92, 366);
            this.cbxSchet.MaxDropDownItems = 6;
            this.cbxSchet.Name = "cbxSchet";
            this.cbxSchet.Size = new System.Drawing.Size(292, 27);
            this.cbxSchet.TabIndex = 18;
            this.cbxSchet.ValueMember = "SCHET_ID";
            // 
            // sCHETBindingSource
            // 
            this.sCHETBindingSource.DataMember = "SCHET";
            this.sCHETBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // faceFinanceDataSet
            // 
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // butImport
            // 
            this.butImport.BackColor = System.Drawing.Color.White;
            this.butImport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butImport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butImport.ForeColor = System.Drawing.Color.Green;
            this.butImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butImport.ImageIndex = 2;
            this.butImport.Location = new System.Drawing.Point(92, 399);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(181, 34);
            this.butImport.TabIndex = 16;
            this.butImport.Text = "Перенести на счет";
            this.butImport.UseVisualStyleBackColor = false;
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // lbDovlog
            // 
            this.lbDovlog.AutoSize = true;
            this.lbDovlog.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDovlog.Location = new System.Drawing.Point(37, 290);
            this.lbDovlog.Name = "lbDovlog";
            this.lbDovlog.Size = new System.Drawing.Size(236, 14);
            this.lbDovlog.TabIndex = 15;
            this.lbDovlog.Text = "Прекращение довложений (в месяцах):";
            // 
            // numDovlog
            // 
            this.numDovlog.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numDovlog.Location = new System.Drawing.Point(279, 282);
            this.numDovlog.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numDovlog.Name = "numDovlog";
            this.numDovlog.Size = new System.Drawing.Size(105, 30);
            this.numDovlog.TabIndex = 9;
            this.numDovlog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDovlog.Enter += new System.EventHandler(this.numDovlog_Enter);
            // 
            // rbBezKapital
            // 
            this.rbBezKapital.AutoSize = true;
            this.rbBezKapital.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbBezKapital.Location = new System.Drawing.Point(235, 24);
            this.rbBezKapital.Name = "rbBezKapital";
            this.rbBezKapital.Size = new System.Drawing.Size(153, 20);
            this.rbBezKapital.TabIndex = 13;
            this.rbBezKapital.Text = "без капитализации";
            this.rbBezKapital.UseVisualStyleBackColor = true;
            this.rbBezKapital.CheckedChanged += new System.EventHandler(this.rbBezKapital_CheckedChanged);
            // 
            // rbKapital
            // 
            this.rbKapital.AutoSize = true;
            this.rbKapital.Checked = true;
            this.rbKapital.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbKapital.Location = new System.Drawing.Point(84, 24);
            this.rbKapital.Name = "rbKapital";
            this.rbKapital.Size = new System.Drawing.Size(145, 20);
            this.rbKapital.TabIndex = 12;
            this.rbKapital.TabStop = true;
            this.rbKapital.Text = "с капитализацией";
            this.rbKapital.UseVisualStyleBackColor = true;
            this.rbKapital.CheckedChanged += new System.EventHandler(this.rbKapital_CheckedChanged);
            // 
            // lbDateOpen
            // 
            this.lbDateOpen.AutoSize = true;
            this.lbDateOpen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDateOpen.Location = new System.Drawing.Point(52, 56);
            this.lbDateOpen.Name = "lbDateOpen";
            this.lbDateOpen.Size = new System.Drawing.Size(137, 14);
            this.lbDateOpen.TabIndex = 11;
            this.lbDateOpen.Text = "Дата открытия вклада:";
            // 
            // dtOpen
            // 
            this.dtOpen.Location = new System.Drawing.Point(195, 51);
            this.dtOpen.Name = "dtOpen";
            this.dtOpen.Size = new System.Drawing.Size(189, 24);
            this.dtOpen.TabIndex = 0;
            // 
            // cbProcentSett
            // 
            this.cbProcentSett.AutoSize = true;
            this.cbProcentSett.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbProcentSett.Location = new System.Drawing.Point(86, 262);
            this.cbProcentSett.Name = "cbProcentSett";
            this.cbProcentSett.Size = new System.Drawing.Size(166, 18);
            this.cbProcentSett.TabIndex = 8;
            this.cbProcentSett.Text = "расширенные настройки";
            this.cbProcentSett.UseVisualStyleBackColor = true;
            this.cbProcentSett.CheckedChanged += new System.EventHandler(this.cbProcentSett_CheckedChanged);
            // 
            // cbMonth
            // 
            this.cbMonth.AutoSize = true;
            this.cbMonth.Checked = true;
            this.cbMonth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMonth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbMonth.Location = new System.Drawing.Point(173, 218);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(83, 18);
            this.cbMonth.TabIndex = 6;
            this.cbMonth.Text = "в месяцах";
            this.cbMonth.UseVisualStyleBackColor = true;
            this.cbMonth.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbDay
            // 
            this.cbDay.AutoSize = true;
            this.cbDay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbDay.Location = new System.Drawing.Point(86, 218);
            this.cbDay.Name = "cbDay";
            this.cbDay.Size = new System.Drawing.Size(63, 18);
            this.cbDay.TabIndex = 5;
            this.cbDay.Text = "в днях";
            this.cbDay.UseVisualStyleBackColor = true;
            this.cbDay.CheckedChanged += new System.EventHandler(this.cbDay_CheckedChanged);
            // 
            // lbSummaNeed
            // 
            this.lbSummaNeed.AutoSize = true;
            this.lbSummaNeed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSummaNeed.Location = new System.Drawing.Point(63, 127);
            this.lbSummaNeed.Name = "lbSummaNeed";
            this.lbSummaNeed.Size = new System.Drawing.Size(126, 14);
            this.lbSummaNeed.TabIndex = 9;
            this.lbSummaNeed.Text = "Необходимая сумма:";
            // 
            // numSummaNeed
            // 
            this.numSummaNeed.DecimalPlaces = 2;
            this.numSummaNeed.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numSummaNeed.Location = new System.Drawing.Point(195, 119);
            this.numSummaNeed.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numSummaNeed.Name = "numSummaNeed";
            this.numSummaNeed.Size = new System.Drawing.Size(189, 30);
            this.numSummaNeed.TabIndex = 2;
            this.numSummaNeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSummaNeed.Enter += new System.EventHandler(this.numSummaNeed_Enter);
            // 
            // butRaschet
            // 
            this.butRaschet.BackColor = System.Drawing.Color.White;
            this.butRaschet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butRaschet.ForeColor = System.Drawing.Color.Green;
            this.butRaschet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butRaschet.ImageIndex = 0;
            this.butRaschet.Location = new System.Drawing.Point(279, 399);
            this.butRaschet.Name = "butRaschet";
            this.butRaschet.Size = new System.Drawing.Size(105, 34);
            this.butRaschet.TabIndex = 10;
            this.butRaschet.Text = "Рассчитать";
            this.butRaschet.UseVisualStyleBackColor = false;
            this.butRaschet.Click += new System.EventHandler(this.butRaschet_Click);
            // 
            // lbProcent
            // 
            this.lbProcent.AutoSize = true;
            this.lbProcent.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbProcent.Location = new System.Drawing.Point(70, 243);
            this.lbProcent.Name = "lbProcent";
            this.lbProcent.Size = new System.Drawing.Size(203, 16);
            this.lbProcent.TabIndex = 7;
            this.lbProcent.Text = "Годовая процентная ставка:";
            // 
            // numProcent
            // 
            this.numProcent.DecimalPlaces = 2;
            this.numProcent.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numProcent.Location = new System.Drawing.Point(279, 236);
            this.numProcent.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numProcent.Name = "numProcent";
            this.numProcent.Size = new System.Drawing.Size(105, 30);
            this.numProcent.TabIndex = 7;
            this.numProcent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numProcent.Enter += new System.EventHandler(this.numProcent_Enter);
            // 
            // lbKolMonth
            // 
            this.lbKolMonth.AutoSize = true;
            this.lbKolMonth.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbKolMonth.Location = new System.Drawing.Point(6, 198);
            this.lbKolMonth.Name = "lbKolMonth";
            this.lbKolMonth.Size = new System.Drawing.Size(267, 16);
            this.lbKolMonth.TabIndex = 5;
            this.lbKolMonth.Text = "Срок размещения денежных средств:";
            // 
            // numKolPer
            // 
            this.numKolPer.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numKolPer.Location = new System.Drawing.Point(279, 191);
            this.numKolPer.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numKolPer.Name = "numKolPer";
            this.numKolPer.Size = new System.Drawing.Size(105, 30);
            this.numKolPer.TabIndex = 4;
            this.numKolPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numKolPer.Enter += new System.EventHandler(this.numKolPer_Enter);
            // 
            // lbSumPer
            // 
            this.lbSumPer.AutoSize = true;
            this.lbSumPer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSumPer.Location = new System.Drawing.Point(24, 163);
            this.lbSumPer.Name = "lbSumPer";
            this.lbSumPer.Size = new System.Drawing.Size(165, 14);
            this.lbSumPer.TabIndex = 3;
            this.lbSumPer.Text = "Ежемесячное пополнение:";
            // 
            // numSummaPer
            // 
            this.numSummaPer.DecimalPlaces = 2;
            this.numSummaPer.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numSummaPer.Location = new System.Drawing.Point(195, 155);
            this.numSummaPer.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numSummaPer.Name = "numSummaPer";
            this.numSummaPer.Size = new System.Drawing.Size(189, 30);
            this.numSummaPer.TabIndex = 3;
            this.numSummaPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSummaPer.Enter += new System.EventHandler(this.numSummaPer_Enter);
            // 
            // lbSumBegin
            // 
            this.lbSumBegin.AutoSize = true;
            this.lbSumBegin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSumBegin.Location = new System.Drawing.Point(56, 90);
            this.lbSumBegin.Name = "lbSumBegin";
            this.lbSumBegin.Size = new System.Drawing.Size(133, 16);
            this.lbSumBegin.TabIndex = 1;
            this.lbSumBegin.Text = "Начальная сумма:";
            // 
            // numSumma
            // 
            this.numSumma.DecimalPlaces = 2;
            this.numSumma.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numSumma.Location = new System.Drawing.Point(195, 83);
            this.numSumma.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numSumma.Name = "numSumma";
            this.numSumma.Size = new System.Drawing.Size(189, 30);
            this.numSumma.TabIndex = 1;
            this.numSumma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSumma.Enter += new System.EventHandler(this.numSumma_Enter);
            // 
            // gbProcentSett
            // 
            this.gbProcentSett.Controls.Add(this.dgSettingProc);
            this.gbProcentSett.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProcentSett.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gbProcentSett.Location = new System.Drawing.Point(0, 0);
            this.gbProcentSett.Name = "gbProcentSett";
            this.gbProcentSett.Size = new System.Drawing.Size(96, 100);
            this.gbProcentSett.TabIndex = 1;
            this.gbProcentSett.TabStop = false;
            this.gbProcentSett.Text = "Настройка % ставки";
            // 
            // dgSettingProc
            // 
            this.dgSettingProc.AllowUserToResizeColumns = false;
            this.dgSettingProc.AllowUserToResizeRows = false;
            this.dgSettingProc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSettingProc.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSettingProc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgSettingProc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgSettingProc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SummaSet,
            this.ProcentSet});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSettingProc.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgSettingProc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSettingProc.Location = new System.Drawing.Point(3, 17);
            this.dgSettingProc.MultiSelect = false;
            this.dgSettingProc.Name = "dgSettingProc";
            this.dgSettingProc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgSettingProc.Size = new System.Drawing.Size(90, 80);
            this.dgSettingProc.TabIndex = 1;
            // 
            // SummaSet
            // 
            this.SummaSet.DecimalPlaces = 2;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0,00";
            this.SummaSet.DefaultCellStyle = dataGridViewCellStyle9;
            this.SummaSet.HeaderText = "От суммы";
            this.SummaSet.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.SummaSet.Name = "SummaSet";
            this.SummaSet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SummaSet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ProcentSet
            // 
            this.ProcentSet.DecimalPlaces = 2;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0,00";
            this.ProcentSet.DefaultCellStyle = dataGridViewCellStyle10;
            this.ProcentSet.HeaderText = "Ставка %";
            this.ProcentSet.Name = "ProcentSet";
            this.ProcentSet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // sCHETTableAdapter
            // 
            this.sCHETTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CATEGORYSFLTTableAdapter = null;
            this.tableAdapterManager.CATEGORYSTableAdapter = null;
            this.tableAdapterManager.DOCSTableAdapter = this.dOCSTableAdapter;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.EXCHANGESTableAdapter = null;
            this.tableAdapterManager.PERIODTableAdapter = null;
            this.tableAdapterManager.PLANSTableAdapter = null;
            this.tableAdapterManager.PRODUCTFLTTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RATESTableAdapter = null;
            this.tableAdapterManager.SCHETTableAdapter = this.sCHETTableAdapter;
            this.tableAdapterManager.TASKSTableAdapter = this.tASKSTableAdapter;
            this.tableAdapterManager.UpdateOrder = FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            // 
            // dOCSTableAdapter
            // 
            this.dOCSTableAdapter.ClearBeforeFill = true;
            // 
            // dOCSBindingSource
            // 
            this.dOCSBindingSource.DataMember = "DOCS";
            this.dOCSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // cATEGORYSBindingSource
            // 
            this.cATEGORYSBindingSource.DataMember = "CATEGORYS";
            this.cATEGORYSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // cATEGORYSTableAdapter
            // 
            this.cATEGORYSTableAdapter.ClearBeforeFill = true;
            // 
            // chkTask
            // 
            this.chkTask.AutoSize = true;
            this.chkTask.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkTask.Location = new System.Drawing.Point(152, 318);
            this.chkTask.Name = "chkTask";
            this.chkTask.Size = new System.Drawing.Size(232, 18);
            this.chkTask.TabIndex = 19;
            this.chkTask.Text = "создать напоминания о начислении";
            this.chkTask.UseVisualStyleBackColor = true;
            this.chkTask.CheckedChanged += new System.EventHandler(this.chkTask_CheckedChanged);
            // 
            // chkMail
            // 
            this.chkMail.AutoSize = true;
            this.chkMail.Enabled = false;
            this.chkMail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkMail.Location = new System.Drawing.Point(239, 342);
            this.chkMail.Name = "chkMail";
            this.chkMail.Size = new System.Drawing.Size(145, 18);
            this.chkMail.TabIndex = 20;
            this.chkMail.Text = "отправлять на почту";
            this.chkMail.UseVisualStyleBackColor = true;
            // 
            // tASKSBindingSource
            // 
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // tASKSTableAdapter
            // 
            this.tASKSTableAdapter.ClearBeforeFill = true;
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // Depozites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(782, 440);
            this.Controls.Add(this.pnlUp);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Depozites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Калькулятор по вкладам";
            this.Load += new System.EventHandler(this.Depozites_Load);
            this.pnlUp.ResumeLayout(false);
            this.sc.Panel1.ResumeLayout(false);
            this.sc.Panel1.PerformLayout();
            this.sc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc)).EndInit();
            this.sc.ResumeLayout(false);
            this.pnlResultTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            // Mono sizes a tool strip text box to its text, not to its Size, so the totals were cut off
            // or empty; a minimum size keeps the designed one.
            this.toolProcent.TextBox.MinimumSize = this.toolProcent.Size;
            this.toolPopolneniy.TextBox.MinimumSize = this.toolPopolneniy.Size;
            this.toolSummaEnd.TextBox.MinimumSize = this.toolSummaEnd.Size;
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDovlog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSummaNeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKolPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSummaPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSumma)).EndInit();
            this.gbProcentSett.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSettingProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.SplitContainer sc;
        private System.Windows.Forms.Panel pnlResultTab;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn Summa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Month;
        private System.Windows.Forms.DataGridViewTextBoxColumn Procent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProcentMonth;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.Button butImport;
        private System.Windows.Forms.Label lbDovlog;
        private System.Windows.Forms.NumericUpDown numDovlog;
        private System.Windows.Forms.RadioButton rbBezKapital;
        private System.Windows.Forms.RadioButton rbKapital;
        private System.Windows.Forms.Label lbDateOpen;
        private System.Windows.Forms.DateTimePicker dtOpen;
        private System.Windows.Forms.CheckBox cbProcentSett;
        private System.Windows.Forms.CheckBox cbMonth;
        private System.Windows.Forms.CheckBox cbDay;
        private System.Windows.Forms.Label lbSummaNeed;
        private System.Windows.Forms.NumericUpDown numSummaNeed;
        private System.Windows.Forms.Button butRaschet;
        private System.Windows.Forms.Label lbProcent;
        private System.Windows.Forms.NumericUpDown numProcent;
        private System.Windows.Forms.Label lbKolMonth;
        private System.Windows.Forms.NumericUpDown numKolPer;
        private System.Windows.Forms.Label lbSumPer;
        private System.Windows.Forms.NumericUpDown numSummaPer;
        private System.Windows.Forms.Label lbSumBegin;
        private System.Windows.Forms.NumericUpDown numSumma;
        private System.Windows.Forms.GroupBox gbProcentSett;
        private System.Windows.Forms.DataGridView dgSettingProc;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn SummaSet;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn ProcentSet;
        private System.Windows.Forms.Label lbSchet;
        public System.Windows.Forms.ComboBox cbxSchet;
        private FaceFinanceDataSet faceFinanceDataSet;
        private System.Windows.Forms.BindingSource sCHETBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.SCHETTableAdapter sCHETTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.ToolStripTextBox toolProcent;
        private System.Windows.Forms.ToolStripLabel toollbProcent;
        private System.Windows.Forms.ToolStripSeparator toolSep2;
        private System.Windows.Forms.ToolStripTextBox toolPopolneniy;
        private System.Windows.Forms.ToolStripLabel toollbPopolneniy;
        private System.Windows.Forms.ToolStripSeparator toolSep1;
        private System.Windows.Forms.ToolStripTextBox toolSummaEnd;
        private System.Windows.Forms.ToolStripLabel toollbSummaEnd;
        private System.Windows.Forms.BindingSource dOCSBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.DOCSTableAdapter dOCSTableAdapter;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource cATEGORYSBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter cATEGORYSTableAdapter;
        private System.Windows.Forms.CheckBox chkTask;
        private System.Windows.Forms.CheckBox chkMail;
        private System.Windows.Forms.BindingSource tASKSBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
    }
}
