namespace FaceFinance
{
    partial class ReportsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsView));
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.rbSummaOut = new System.Windows.Forms.RadioButton();
            this.lbInfo = new System.Windows.Forms.Label();
            this.rbKol = new System.Windows.Forms.RadioButton();
            this.rbSummaIn = new System.Windows.Forms.RadioButton();
            this.butRefresh = new System.Windows.Forms.Button();
            this.lbProduct = new System.Windows.Forms.Label();
            this.lbCategory = new System.Windows.Forms.Label();
            this.cbxProduct = new System.Windows.Forms.ComboBox();
            this.pRODUCTFLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cATEGORYSFLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faceFinanceDataSet = new FaceFinance.FaceFinanceDataSet();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.lbPO = new System.Windows.Forms.Label();
            this.lbdtBeg = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.dtBeg = new System.Windows.Forms.DateTimePicker();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.pnlDocs = new System.Windows.Forms.Panel();
            this.dgDocs = new System.Windows.Forms.DataGridView();
            this.DT_TRN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kOLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUMMAINDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUMMAOUTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dOCSVIEWBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTotal = new System.Windows.Forms.ToolStrip();
            this.toolSALDO = new System.Windows.Forms.ToolStripTextBox();
            this.toollbSALDO = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSUM_OUT = new System.Windows.Forms.ToolStripTextBox();
            this.toollbSUM_OUT = new System.Windows.Forms.ToolStripLabel();
            this.toolSepTot = new System.Windows.Forms.ToolStripSeparator();
            this.toolSUM_IN = new System.Windows.Forms.ToolStripTextBox();
            this.toollbSUM_IN = new System.Windows.Forms.ToolStripLabel();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dOCSVIEWTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.DOCSVIEWTableAdapter();
            this.tableAdapterManager = new FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager();
            this.cATEGORYSFLTTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSFLTTableAdapter();
            this.pRODUCTFLTTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTFLTTableAdapter();
            this.lbSchet = new System.Windows.Forms.Label();
            this.cbxSchet = new System.Windows.Forms.ComboBox();
            this.sCHETBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sCHETTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.SCHETTableAdapter();
            this.pnlFilter.SuspendLayout();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTFLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSFLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
            this.pnlUp.SuspendLayout();
            this.pnlDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSVIEWBindingSource)).BeginInit();
            this.toolTotal.SuspendLayout();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFilter.Controls.Add(this.gbSettings);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(563, 141);
            this.pnlFilter.TabIndex = 0;
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(this.lbSchet);
            this.gbSettings.Controls.Add(this.cbxSchet);
            this.gbSettings.Controls.Add(this.rbSummaOut);
            this.gbSettings.Controls.Add(this.lbInfo);
            this.gbSettings.Controls.Add(this.rbKol);
            this.gbSettings.Controls.Add(this.rbSummaIn);
            this.gbSettings.Controls.Add(this.butRefresh);
            this.gbSettings.Controls.Add(this.lbProduct);
            this.gbSettings.Controls.Add(this.lbCategory);
            this.gbSettings.Controls.Add(this.cbxProduct);
            this.gbSettings.Controls.Add(this.cbxCategory);
            this.gbSettings.Controls.Add(this.lbPO);
            this.gbSettings.Controls.Add(this.lbdtBeg);
            this.gbSettings.Controls.Add(this.dtEnd);
            this.gbSettings.Controls.Add(this.dtBeg);
            this.gbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSettings.ForeColor = System.Drawing.Color.Green;
            this.gbSettings.Location = new System.Drawing.Point(0, 0);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(561, 139);
            this.gbSettings.TabIndex = 107;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Фильтр отбора";
            // 
            // rbSummaOut
            // 
            this.rbSummaOut.AutoSize = true;
            this.rbSummaOut.Location = new System.Drawing.Point(431, 83);
            this.rbSummaOut.Name = "rbSummaOut";
            this.rbSummaOut.Size = new System.Drawing.Size(97, 18);
            this.rbSummaOut.TabIndex = 24;
            this.rbSummaOut.Text = "по расходу";
            this.rbSummaOut.UseVisualStyleBackColor = true;
            this.rbSummaOut.CheckedChanged += new System.EventHandler(this.rbSummaOut_CheckedChanged);
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(416, 18);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(134, 14);
            this.lbInfo.TabIndex = 23;
            this.lbInfo.Text = "Настройка графика:";
            // 
            // rbKol
            // 
            this.rbKol.AutoSize = true;
            this.rbKol.Checked = true;
            this.rbKol.Location = new System.Drawing.Point(431, 35);
            this.rbKol.Name = "rbKol";
            this.rbKol.Size = new System.Drawing.Size(116, 18);
            this.rbKol.TabIndex = 22;
            this.rbKol.TabStop = true;
            this.rbKol.Text = "по количеству";
            this.rbKol.UseVisualStyleBackColor = true;
            this.rbKol.CheckedChanged += new System.EventHandler(this.rbKol_CheckedChanged);
            // 
            // rbSummaIn
            // 
            this.rbSummaIn.AutoSize = true;
            this.rbSummaIn.Location = new System.Drawing.Point(431, 59);
            this.rbSummaIn.Name = "rbSummaIn";
            this.rbSummaIn.Size = new System.Drawing.Size(99, 18);
            this.rbSummaIn.TabIndex = 21;
            this.rbSummaIn.Text = "по приходу";
            this.rbSummaIn.UseVisualStyleBackColor = true;
            this.rbSummaIn.CheckedChanged += new System.EventHandler(this.rbSummaIn_CheckedChanged);
            // 
            // butRefresh
            // 
            this.butRefresh.BackColor = System.Drawing.Color.White;
            this.butRefresh.Image = global::FaceFinance.Properties.Resources.refresh;
            this.butRefresh.Location = new System.Drawing.Point(341, 97);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(32, 32);
            this.butRefresh.TabIndex = 20;
            this.butRefresh.UseVisualStyleBackColor = false;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // lbProduct
            // 
            this.lbProduct.AutoSize = true;
            this.lbProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbProduct.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbProduct.Location = new System.Drawing.Point(23, 111);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new System.Drawing.Size(66, 14);
            this.lbProduct.TabIndex = 11;
            this.lbProduct.Text = "Продукт:";
            // 
            // lbCategory
            // 
            this.lbCategory.AutoSize = true;
            this.lbCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbCategory.Location = new System.Drawing.Point(13, 83);
            this.lbCategory.Name = "lbCategory";
            this.lbCategory.Size = new System.Drawing.Size(76, 14);
            this.lbCategory.TabIndex = 7;
            this.lbCategory.Text = "Категория:";
            // 
            // cbxProduct
            // 
            this.cbxProduct.DataSource = this.pRODUCTFLTBindingSource;
            this.cbxProduct.DisplayMember = "TITLE";
            this.cbxProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxProduct.FormattingEnabled = true;
            this.cbxProduct.Location = new System.Drawing.Point(95, 107);
            this.cbxProduct.MaxDropDownItems = 6;
            this.cbxProduct.Name = "cbxProduct";
            this.cbxProduct.Size = new System.Drawing.Size(240, 22);
            this.cbxProduct.TabIndex = 12;
            this.cbxProduct.ValueMember = "PRODUCT_ID";
            this.cbxProduct.SelectedIndexChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // pRODUCTFLTBindingSource
            // 
            this.pRODUCTFLTBindingSource.DataMember = "FK_PRODUCT_CATEGORY3";
            this.pRODUCTFLTBindingSource.DataSource = this.cATEGORYSFLTBindingSource;
            // 
            // cATEGORYSFLTBindingSource
            // 
            this.cATEGORYSFLTBindingSource.DataMember = "CATEGORYSFLT";
            this.cATEGORYSFLTBindingSource.DataSource = this.faceFinanceDataSet;
            this.cATEGORYSFLTBindingSource.PositionChanged += new System.EventHandler(this.cATEGORYSFLTBindingSource_PositionChanged);
            // 
            // faceFinanceDataSet
            // 
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxCategory
            // 
            this.cbxCategory.DataSource = this.cATEGORYSFLTBindingSource;
            this.cbxCategory.DisplayMember = "TITLE";
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Location = new System.Drawing.Point(95, 79);
            this.cbxCategory.MaxDropDownItems = 6;
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.Size = new System.Drawing.Size(240, 22);
            this.cbxCategory.TabIndex = 8;
            this.cbxCategory.ValueMember = "CATEGORY_ID";
            this.cbxCategory.SelectedIndexChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // lbPO
            // 
            this.lbPO.AutoSize = true;
            this.lbPO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbPO.Location = new System.Drawing.Point(206, 27);
            this.lbPO.Name = "lbPO";
            this.lbPO.Size = new System.Drawing.Size(23, 14);
            this.lbPO.TabIndex = 5;
            this.lbPO.Text = "по";
            // 
            // lbdtBeg
            // 
            this.lbdtBeg.AutoSize = true;
            this.lbdtBeg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbdtBeg.Location = new System.Drawing.Point(24, 27);
            this.lbdtBeg.Name = "lbdtBeg";
            this.lbdtBeg.Size = new System.Drawing.Size(65, 14);
            this.lbdtBeg.TabIndex = 3;
            this.lbdtBeg.Text = "Период с";
            // 
            // dtEnd
            // 
            this.dtEnd.CalendarFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtEnd.CalendarTitleBackColor = System.Drawing.Color.Gold;
            this.dtEnd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(238, 23);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(97, 22);
            this.dtEnd.TabIndex = 6;
            this.dtEnd.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // dtBeg
            // 
            this.dtBeg.CalendarFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtBeg.CalendarTitleBackColor = System.Drawing.Color.Gold;
            this.dtBeg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtBeg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBeg.Location = new System.Drawing.Point(95, 23);
            this.dtBeg.Name = "dtBeg";
            this.dtBeg.Size = new System.Drawing.Size(98, 22);
            this.dtBeg.TabIndex = 4;
            this.dtBeg.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.pnlDocs);
            this.pnlUp.Controls.Add(this.pnlChart);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUp.Location = new System.Drawing.Point(0, 141);
            this.pnlUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(563, 362);
            this.pnlUp.TabIndex = 2;
            // 
            // pnlDocs
            // 
            this.pnlDocs.Controls.Add(this.dgDocs);
            this.pnlDocs.Controls.Add(this.toolTotal);
            this.pnlDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocs.Location = new System.Drawing.Point(0, 0);
            this.pnlDocs.Name = "pnlDocs";
            this.pnlDocs.Size = new System.Drawing.Size(561, 159);
            this.pnlDocs.TabIndex = 0;
            // 
            // dgDocs
            // 
            this.dgDocs.AllowUserToAddRows = false;
            this.dgDocs.AllowUserToDeleteRows = false;
            this.dgDocs.AllowUserToResizeColumns = false;
            this.dgDocs.AllowUserToResizeRows = false;
            this.dgDocs.AutoGenerateColumns = false;
            this.dgDocs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgDocs.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDocs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDocs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DT_TRN,
            this.kOLDataGridViewTextBoxColumn,
            this.sUMMAINDataGridViewTextBoxColumn,
            this.sUMMAOUTDataGridViewTextBoxColumn});
            this.dgDocs.DataSource = this.dOCSVIEWBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDocs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDocs.Location = new System.Drawing.Point(0, 0);
            this.dgDocs.MultiSelect = false;
            this.dgDocs.Name = "dgDocs";
            this.dgDocs.ReadOnly = true;
            this.dgDocs.RowHeadersVisible = false;
            this.dgDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDocs.Size = new System.Drawing.Size(561, 133);
            this.dgDocs.TabIndex = 4;
            // 
            // DT_TRN
            // 
            this.DT_TRN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DT_TRN.DataPropertyName = "DT_TRN";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DT_TRN.DefaultCellStyle = dataGridViewCellStyle3;
            this.DT_TRN.HeaderText = "Дата";
            this.DT_TRN.Name = "DT_TRN";
            this.DT_TRN.ReadOnly = true;
            // 
            // kOLDataGridViewTextBoxColumn
            // 
            this.kOLDataGridViewTextBoxColumn.DataPropertyName = "KOL";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.kOLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.kOLDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.kOLDataGridViewTextBoxColumn.Name = "kOLDataGridViewTextBoxColumn";
            this.kOLDataGridViewTextBoxColumn.ReadOnly = true;
            this.kOLDataGridViewTextBoxColumn.Width = 110;
            // 
            // sUMMAINDataGridViewTextBoxColumn
            // 
            this.sUMMAINDataGridViewTextBoxColumn.DataPropertyName = "SUMMA_IN";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.sUMMAINDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.sUMMAINDataGridViewTextBoxColumn.HeaderText = "Приход";
            this.sUMMAINDataGridViewTextBoxColumn.Name = "sUMMAINDataGridViewTextBoxColumn";
            this.sUMMAINDataGridViewTextBoxColumn.ReadOnly = true;
            this.sUMMAINDataGridViewTextBoxColumn.Width = 82;
            // 
            // sUMMAOUTDataGridViewTextBoxColumn
            // 
            this.sUMMAOUTDataGridViewTextBoxColumn.DataPropertyName = "SUMMA_OUT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.sUMMAOUTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.sUMMAOUTDataGridViewTextBoxColumn.HeaderText = "Расход";
            this.sUMMAOUTDataGridViewTextBoxColumn.Name = "sUMMAOUTDataGridViewTextBoxColumn";
            this.sUMMAOUTDataGridViewTextBoxColumn.ReadOnly = true;
            this.sUMMAOUTDataGridViewTextBoxColumn.Width = 79;
            // 
            // dOCSVIEWBindingSource
            // 
            this.dOCSVIEWBindingSource.DataMember = "DOCSVIEW";
            this.dOCSVIEWBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // toolTotal
            // 
            this.toolTotal.BackColor = System.Drawing.Color.White;
            this.toolTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolTotal.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolTotal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSALDO,
            this.toollbSALDO,
            this.toolStripSeparator1,
            this.toolSUM_OUT,
            this.toollbSUM_OUT,
            this.toolSepTot,
            this.toolSUM_IN,
            this.toollbSUM_IN});
            this.toolTotal.Location = new System.Drawing.Point(0, 133);
            this.toolTotal.Name = "toolTotal";
            this.toolTotal.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolTotal.Size = new System.Drawing.Size(561, 26);
            this.toolTotal.TabIndex = 3;
            // 
            // toolSALDO
            // 
            this.toolSALDO.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSALDO.BackColor = System.Drawing.SystemColors.Info;
            this.toolSALDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolSALDO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolSALDO.ForeColor = System.Drawing.Color.Green;
            this.toolSALDO.Name = "toolSALDO";
            this.toolSALDO.ReadOnly = true;
            this.toolSALDO.Size = new System.Drawing.Size(100, 23);
            this.toolSALDO.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toollbSALDO
            // 
            this.toollbSALDO.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toollbSALDO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toollbSALDO.Name = "toollbSALDO";
            this.toollbSALDO.Size = new System.Drawing.Size(67, 20);
            this.toollbSALDO.Text = "Остаток:";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolSUM_OUT
            // 
            this.toolSUM_OUT.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSUM_OUT.BackColor = System.Drawing.SystemColors.Info;
            this.toolSUM_OUT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolSUM_OUT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolSUM_OUT.ForeColor = System.Drawing.Color.Green;
            this.toolSUM_OUT.Name = "toolSUM_OUT";
            this.toolSUM_OUT.ReadOnly = true;
            this.toolSUM_OUT.Size = new System.Drawing.Size(100, 23);
            this.toolSUM_OUT.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toollbSUM_OUT
            // 
            this.toollbSUM_OUT.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toollbSUM_OUT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toollbSUM_OUT.Name = "toollbSUM_OUT";
            this.toollbSUM_OUT.Size = new System.Drawing.Size(60, 20);
            this.toollbSUM_OUT.Text = "Расход:";
            // 
            // toolSepTot
            // 
            this.toolSepTot.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSepTot.Name = "toolSepTot";
            this.toolSepTot.Size = new System.Drawing.Size(6, 23);
            // 
            // toolSUM_IN
            // 
            this.toolSUM_IN.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSUM_IN.BackColor = System.Drawing.SystemColors.Info;
            this.toolSUM_IN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolSUM_IN.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolSUM_IN.ForeColor = System.Drawing.Color.Green;
            this.toolSUM_IN.Name = "toolSUM_IN";
            this.toolSUM_IN.ReadOnly = true;
            this.toolSUM_IN.Size = new System.Drawing.Size(100, 23);
            this.toolSUM_IN.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toollbSUM_IN
            // 
            this.toollbSUM_IN.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toollbSUM_IN.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toollbSUM_IN.Name = "toollbSUM_IN";
            this.toollbSUM_IN.Size = new System.Drawing.Size(62, 20);
            this.toollbSUM_IN.Text = "Приход:";
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.chart);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlChart.Location = new System.Drawing.Point(0, 159);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(561, 201);
            this.pnlChart.TabIndex = 1;
            // 
            // chart
            // 
            chartArea1.Name = "chartValue";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.DataSource = this.dOCSVIEWBindingSource;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            this.chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.EarthTones;
            series1.ChartArea = "chartValue";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            series1.Name = "grafik";
            series1.XValueMember = "DT_TRN";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series1.YValueMembers = "KOL";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(561, 201);
            this.chart.TabIndex = 0;
            // 
            // dOCSVIEWTableAdapter
            // 
            this.dOCSVIEWTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CATEGORYSFLTTableAdapter = null;
            this.tableAdapterManager.CATEGORYSTableAdapter = null;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.DOCSTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.EXCHANGESTableAdapter = null;
            this.tableAdapterManager.PERIODTableAdapter = null;
            this.tableAdapterManager.PLANSTableAdapter = null;
            this.tableAdapterManager.PRODUCTFLTTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RATESTableAdapter = null;
            this.tableAdapterManager.SCHETTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            // 
            // cATEGORYSFLTTableAdapter
            // 
            this.cATEGORYSFLTTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTFLTTableAdapter
            // 
            this.pRODUCTFLTTableAdapter.ClearBeforeFill = true;
            // 
            // lbSchet
            // 
            this.lbSchet.AutoSize = true;
            this.lbSchet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSchet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSchet.Location = new System.Drawing.Point(49, 55);
            this.lbSchet.Name = "lbSchet";
            this.lbSchet.Size = new System.Drawing.Size(40, 14);
            this.lbSchet.TabIndex = 25;
            this.lbSchet.Text = "Счет:";
            // 
            // cbxSchet
            // 
            this.cbxSchet.DataSource = this.sCHETBindingSource;
            this.cbxSchet.DisplayMember = "TITLE";
            this.cbxSchet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSchet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxSchet.FormattingEnabled = true;
            this.cbxSchet.Location = new System.Drawing.Point(95, 51);
            this.cbxSchet.MaxDropDownItems = 6;
            this.cbxSchet.Name = "cbxSchet";
            this.cbxSchet.Size = new System.Drawing.Size(240, 22);
            this.cbxSchet.TabIndex = 26;
            this.cbxSchet.ValueMember = "SCHET_ID";
            // 
            // sCHETBindingSource
            // 
            this.sCHETBindingSource.DataMember = "SCHET";
            this.sCHETBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // sCHETTableAdapter
            // 
            this.sCHETTableAdapter.ClearBeforeFill = true;
            // 
            // ReportsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(563, 503);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlFilter);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReportsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Финансовые отчеты";
            this.Load += new System.EventHandler(this.ReportsView_Load);
            this.pnlFilter.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTFLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSFLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
            this.pnlUp.ResumeLayout(false);
            this.pnlDocs.ResumeLayout(false);
            this.pnlDocs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSVIEWBindingSource)).EndInit();
            // Mono sizes a tool strip text box to its text, not to its Size, so the totals were cut off
            // or empty; a minimum size keeps the designed one.
            this.toolSUM_IN.TextBox.MinimumSize = this.toolSUM_IN.Size;
            this.toolSUM_OUT.TextBox.MinimumSize = this.toolSUM_OUT.Size;
            this.toolSALDO.TextBox.MinimumSize = this.toolSALDO.Size;
            this.toolTotal.ResumeLayout(false);
            this.toolTotal.PerformLayout();
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.Panel pnlDocs;
        private System.Windows.Forms.Panel pnlChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.Button butRefresh;
        private System.Windows.Forms.Label lbProduct;
        private System.Windows.Forms.Label lbCategory;
        public System.Windows.Forms.ComboBox cbxProduct;
        public System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.Label lbPO;
        private System.Windows.Forms.Label lbdtBeg;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.DateTimePicker dtBeg;
        private FaceFinanceDataSet faceFinanceDataSet;
        private System.Windows.Forms.BindingSource dOCSVIEWBindingSource;
        private FaceFinanceDataSetTableAdapters.DOCSVIEWTableAdapter dOCSVIEWTableAdapter;
        private FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.DataGridView dgDocs;
        private System.Windows.Forms.DataGridViewTextBoxColumn DT_TRN;
        private System.Windows.Forms.DataGridViewTextBoxColumn kOLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUMMAINDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUMMAOUTDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStrip toolTotal;
        private System.Windows.Forms.ToolStripTextBox toolSALDO;
        private System.Windows.Forms.ToolStripLabel toollbSALDO;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolSUM_OUT;
        private System.Windows.Forms.ToolStripLabel toollbSUM_OUT;
        private System.Windows.Forms.ToolStripSeparator toolSepTot;
        private System.Windows.Forms.ToolStripTextBox toolSUM_IN;
        private System.Windows.Forms.ToolStripLabel toollbSUM_IN;
        private System.Windows.Forms.RadioButton rbSummaOut;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.RadioButton rbKol;
        private System.Windows.Forms.RadioButton rbSummaIn;
        private System.Windows.Forms.BindingSource cATEGORYSFLTBindingSource;
        private FaceFinanceDataSetTableAdapters.CATEGORYSFLTTableAdapter cATEGORYSFLTTableAdapter;
        private System.Windows.Forms.BindingSource pRODUCTFLTBindingSource;
        private FaceFinanceDataSetTableAdapters.PRODUCTFLTTableAdapter pRODUCTFLTTableAdapter;
        private System.Windows.Forms.Label lbSchet;
        public System.Windows.Forms.ComboBox cbxSchet;
        private System.Windows.Forms.BindingSource sCHETBindingSource;
        private FaceFinanceDataSetTableAdapters.SCHETTableAdapter sCHETTableAdapter;
    }
}
