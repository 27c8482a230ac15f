namespace FaceFinance
{
    partial class FormStart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStart));
            this.toolButtons = new System.Windows.Forms.ToolStrip();
            this.tool = new System.Windows.Forms.ToolTip(this.components);
            this.toolIn = new System.Windows.Forms.ToolStripButton();
            this.toolOut = new System.Windows.Forms.ToolStripButton();
            this.toolSep = new System.Windows.Forms.ToolStripSeparator();
            this.toolDepozites = new System.Windows.Forms.ToolStripButton();
            this.toolLoans = new System.Windows.Forms.ToolStripButton();
            this.toolRates = new System.Windows.Forms.ToolStripButton();
            this.toolReports = new System.Windows.Forms.ToolStripButton();
            this.toolSettings = new System.Windows.Forms.ToolStripButton();
            this.toolUser = new System.Windows.Forms.ToolStripButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.gbSchet = new System.Windows.Forms.GroupBox();
            this.dgSchet = new System.Windows.Forms.DataGridView();
            this.txtSchet = new System.Windows.Forms.TextBox();
            this.sCHETBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolSaveSchet = new System.Windows.Forms.ToolStripButton();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCHETBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faceFinanceDataSet = new FaceFinance.FaceFinanceDataSet();
            this.gbUser = new System.Windows.Forms.GroupBox();
            this.cbxUser = new System.Windows.Forms.ComboBox();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlRight = new System.Windows.Forms.Panel();
            this.gbCalendar = new System.Windows.Forms.GroupBox();
            this.calendar = new System.Windows.Forms.Calendar.Calendar();
            this.gbTask = new System.Windows.Forms.GroupBox();
            this.txtTask = new System.Windows.Forms.TextBox();
            this.dtTask = new System.Windows.Forms.DateTimePicker();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabDocs = new System.Windows.Forms.TabPage();
            this.dgDocs = new System.Windows.Forms.DataGridView();
            this.dATETRNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUMMADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nOTETRNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dOCSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPlans = new System.Windows.Forms.TabPage();
            this.dgPlans = new System.Windows.Forms.DataGridView();
            this.dATETRNDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUMMADataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nOTETRNDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLANSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tASKSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.USERSTableAdapter();
            this.sCHETTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.SCHETTableAdapter();
            this.dOCSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.DOCSTableAdapter();
            this.pLANSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PLANSTableAdapter();
            this.tASKSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.TASKSTableAdapter();
            this.toolButtons.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.gbSchet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSchet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingNavigator)).BeginInit();
            this.sCHETBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
            this.gbUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.gbCalendar.SuspendLayout();
            this.gbTask.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingSource)).BeginInit();
            this.tabPlans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLANSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolButtons
            // 
            this.toolButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolIn,
            this.toolOut,
            this.toolSep,
            this.toolDepozites,
            this.toolLoans,
            this.toolRates,
            this.toolReports,
            this.toolSettings,
            this.toolUser});
            this.toolButtons.Location = new System.Drawing.Point(0, 0);
            this.toolButtons.Name = "toolButtons";
            this.toolButtons.Size = new System.Drawing.Size(1044, 25);
            this.toolButtons.TabIndex = 0;
            // 
            // toolIn
            // 
            this.toolIn.Name = "toolIn";
            this.toolIn.Size = new System.Drawing.Size(48, 22);
            this.toolIn.Text = "Доход";
            this.toolIn.ToolTipText = "Новый доход по счету";
            this.toolIn.Click += new System.EventHandler(this.toolIn_Click);
            // 
            // toolOut
            // 
            this.toolOut.Name = "toolOut";
            this.toolOut.Size = new System.Drawing.Size(52, 22);
            this.toolOut.Text = "Расход";
            this.toolOut.ToolTipText = "Новый расход по счету";
            this.toolOut.Click += new System.EventHandler(this.toolOut_Click);
            // 
            // toolSep
            // 
            this.toolSep.Name = "toolSep";
            this.toolSep.Size = new System.Drawing.Size(6, 25);
            // 
            // toolDepozites
            // 
            this.toolDepozites.Name = "toolDepozites";
            this.toolDepozites.Size = new System.Drawing.Size(52, 22);
            this.toolDepozites.Text = "Вклады";
            this.toolDepozites.Click += new System.EventHandler(this.toolDepozites_Click);
            // 
            // toolLoans
            // 
            this.toolLoans.Name = "toolLoans";
            this.toolLoans.Size = new System.Drawing.Size(58, 22);
            this.toolLoans.Text = "Кредиты";
            this.toolLoans.Click += new System.EventHandler(this.toolLoans_Click);
            // 
            // toolRates
            // 
            this.toolRates.Name = "toolRates";
            this.toolRates.Size = new System.Drawing.Size(84, 22);
            this.toolRates.Text = "Курсы валют";
            this.toolRates.Click += new System.EventHandler(this.toolRates_Click);
            // 
            // toolReports
            // 
            this.toolReports.Name = "toolReports";
            this.toolReports.Size = new System.Drawing.Size(52, 22);
            this.toolReports.Text = "Отчеты";
            this.toolReports.Click += new System.EventHandler(this.toolReports_Click);
            // 
            // toolSettings
            // 
            this.toolSettings.Name = "toolSettings";
            this.toolSettings.Size = new System.Drawing.Size(86, 22);
            this.toolSettings.Text = "Справочники";
            this.toolSettings.Click += new System.EventHandler(this.toolSettings_Click);
            // 
            // toolUser
            // 
            this.toolUser.Name = "toolUser";
            this.toolUser.Size = new System.Drawing.Size(88, 22);
            this.toolUser.Text = "Пользователь";
            this.toolUser.Click += new System.EventHandler(this.toolUser_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLeft.Controls.Add(this.gbSchet);
            this.pnlLeft.Controls.Add(this.gbUser);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 25);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(300, 536);
            this.pnlLeft.TabIndex = 1;
            // 
            // gbSchet
            // 
            this.gbSchet.Controls.Add(this.dgSchet);
            this.gbSchet.Controls.Add(this.txtSchet);
            this.gbSchet.Controls.Add(this.sCHETBindingNavigator);
            this.gbSchet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSchet.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSchet.Location = new System.Drawing.Point(0, 50);
            this.gbSchet.Name = "gbSchet";
            this.gbSchet.Size = new System.Drawing.Size(298, 484);
            this.gbSchet.TabIndex = 1;
            this.gbSchet.TabStop = false;
            this.gbSchet.Text = "Счета";
            // 
            // dgSchet
            // 
            this.dgSchet.AllowUserToAddRows = false;
            this.dgSchet.AllowUserToDeleteRows = false;
            this.dgSchet.AutoGenerateColumns = false;
            this.dgSchet.BackgroundColor = System.Drawing.Color.White;
            this.dgSchet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSchet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tITLEDataGridViewTextBoxColumn});
            this.dgSchet.DataSource = this.sCHETBindingSource;
            this.dgSchet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSchet.Location = new System.Drawing.Point(3, 42);
            this.dgSchet.MultiSelect = false;
            this.dgSchet.Name = "dgSchet";
            this.dgSchet.ReadOnly = true;
            this.dgSchet.RowHeadersVisible = false;
            this.dgSchet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSchet.Size = new System.Drawing.Size(292, 417);
            this.dgSchet.TabIndex = 1;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // txtSchet
            // 
            this.txtSchet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sCHETBindingSource, "TITLE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSchet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtSchet.Location = new System.Drawing.Point(3, 459);
            this.txtSchet.Name = "txtSchet";
            this.txtSchet.Size = new System.Drawing.Size(292, 22);
            this.txtSchet.TabIndex = 2;
            this.tool.SetToolTip(this.txtSchet, "Наименование выбранного счета");
            // 
            // sCHETBindingNavigator
            // 
            this.sCHETBindingNavigator.AddNewItem = null;
            this.sCHETBindingNavigator.BindingSource = this.sCHETBindingSource;
            this.sCHETBindingNavigator.CountItem = null;
            this.sCHETBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.sCHETBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolSaveSchet});
            this.sCHETBindingNavigator.Location = new System.Drawing.Point(3, 17);
            this.sCHETBindingNavigator.MoveFirstItem = null;
            this.sCHETBindingNavigator.MoveLastItem = null;
            this.sCHETBindingNavigator.MoveNextItem = null;
            this.sCHETBindingNavigator.MovePreviousItem = null;
            this.sCHETBindingNavigator.Name = "sCHETBindingNavigator";
            this.sCHETBindingNavigator.PositionItem = null;
            this.sCHETBindingNavigator.Size = new System.Drawing.Size(292, 25);
            this.sCHETBindingNavigator.TabIndex = 0;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::FaceFinance.Properties.Resources.plus_16;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(80, 22);
            this.bindingNavigatorAddNewItem.Text = "Добавить";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::FaceFinance.Properties.Resources.delete_16;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(70, 22);
            this.bindingNavigatorDeleteItem.Text = "Удалить";
            // 
            // toolSaveSchet
            // 
            this.toolSaveSchet.Image = global::FaceFinance.Properties.Resources.ok;
            this.toolSaveSchet.Name = "toolSaveSchet";
            this.toolSaveSchet.Size = new System.Drawing.Size(85, 22);
            this.toolSaveSchet.Text = "Сохранить";
            this.toolSaveSchet.Click += new System.EventHandler(this.toolSaveSchet_Click);
            // 
            // sCHETBindingSource
            // 
            this.sCHETBindingSource.DataMember = "SCHET";
            this.sCHETBindingSource.DataSource = this.faceFinanceDataSet;
            this.sCHETBindingSource.CurrentItemChanged += new System.EventHandler(this.sCHETBindingSource_CurrentItemChanged);
            // 
            // faceFinanceDataSet
            // 
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gbUser
            // 
            this.gbUser.Controls.Add(this.cbxUser);
            this.gbUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbUser.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbUser.Location = new System.Drawing.Point(0, 0);
            this.gbUser.Name = "gbUser";
            this.gbUser.Size = new System.Drawing.Size(298, 50);
            this.gbUser.TabIndex = 0;
            this.gbUser.TabStop = false;
            this.gbUser.Text = "Пользователь";
            // 
            // cbxUser
            // 
            this.cbxUser.DataSource = this.uSERSBindingSource;
            this.cbxUser.DisplayMember = "TITLE";
            this.cbxUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUser.FormattingEnabled = true;
            this.cbxUser.Location = new System.Drawing.Point(3, 17);
            this.cbxUser.Name = "cbxUser";
            this.cbxUser.Size = new System.Drawing.Size(292, 22);
            this.cbxUser.TabIndex = 0;
            this.cbxUser.ValueMember = "USER_ID";
            this.cbxUser.SelectedIndexChanged += new System.EventHandler(this.cbxUser_SelectedIndexChanged);
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRight.Controls.Add(this.gbCalendar);
            this.pnlRight.Controls.Add(this.gbTask);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(684, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(360, 536);
            this.pnlRight.TabIndex = 3;
            // 
            // gbCalendar
            // 
            this.gbCalendar.Controls.Add(this.calendar);
            this.gbCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCalendar.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbCalendar.Location = new System.Drawing.Point(0, 0);
            this.gbCalendar.Name = "gbCalendar";
            this.gbCalendar.Size = new System.Drawing.Size(358, 434);
            this.gbCalendar.TabIndex = 0;
            this.gbCalendar.TabStop = false;
            this.gbCalendar.Text = "Напоминания";
            // 
            // calendar
            // 
            this.calendar.BackColor = System.Drawing.Color.White;
            this.calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendar.Location = new System.Drawing.Point(3, 17);
            this.calendar.Name = "calendar";
            this.calendar.Size = new System.Drawing.Size(352, 414);
            this.calendar.TabIndex = 0;
            this.calendar.ItemCreated += new System.Windows.Forms.Calendar.CalendarItemEventHandler(this.calendar_ItemCreated);
            this.calendar.ItemTextEdited += new System.Windows.Forms.Calendar.CalendarItemEventHandler(this.calendar_ItemTextEdited);
            this.calendar.ItemDeleted += new System.Windows.Forms.Calendar.CalendarItemEventHandler(this.calendar_ItemDeleted);
            // 
            // gbTask
            // 
            this.gbTask.Controls.Add(this.txtTask);
            this.gbTask.Controls.Add(this.dtTask);
            this.gbTask.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbTask.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbTask.Location = new System.Drawing.Point(0, 434);
            this.gbTask.Name = "gbTask";
            this.gbTask.Size = new System.Drawing.Size(358, 100);
            this.gbTask.TabIndex = 1;
            this.gbTask.TabStop = false;
            this.gbTask.Text = "Ближайшее напоминание";
            // 
            // txtTask
            // 
            this.txtTask.BackColor = System.Drawing.Color.White;
            this.txtTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTask.Location = new System.Drawing.Point(3, 39);
            this.txtTask.Multiline = true;
            this.txtTask.Name = "txtTask";
            this.txtTask.ReadOnly = true;
            this.txtTask.Size = new System.Drawing.Size(352, 58);
            this.txtTask.TabIndex = 1;
            // 
            // dtTask
            // 
            this.dtTask.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtTask.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtTask.Enabled = false;
            this.dtTask.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTask.Location = new System.Drawing.Point(3, 17);
            this.dtTask.Name = "dtTask";
            this.dtTask.Size = new System.Drawing.Size(352, 22);
            this.dtTask.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabDocs);
            this.tabMain.Controls.Add(this.tabPlans);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(300, 25);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(384, 536);
            this.tabMain.TabIndex = 2;
            // 
            // tabDocs
            // 
            this.tabDocs.Controls.Add(this.dgDocs);
            this.tabDocs.Location = new System.Drawing.Point(4, 23);
            this.tabDocs.Name = "tabDocs";
            this.tabDocs.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocs.Size = new System.Drawing.Size(376, 509);
            this.tabDocs.TabIndex = 0;
            this.tabDocs.Text = "Документы";
            this.tabDocs.UseVisualStyleBackColor = true;
            // 
            // dgDocs
            // 
            this.dgDocs.AllowUserToAddRows = false;
            this.dgDocs.AllowUserToDeleteRows = false;
            this.dgDocs.AutoGenerateColumns = false;
            this.dgDocs.BackgroundColor = System.Drawing.Color.White;
            this.dgDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDocs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dATETRNDataGridViewTextBoxColumn,
            this.sUMMADataGridViewTextBoxColumn,
            this.nOTETRNDataGridViewTextBoxColumn});
            this.dgDocs.DataSource = this.dOCSBindingSource;
            this.dgDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDocs.Location = new System.Drawing.Point(3, 3);
            this.dgDocs.MultiSelect = false;
            this.dgDocs.Name = "dgDocs";
            this.dgDocs.ReadOnly = true;
            this.dgDocs.RowHeadersVisible = false;
            this.dgDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDocs.Size = new System.Drawing.Size(370, 503);
            this.dgDocs.TabIndex = 0;
            this.dgDocs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDocs_CellDoubleClick);
            // 
            // dATETRNDataGridViewTextBoxColumn
            // 
            this.dATETRNDataGridViewTextBoxColumn.DataPropertyName = "DATE_TRN";
            this.dATETRNDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.dATETRNDataGridViewTextBoxColumn.Name = "dATETRNDataGridViewTextBoxColumn";
            this.dATETRNDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sUMMADataGridViewTextBoxColumn
            // 
            this.sUMMADataGridViewTextBoxColumn.DataPropertyName = "SUMMA";
            this.sUMMADataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.sUMMADataGridViewTextBoxColumn.Name = "sUMMADataGridViewTextBoxColumn";
            this.sUMMADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nOTETRNDataGridViewTextBoxColumn
            // 
            this.nOTETRNDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nOTETRNDataGridViewTextBoxColumn.DataPropertyName = "NOTE_TRN";
            this.nOTETRNDataGridViewTextBoxColumn.HeaderText = "Примечание";
            this.nOTETRNDataGridViewTextBoxColumn.Name = "nOTETRNDataGridViewTextBoxColumn";
            this.nOTETRNDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dOCSBindingSource
            // 
            this.dOCSBindingSource.DataMember = "DOCS";
            this.dOCSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // tabPlans
            // 
            this.tabPlans.Controls.Add(this.dgPlans);
            this.tabPlans.Location = new System.Drawing.Point(4, 23);
            this.tabPlans.Name = "tabPlans";
            this.tabPlans.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlans.Size = new System.Drawing.Size(376, 509);
            this.tabPlans.TabIndex = 1;
            this.tabPlans.Text = "Планы";
            this.tabPlans.UseVisualStyleBackColor = true;
            // 
            // dgPlans
            // 
            this.dgPlans.AllowUserToAddRows = false;
            this.dgPlans.AllowUserToDeleteRows = false;
            this.dgPlans.AutoGenerateColumns = false;
            this.dgPlans.BackgroundColor = System.Drawing.Color.White;
            this.dgPlans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPlans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dATETRNDataGridViewTextBoxColumn1,
            this.sUMMADataGridViewTextBoxColumn1,
            this.nOTETRNDataGridViewTextBoxColumn1});
            this.dgPlans.DataSource = this.pLANSBindingSource;
            this.dgPlans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPlans.Location = new System.Drawing.Point(3, 3);
            this.dgPlans.MultiSelect = false;
            this.dgPlans.Name = "dgPlans";
            this.dgPlans.ReadOnly = true;
            this.dgPlans.RowHeadersVisible = false;
            this.dgPlans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPlans.Size = new System.Drawing.Size(370, 503);
            this.dgPlans.TabIndex = 0;
            this.dgPlans.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDocs_CellDoubleClick);
            // 
            // dATETRNDataGridViewTextBoxColumn1
            // 
            this.dATETRNDataGridViewTextBoxColumn1.DataPropertyName = "DATE_TRN";
            this.dATETRNDataGridViewTextBoxColumn1.HeaderText = "Дата";
            this.dATETRNDataGridViewTextBoxColumn1.Name = "dATETRNDataGridViewTextBoxColumn1";
            this.dATETRNDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // sUMMADataGridViewTextBoxColumn1
            // 
            this.sUMMADataGridViewTextBoxColumn1.DataPropertyName = "SUMMA";
            this.sUMMADataGridViewTextBoxColumn1.HeaderText = "Сумма";
            this.sUMMADataGridViewTextBoxColumn1.Name = "sUMMADataGridViewTextBoxColumn1";
            this.sUMMADataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nOTETRNDataGridViewTextBoxColumn1
            // 
            this.nOTETRNDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nOTETRNDataGridViewTextBoxColumn1.DataPropertyName = "NOTE_TRN";
            this.nOTETRNDataGridViewTextBoxColumn1.HeaderText = "Примечание";
            this.nOTETRNDataGridViewTextBoxColumn1.Name = "nOTETRNDataGridViewTextBoxColumn1";
            this.nOTETRNDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // pLANSBindingSource
            // 
            this.pLANSBindingSource.DataMember = "PLANS";
            this.pLANSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // tASKSBindingSource
            // 
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // sCHETTableAdapter
            // 
            this.sCHETTableAdapter.ClearBeforeFill = true;
            // 
            // 
            // 
            // dOCSTableAdapter
            // 
            this.dOCSTableAdapter.ClearBeforeFill = true;
            // 
            // pLANSTableAdapter
            // 
            this.pLANSTableAdapter.ClearBeforeFill = true;
            // 
            // tASKSTableAdapter
            // 
            this.tASKSTableAdapter.ClearBeforeFill = true;
            // 
            // FormStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1044, 561);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.toolButtons);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FaceFinance - личные финансы";
            this.Load += new System.EventHandler(this.FormStart_Load);
            this.toolButtons.ResumeLayout(false);
            this.toolButtons.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.gbSchet.ResumeLayout(false);
            this.gbSchet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSchet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingNavigator)).EndInit();
            this.sCHETBindingNavigator.ResumeLayout(false);
            this.sCHETBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
            this.gbUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.gbCalendar.ResumeLayout(false);
            this.gbTask.ResumeLayout(false);
            this.gbTask.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabDocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingSource)).EndInit();
            this.tabPlans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPlans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLANSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolButtons;
        private System.Windows.Forms.ToolStripButton toolIn;
        private System.Windows.Forms.ToolStripButton toolOut;
        private System.Windows.Forms.ToolStripSeparator toolSep;
        private System.Windows.Forms.ToolStripButton toolDepozites;
        private System.Windows.Forms.ToolStripButton toolLoans;
        private System.Windows.Forms.ToolStripButton toolRates;
        private System.Windows.Forms.ToolStripButton toolReports;
        private System.Windows.Forms.ToolStripButton toolSettings;
        private System.Windows.Forms.ToolStripButton toolUser;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.GroupBox gbSchet;
        private System.Windows.Forms.DataGridView dgSchet;
        private System.Windows.Forms.TextBox txtSchet;
        private System.Windows.Forms.BindingNavigator sCHETBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton toolSaveSchet;
        private System.Windows.Forms.ToolTip tool;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox gbUser;
        private System.Windows.Forms.ComboBox cbxUser;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.GroupBox gbCalendar;
        private System.Windows.Forms.Calendar.Calendar calendar;
        private System.Windows.Forms.GroupBox gbTask;
        private System.Windows.Forms.TextBox txtTask;
        private System.Windows.Forms.DateTimePicker dtTask;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabDocs;
        private System.Windows.Forms.DataGridView dgDocs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATETRNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUMMADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nOTETRNDataGridViewTextBoxColumn;
        private System.Windows.Forms.TabPage tabPlans;
        private System.Windows.Forms.DataGridView dgPlans;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATETRNDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUMMADataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nOTETRNDataGridViewTextBoxColumn1;
        private FaceFinanceDataSet faceFinanceDataSet;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private System.Windows.Forms.BindingSource sCHETBindingSource;
        private System.Windows.Forms.BindingSource dOCSBindingSource;
        private System.Windows.Forms.BindingSource pLANSBindingSource;
        private System.Windows.Forms.BindingSource tASKSBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.SCHETTableAdapter sCHETTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.DOCSTableAdapter dOCSTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.PLANSTableAdapter pLANSTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
    }
}
