namespace FaceFinance
{
    partial class EditSettings
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSettings));
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tabSpr = new System.Windows.Forms.TabControl();
            this.tabIn = new System.Windows.Forms.TabPage();
            this.gbCategoryIn = new System.Windows.Forms.GroupBox();
            this.dgIn = new System.Windows.Forms.DataGridView();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cATEGORYIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cATEGORYSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faceFinanceDataSet = new FaceFinance.FaceFinanceDataSet();
            this.tabOut = new System.Windows.Forms.TabPage();
            this.gbCategoryOut = new System.Windows.Forms.GroupBox();
            this.dgOut = new System.Windows.Forms.DataGridView();
            this.tITLEDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tYPEDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cATEGORYIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabEdizm = new System.Windows.Forms.TabPage();
            this.gbEdizm = new System.Windows.Forms.GroupBox();
            this.dgEdizm = new System.Windows.Forms.DataGridView();
            this.tITLEDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oKRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eDIZMIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPeriod = new System.Windows.Forms.TabPage();
            this.gbPeriod = new System.Windows.Forms.GroupBox();
            this.dgPeriod = new System.Windows.Forms.DataGridView();
            this.tITLEDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIODIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tUEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wEDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tHUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fRIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolButtons = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolSepAddEdit = new System.Windows.Forms.ToolStripSeparator();
            this.toolEdit = new System.Windows.Forms.ToolStripButton();
            this.toolSepEditDel = new System.Windows.Forms.ToolStripSeparator();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.cATEGORYSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter();
            this.tableAdapterManager = new FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager();
            this.eDIZMTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.EDIZMTableAdapter();
            this.pERIODTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PERIODTableAdapter();
            this.pnlUp.SuspendLayout();
            this.tabSpr.SuspendLayout();
            this.tabIn.SuspendLayout();
            this.gbCategoryIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
            this.tabOut.SuspendLayout();
            this.gbCategoryOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOut)).BeginInit();
            this.tabEdizm.SuspendLayout();
            this.gbEdizm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEdizm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            this.tabPeriod.SuspendLayout();
            this.gbPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pERIODBindingSource)).BeginInit();
            this.toolButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.tabSpr);
            this.pnlUp.Controls.Add(this.toolButtons);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(606, 311);
            this.pnlUp.TabIndex = 0;
            // 
            // tabSpr
            // 
            this.tabSpr.Controls.Add(this.tabIn);
            this.tabSpr.Controls.Add(this.tabOut);
            this.tabSpr.Controls.Add(this.tabEdizm);
            this.tabSpr.Controls.Add(this.tabPeriod);
            this.tabSpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSpr.ItemSize = new System.Drawing.Size(150, 20);
            this.tabSpr.Location = new System.Drawing.Point(0, 25);
            this.tabSpr.Name = "tabSpr";
            this.tabSpr.SelectedIndex = 0;
            this.tabSpr.Size = new System.Drawing.Size(604, 284);
            this.tabSpr.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabSpr.TabIndex = 1;
            this.tabSpr.SelectedIndexChanged += new System.EventHandler(this.tabSpr_SelectedIndexChanged);
            // 
            // tabIn
            // 
            this.tabIn.Controls.Add(this.gbCategoryIn);
            this.tabIn.Location = new System.Drawing.Point(4, 24);
            this.tabIn.Name = "tabIn";
            this.tabIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabIn.Size = new System.Drawing.Size(599, 256);
            this.tabIn.TabIndex = 0;
            this.tabIn.Text = "Приход";
            this.tabIn.UseVisualStyleBackColor = true;
            // 
            // gbCategoryIn
            // 
            this.gbCategoryIn.Controls.Add(this.dgIn);
            this.gbCategoryIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCategoryIn.Location = new System.Drawing.Point(3, 3);
            this.gbCategoryIn.Name = "gbCategoryIn";
            this.gbCategoryIn.Size = new System.Drawing.Size(593, 250);
            this.gbCategoryIn.TabIndex = 1;
            this.gbCategoryIn.TabStop = false;
            this.gbCategoryIn.Text = "Категории прихода";
            // 
            // dgIn
            // 
            this.dgIn.AllowUserToAddRows = false;
            this.dgIn.AllowUserToDeleteRows = false;
            this.dgIn.AllowUserToResizeColumns = false;
            this.dgIn.AllowUserToResizeRows = false;
            this.dgIn.AutoGenerateColumns = false;
            this.dgIn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgIn.BackgroundColor = System.Drawing.Color.White;
            this.dgIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tITLEDataGridViewTextBoxColumn,
            this.tYPEDataGridViewTextBoxColumn,
            this.cATEGORYIDDataGridViewTextBoxColumn});
            this.dgIn.DataSource = this.cATEGORYSBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgIn.Location = new System.Drawing.Point(3, 20);
            this.dgIn.MultiSelect = false;
            this.dgIn.Name = "dgIn";
            this.dgIn.ReadOnly = true;
            this.dgIn.RowHeadersVisible = false;
            this.dgIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgIn.Size = new System.Drawing.Size(587, 227);
            this.dgIn.TabIndex = 0;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tYPEDataGridViewTextBoxColumn
            // 
            this.tYPEDataGridViewTextBoxColumn.DataPropertyName = "TYPE";
            this.tYPEDataGridViewTextBoxColumn.HeaderText = "TYPE";
            this.tYPEDataGridViewTextBoxColumn.Name = "tYPEDataGridViewTextBoxColumn";
            this.tYPEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tYPEDataGridViewTextBoxColumn.Visible = false;
            this.tYPEDataGridViewTextBoxColumn.Width = 65;
            // 
            // cATEGORYIDDataGridViewTextBoxColumn
            // 
            this.cATEGORYIDDataGridViewTextBoxColumn.DataPropertyName = "CATEGORY_ID";
            this.cATEGORYIDDataGridViewTextBoxColumn.HeaderText = "CATEGORY_ID";
            this.cATEGORYIDDataGridViewTextBoxColumn.Name = "cATEGORYIDDataGridViewTextBoxColumn";
            this.cATEGORYIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.cATEGORYIDDataGridViewTextBoxColumn.Visible = false;
            this.cATEGORYIDDataGridViewTextBoxColumn.Width = 124;
            // 
            // cATEGORYSBindingSource
            // 
            this.cATEGORYSBindingSource.DataMember = "CATEGORYS";
            this.cATEGORYSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // faceFinanceDataSet
            // 
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabOut
            // 
            this.tabOut.Controls.Add(this.gbCategoryOut);
            this.tabOut.Location = new System.Drawing.Point(4, 24);
            this.tabOut.Name = "tabOut";
            this.tabOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabOut.Size = new System.Drawing.Size(595, 256);
            this.tabOut.TabIndex = 1;
            this.tabOut.Text = "Расход";
            this.tabOut.UseVisualStyleBackColor = true;
            // 
            // gbCategoryOut
            // 
            this.gbCategoryOut.Controls.Add(this.dgOut);
            this.gbCategoryOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCategoryOut.Location = new System.Drawing.Point(3, 3);
            this.gbCategoryOut.Name = "gbCategoryOut";
            this.gbCategoryOut.Size = new System.Drawing.Size(589, 250);
            this.gbCategoryOut.TabIndex = 1;
            this.gbCategoryOut.TabStop = false;
            this.gbCategoryOut.Text = "Категории расхода";
            // 
            // dgOut
            // 
            this.dgOut.AllowUserToAddRows = false;
            this.dgOut.AllowUserToDeleteRows = false;
            this.dgOut.AllowUserToResizeColumns = false;
            this.dgOut.AllowUserToResizeRows = false;
            this.dgOut.AutoGenerateColumns = false;
            this.dgOut.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgOut.BackgroundColor = System.Drawing.Color.White;
            this.dgOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tITLEDataGridViewTextBoxColumn1,
            this.tYPEDataGridViewTextBoxColumn1,
            this.cATEGORYIDDataGridViewTextBoxColumn1});
            this.dgOut.DataSource = this.cATEGORYSBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgOut.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOut.Location = new System.Drawing.Point(3, 20);
            this.dgOut.MultiSelect = false;
            this.dgOut.Name = "dgOut";
            this.dgOut.ReadOnly = true;
            this.dgOut.RowHeadersVisible = false;
            this.dgOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOut.Size = new System.Drawing.Size(583, 227);
            this.dgOut.TabIndex = 0;
            // 
            // tITLEDataGridViewTextBoxColumn1
            // 
            this.tITLEDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn1.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn1.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn1.Name = "tITLEDataGridViewTextBoxColumn1";
            this.tITLEDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // tYPEDataGridViewTextBoxColumn1
            // 
            this.tYPEDataGridViewTextBoxColumn1.DataPropertyName = "TYPE";
            this.tYPEDataGridViewTextBoxColumn1.HeaderText = "TYPE";
            this.tYPEDataGridViewTextBoxColumn1.Name = "tYPEDataGridViewTextBoxColumn1";
            this.tYPEDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tYPEDataGridViewTextBoxColumn1.Visible = false;
            this.tYPEDataGridViewTextBoxColumn1.Width = 65;
            // 
            // cATEGORYIDDataGridViewTextBoxColumn1
            // 
            this.cATEGORYIDDataGridViewTextBoxColumn1.DataPropertyName = "CATEGORY_ID";
            this.cATEGORYIDDataGridViewTextBoxColumn1.HeaderText = "CATEGORY_ID";
            this.cATEGORYIDDataGridViewTextBoxColumn1.Name = "cATEGORYIDDataGridViewTextBoxColumn1";
            this.cATEGORYIDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cATEGORYIDDataGridViewTextBoxColumn1.Visible = false;
            this.cATEGORYIDDataGridViewTextBoxColumn1.Width = 124;
            // 
            // tabEdizm
            // 
            this.tabEdizm.Controls.Add(this.gbEdizm);
            this.tabEdizm.Location = new System.Drawing.Point(4, 24);
            this.tabEdizm.Name = "tabEdizm";
            this.tabEdizm.Padding = new System.Windows.Forms.Padding(3);
            this.tabEdizm.Size = new System.Drawing.Size(595, 256);
            this.tabEdizm.TabIndex = 2;
            this.tabEdizm.Text = "Единицы измерений";
            this.tabEdizm.UseVisualStyleBackColor = true;
            // 
            // gbEdizm
            // 
            this.gbEdizm.Controls.Add(this.dgEdizm);
            this.gbEdizm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEdizm.Location = new System.Drawing.Point(3, 3);
            this.gbEdizm.Name = "gbEdizm";
            this.gbEdizm.Size = new System.Drawing.Size(589, 250);
            this.gbEdizm.TabIndex = 3;
            this.gbEdizm.TabStop = false;
            this.gbEdizm.Text = "Единицы измерений";
            // 
            // dgEdizm
            // 
            this.dgEdizm.AllowUserToAddRows = false;
            this.dgEdizm.AllowUserToDeleteRows = false;
            this.dgEdizm.AllowUserToResizeColumns = false;
            this.dgEdizm.AllowUserToResizeRows = false;
            this.dgEdizm.AutoGenerateColumns = false;
            this.dgEdizm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgEdizm.BackgroundColor = System.Drawing.Color.White;
            this.dgEdizm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEdizm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tITLEDataGridViewTextBoxColumn2,
            this.oKRDataGridViewTextBoxColumn,
            this.eDIZMIDDataGridViewTextBoxColumn});
            this.dgEdizm.DataSource = this.eDIZMBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEdizm.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgEdizm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEdizm.Location = new System.Drawing.Point(3, 20);
            this.dgEdizm.MultiSelect = false;
            this.dgEdizm.Name = "dgEdizm";
            this.dgEdizm.ReadOnly = true;
            this.dgEdizm.RowHeadersVisible = false;
            this.dgEdizm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEdizm.Size = new System.Drawing.Size(583, 227);
            this.dgEdizm.TabIndex = 0;
            // 
            // tITLEDataGridViewTextBoxColumn2
            // 
            this.tITLEDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn2.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn2.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn2.Name = "tITLEDataGridViewTextBoxColumn2";
            this.tITLEDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // oKRDataGridViewTextBoxColumn
            // 
            this.oKRDataGridViewTextBoxColumn.DataPropertyName = "OKR";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.oKRDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.oKRDataGridViewTextBoxColumn.HeaderText = "Округление";
            this.oKRDataGridViewTextBoxColumn.Name = "oKRDataGridViewTextBoxColumn";
            this.oKRDataGridViewTextBoxColumn.ReadOnly = true;
            this.oKRDataGridViewTextBoxColumn.Width = 110;
            // 
            // eDIZMIDDataGridViewTextBoxColumn
            // 
            this.eDIZMIDDataGridViewTextBoxColumn.DataPropertyName = "EDIZM_ID";
            this.eDIZMIDDataGridViewTextBoxColumn.HeaderText = "EDIZM_ID";
            this.eDIZMIDDataGridViewTextBoxColumn.Name = "eDIZMIDDataGridViewTextBoxColumn";
            this.eDIZMIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.eDIZMIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.eDIZMIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eDIZMIDDataGridViewTextBoxColumn.Visible = false;
            this.eDIZMIDDataGridViewTextBoxColumn.Width = 76;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // tabPeriod
            // 
            this.tabPeriod.Controls.Add(this.gbPeriod);
            this.tabPeriod.Location = new System.Drawing.Point(4, 24);
            this.tabPeriod.Name = "tabPeriod";
            this.tabPeriod.Padding = new System.Windows.Forms.Padding(3);
            this.tabPeriod.Size = new System.Drawing.Size(596, 256);
            this.tabPeriod.TabIndex = 3;
            this.tabPeriod.Text = "Периоды";
            this.tabPeriod.UseVisualStyleBackColor = true;
            // 
            // gbPeriod
            // 
            this.gbPeriod.Controls.Add(this.dgPeriod);
            this.gbPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPeriod.Location = new System.Drawing.Point(3, 3);
            this.gbPeriod.Name = "gbPeriod";
            this.gbPeriod.Size = new System.Drawing.Size(590, 250);
            this.gbPeriod.TabIndex = 4;
            this.gbPeriod.TabStop = false;
            this.gbPeriod.Text = "Периоды";
            // 
            // dgPeriod
            // 
            this.dgPeriod.AllowUserToAddRows = false;
            this.dgPeriod.AllowUserToDeleteRows = false;
            this.dgPeriod.AllowUserToResizeColumns = false;
            this.dgPeriod.AllowUserToResizeRows = false;
            this.dgPeriod.AutoGenerateColumns = false;
            this.dgPeriod.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgPeriod.BackgroundColor = System.Drawing.Color.White;
            this.dgPeriod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPeriod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tITLEDataGridViewTextBoxColumn3,
            this.pERIODIDDataGridViewTextBoxColumn,
            this.pERDataGridViewTextBoxColumn,
            this.mONDataGridViewTextBoxColumn,
            this.tUEDataGridViewTextBoxColumn,
            this.wEDDataGridViewTextBoxColumn,
            this.tHUDataGridViewTextBoxColumn,
            this.fRIDataGridViewTextBoxColumn,
            this.sATDataGridViewTextBoxColumn,
            this.sUNDataGridViewTextBoxColumn,
            this.iNDDataGridViewTextBoxColumn});
            this.dgPeriod.DataSource = this.pERIODBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPeriod.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPeriod.Location = new System.Drawing.Point(3, 20);
            this.dgPeriod.MultiSelect = false;
            this.dgPeriod.Name = "dgPeriod";
            this.dgPeriod.ReadOnly = true;
            this.dgPeriod.RowHeadersVisible = false;
            this.dgPeriod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPeriod.Size = new System.Drawing.Size(584, 227);
            this.dgPeriod.TabIndex = 0;
            // 
            // tITLEDataGridViewTextBoxColumn3
            // 
            this.tITLEDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn3.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn3.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn3.Name = "tITLEDataGridViewTextBoxColumn3";
            this.tITLEDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // pERIODIDDataGridViewTextBoxColumn
            // 
            this.pERIODIDDataGridViewTextBoxColumn.DataPropertyName = "PERIOD_ID";
            this.pERIODIDDataGridViewTextBoxColumn.HeaderText = "PERIOD_ID";
            this.pERIODIDDataGridViewTextBoxColumn.Name = "pERIODIDDataGridViewTextBoxColumn";
            this.pERIODIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.pERIODIDDataGridViewTextBoxColumn.Visible = false;
            this.pERIODIDDataGridViewTextBoxColumn.Width = 104;
            // 
            // pERDataGridViewTextBoxColumn
            // 
            this.pERDataGridViewTextBoxColumn.DataPropertyName = "PER";
            this.pERDataGridViewTextBoxColumn.HeaderText = "PER";
            this.pERDataGridViewTextBoxColumn.Name = "pERDataGridViewTextBoxColumn";
            this.pERDataGridViewTextBoxColumn.ReadOnly = true;
            this.pERDataGridViewTextBoxColumn.Visible = false;
            this.pERDataGridViewTextBoxColumn.Width = 58;
            // 
            // mONDataGridViewTextBoxColumn
            // 
            this.mONDataGridViewTextBoxColumn.DataPropertyName = "MON";
            this.mONDataGridViewTextBoxColumn.HeaderText = "MON";
            this.mONDataGridViewTextBoxColumn.Name = "mONDataGridViewTextBoxColumn";
            this.mONDataGridViewTextBoxColumn.ReadOnly = true;
            this.mONDataGridViewTextBoxColumn.Visible = false;
            this.mONDataGridViewTextBoxColumn.Width = 62;
            // 
            // tUEDataGridViewTextBoxColumn
            // 
            this.tUEDataGridViewTextBoxColumn.DataPropertyName = "TUE";
            this.tUEDataGridViewTextBoxColumn.HeaderText = "TUE";
            this.tUEDataGridViewTextBoxColumn.Name = "tUEDataGridViewTextBoxColumn";
            this.tUEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tUEDataGridViewTextBoxColumn.Visible = false;
            this.tUEDataGridViewTextBoxColumn.Width = 58;
            // 
            // wEDDataGridViewTextBoxColumn
            // 
            this.wEDDataGridViewTextBoxColumn.DataPropertyName = "WED";
            this.wEDDataGridViewTextBoxColumn.HeaderText = "WED";
            this.wEDDataGridViewTextBoxColumn.Name = "wEDDataGridViewTextBoxColumn";
            this.wEDDataGridViewTextBoxColumn.ReadOnly = true;
            this.wEDDataGridViewTextBoxColumn.Visible = false;
            this.wEDDataGridViewTextBoxColumn.Width = 65;
            // 
            // tHUDataGridViewTextBoxColumn
            // 
            this.tHUDataGridViewTextBoxColumn.DataPropertyName = "THU";
            this.tHUDataGridViewTextBoxColumn.HeaderText = "THU";
            this.tHUDataGridViewTextBoxColumn.Name = "tHUDataGridViewTextBoxColumn";
            this.tHUDataGridViewTextBoxColumn.ReadOnly = true;
            this.tHUDataGridViewTextBoxColumn.Visible = false;
            this.tHUDataGridViewTextBoxColumn.Width = 59;
            // 
            // fRIDataGridViewTextBoxColumn
            // 
            this.fRIDataGridViewTextBoxColumn.DataPropertyName = "FRI";
            this.fRIDataGridViewTextBoxColumn.HeaderText = "FRI";
            this.fRIDataGridViewTextBoxColumn.Name = "fRIDataGridViewTextBoxColumn";
            this.fRIDataGridViewTextBoxColumn.ReadOnly = true;
            this.fRIDataGridViewTextBoxColumn.Visible = false;
            this.fRIDataGridViewTextBoxColumn.Width = 53;
            // 
            // sATDataGridViewTextBoxColumn
            // 
            this.sATDataGridViewTextBoxColumn.DataPropertyName = "SAT";
            this.sATDataGridViewTextBoxColumn.HeaderText = "SAT";
            this.sATDataGridViewTextBoxColumn.Name = "sATDataGridViewTextBoxColumn";
            this.sATDataGridViewTextBoxColumn.ReadOnly = true;
            this.sATDataGridViewTextBoxColumn.Visible = false;
            this.sATDataGridViewTextBoxColumn.Width = 57;
            // 
            // sUNDataGridViewTextBoxColumn
            // 
            this.sUNDataGridViewTextBoxColumn.DataPropertyName = "SUN";
            this.sUNDataGridViewTextBoxColumn.HeaderText = "SUN";
            this.sUNDataGridViewTextBoxColumn.Name = "sUNDataGridViewTextBoxColumn";
            this.sUNDataGridViewTextBoxColumn.ReadOnly = true;
            this.sUNDataGridViewTextBoxColumn.Visible = false;
            this.sUNDataGridViewTextBoxColumn.Width = 59;
            // 
            // iNDDataGridViewTextBoxColumn
            // 
            this.iNDDataGridViewTextBoxColumn.DataPropertyName = "IND";
            this.iNDDataGridViewTextBoxColumn.HeaderText = "IND";
            this.iNDDataGridViewTextBoxColumn.Name = "iNDDataGridViewTextBoxColumn";
            this.iNDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNDDataGridViewTextBoxColumn.Visible = false;
            this.iNDDataGridViewTextBoxColumn.Width = 56;
            // 
            // pERIODBindingSource
            // 
            this.pERIODBindingSource.DataMember = "PERIOD";
            this.pERIODBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // toolButtons
            // 
            this.toolButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAdd,
            this.toolSepAddEdit,
            this.toolEdit,
            this.toolSepEditDel,
            this.toolDelete});
            this.toolButtons.Location = new System.Drawing.Point(0, 0);
            this.toolButtons.Name = "toolButtons";
            this.toolButtons.Size = new System.Drawing.Size(604, 25);
            this.toolButtons.TabIndex = 0;
            this.toolButtons.Text = "toolStrip1";
            // 
            // toolAdd
            // 
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = global::FaceFinance.Properties.Resources.plus_16;
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(85, 22);
            this.toolAdd.Text = "Добавить";
            this.toolAdd.ToolTipText = "Добавить (F2)";
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolSepAddEdit
            // 
            this.toolSepAddEdit.Name = "toolSepAddEdit";
            this.toolSepAddEdit.Size = new System.Drawing.Size(6, 25);
            // 
            // toolEdit
            // 
            this.toolEdit.AutoSize = false;
            this.toolEdit.Image = global::FaceFinance.Properties.Resources.pencil_16;
            this.toolEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(85, 22);
            this.toolEdit.Text = "Изменить";
            this.toolEdit.ToolTipText = "Изменить (F3)";
            this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
            // 
            // toolSepEditDel
            // 
            this.toolSepEditDel.Name = "toolSepEditDel";
            this.toolSepEditDel.Size = new System.Drawing.Size(6, 25);
            // 
            // toolDelete
            // 
            this.toolDelete.AutoSize = false;
            this.toolDelete.Image = global::FaceFinance.Properties.Resources.delete_16;
            this.toolDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(85, 22);
            this.toolDelete.Text = "Удалить";
            this.toolDelete.ToolTipText = "Удалить (F4)";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // cATEGORYSTableAdapter
            // 
            this.cATEGORYSTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CATEGORYSTableAdapter = this.cATEGORYSTableAdapter;
            this.tableAdapterManager.DOCSTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = this.eDIZMTableAdapter;
            this.tableAdapterManager.EXCHANGESTableAdapter = null;
            this.tableAdapterManager.PERIODTableAdapter = null;
            this.tableAdapterManager.PLANSTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RATESTableAdapter = null;
            this.tableAdapterManager.SCHETTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // pERIODTableAdapter
            // 
            this.pERIODTableAdapter.ClearBeforeFill = true;
            // 
            // EditSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(606, 311);
            this.Controls.Add(this.pnlUp);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EditSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройка справочников";
            this.Load += new System.EventHandler(this.EditSettings_Load);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            this.tabSpr.ResumeLayout(false);
            this.tabIn.ResumeLayout(false);
            this.gbCategoryIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
            this.tabOut.ResumeLayout(false);
            this.gbCategoryOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOut)).EndInit();
            this.tabEdizm.ResumeLayout(false);
            this.gbEdizm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEdizm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            this.tabPeriod.ResumeLayout(false);
            this.gbPeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pERIODBindingSource)).EndInit();
            this.toolButtons.ResumeLayout(false);
            this.toolButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlUp;
        private Template temp = new Template();
        private System.Windows.Forms.TabControl tabSpr;
        private System.Windows.Forms.TabPage tabIn;
        private System.Windows.Forms.TabPage tabOut;
        private System.Windows.Forms.TabPage tabEdizm;
        private System.Windows.Forms.ToolStrip toolButtons;
        private System.Windows.Forms.ToolStripButton toolAdd;
        private System.Windows.Forms.ToolStripSeparator toolSepAddEdit;
        private System.Windows.Forms.ToolStripButton toolEdit;
        private System.Windows.Forms.ToolStripSeparator toolSepEditDel;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.GroupBox gbCategoryIn;
        private System.Windows.Forms.GroupBox gbCategoryOut;
        private System.Windows.Forms.GroupBox gbEdizm;
        private System.Windows.Forms.DataGridView dgIn;
        private System.Windows.Forms.DataGridView dgOut;
        private System.Windows.Forms.DataGridView dgEdizm;
        private FaceFinanceDataSet faceFinanceDataSet;
        private System.Windows.Forms.BindingSource cATEGORYSBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter cATEGORYSTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private FaceFinance.FaceFinanceDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private System.Windows.Forms.BindingSource eDIZMBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cATEGORYIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tYPEDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cATEGORYIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn oKRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eDIZMIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.TabPage tabPeriod;
        private System.Windows.Forms.GroupBox gbPeriod;
        private System.Windows.Forms.DataGridView dgPeriod;
        private System.Windows.Forms.BindingSource pERIODBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.PERIODTableAdapter pERIODTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIODIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tUEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wEDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tHUDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fRIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sATDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNDDataGridViewTextBoxColumn;
    }
}
