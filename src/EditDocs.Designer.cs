namespace FaceFinance
{
    partial class EditDocs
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
            System.Windows.Forms.Label dATE_TRNLabel;
            System.Windows.Forms.Label pRODUCT_IDLabel;
            System.Windows.Forms.Label cENLabel;
            System.Windows.Forms.Label kOLLabel;
            System.Windows.Forms.Label sUMMALabel;
            System.Windows.Forms.Label nOTE_TRNLabel;
            System.Windows.Forms.Label lbCategory;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDocs));
            this.pnlDown = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.faceFinanceDataSet = new FaceFinance.FaceFinanceDataSet();
            this.dOCSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.DOCSTableAdapter();
            this.cATEGORYSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter();
            this.pRODUCTTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter();
            this.dOCSBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.dOCSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.butAddProduct = new System.Windows.Forms.Button();
            this.butAddCategory = new System.Windows.Forms.Button();
            this.cENNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sUMMANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.kOLNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.cATEGORYSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dATE_TRNDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.pRODUCT_IDComboBox = new System.Windows.Forms.ComboBox();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nOTE_TRNTextBox = new System.Windows.Forms.TextBox();
            this.tableAdapterManager = new FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager();
            this.pRODUCTUPDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            dATE_TRNLabel = new System.Windows.Forms.Label();
            pRODUCT_IDLabel = new System.Windows.Forms.Label();
            cENLabel = new System.Windows.Forms.Label();
            kOLLabel = new System.Windows.Forms.Label();
            sUMMALabel = new System.Windows.Forms.Label();
            nOTE_TRNLabel = new System.Windows.Forms.Label();
            lbCategory = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingNavigator)).BeginInit();
            this.dOCSBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingSource)).BeginInit();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kOLNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTUPDBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dATE_TRNLabel
            // 
            dATE_TRNLabel.AutoSize = true;
            dATE_TRNLabel.Location = new System.Drawing.Point(77, 15);
            dATE_TRNLabel.Name = "dATE_TRNLabel";
            dATE_TRNLabel.Size = new System.Drawing.Size(45, 17);
            dATE_TRNLabel.TabIndex = 0;
            dATE_TRNLabel.Text = "Дата:";
            // 
            // lbCategory
            // 
            lbCategory.AutoSize = true;
            lbCategory.Location = new System.Drawing.Point(42, 46);
            lbCategory.Name = "lbCategory";
            lbCategory.Size = new System.Drawing.Size(80, 17);
            lbCategory.TabIndex = 2;
            lbCategory.Text = "Категория:";
            // 
            // pRODUCT_IDLabel
            // 
            pRODUCT_IDLabel.AutoSize = true;
            pRODUCT_IDLabel.Location = new System.Drawing.Point(16, 76);
            pRODUCT_IDLabel.Name = "pRODUCT_IDLabel";
            pRODUCT_IDLabel.Size = new System.Drawing.Size(106, 17);
            pRODUCT_IDLabel.TabIndex = 4;
            pRODUCT_IDLabel.Text = "Наименование:";
            // 
            // sUMMALabel
            // 
            sUMMALabel.AutoSize = true;
            sUMMALabel.Location = new System.Drawing.Point(194, 166);
            sUMMALabel.Name = "sUMMALabel";
            sUMMALabel.Size = new System.Drawing.Size(55, 17);
            sUMMALabel.TabIndex = 10;
            sUMMALabel.Text = "Сумма:";
            // 
            // kOLLabel
            // 
            kOLLabel.AutoSize = true;
            kOLLabel.Location = new System.Drawing.Point(159, 106);
            kOLLabel.Name = "kOLLabel";
            kOLLabel.Size = new System.Drawing.Size(90, 17);
            kOLLabel.TabIndex = 6;
            kOLLabel.Text = "Количество:";
            // 
            // nOTE_TRNLabel
            // 
            nOTE_TRNLabel.AutoSize = true;
            nOTE_TRNLabel.Location = new System.Drawing.Point(22, 211);
            nOTE_TRNLabel.Name = "nOTE_TRNLabel";
            nOTE_TRNLabel.Size = new System.Drawing.Size(101, 17);
            nOTE_TRNLabel.TabIndex = 12;
            nOTE_TRNLabel.Text = "Комментарий:";
            // 
            // cENLabel
            // 
            cENLabel.AutoSize = true;
            cENLabel.Location = new System.Drawing.Point(204, 136);
            cENLabel.Name = "cENLabel";
            cENLabel.Size = new System.Drawing.Size(45, 17);
            cENLabel.TabIndex = 8;
            cENLabel.Text = "Цена:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.butCancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 280);
            this.pnlDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(414, 34);
            this.pnlDown.TabIndex = 2;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.White;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.butCancel.Image = global::FaceFinance.Properties.Resources.cancel;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(272, 0);
            this.butCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(140, 32);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "Отменить";
            this.butCancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = global::FaceFinance.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // faceFinanceDataSet
            // 
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dOCSTableAdapter
            // 
            this.dOCSTableAdapter.ClearBeforeFill = true;
            // 
            // cATEGORYSTableAdapter
            // 
            this.cATEGORYSTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // dOCSBindingNavigator
            // 
            this.dOCSBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.dOCSBindingNavigator.BindingSource = this.dOCSBindingSource;
            this.dOCSBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.dOCSBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.dOCSBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.dOCSBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.dOCSBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.dOCSBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.dOCSBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.dOCSBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.dOCSBindingNavigator.Name = "dOCSBindingNavigator";
            this.dOCSBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.dOCSBindingNavigator.Size = new System.Drawing.Size(414, 25);
            this.dOCSBindingNavigator.TabIndex = 1;
            this.dOCSBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            this.bindingNavigatorAddNewItem.ToolTipText = "Add new (F2)";
            // 
            // dOCSBindingSource
            // 
            this.dOCSBindingSource.DataMember = "DOCS";
            this.dOCSBindingSource.DataSource = this.faceFinanceDataSet;
            this.dOCSBindingSource.CurrentChanged += new System.EventHandler(this.dOCSBindingSource_CurrentChanged);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
            this.bindingNavigatorCountItem.Text = "для {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.ToolTipText = "Delete (F8)";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.butAddProduct);
            this.pnlUp.Controls.Add(this.butAddCategory);
            this.pnlUp.Controls.Add(this.cENNumericUpDown);
            this.pnlUp.Controls.Add(this.sUMMANumericUpDown);
            this.pnlUp.Controls.Add(this.kOLNumericUpDown);
            this.pnlUp.Controls.Add(lbCategory);
            this.pnlUp.Controls.Add(this.cbxCategory);
            this.pnlUp.Controls.Add(dATE_TRNLabel);
            this.pnlUp.Controls.Add(this.dATE_TRNDateTimePicker);
            this.pnlUp.Controls.Add(pRODUCT_IDLabel);
            this.pnlUp.Controls.Add(this.pRODUCT_IDComboBox);
            this.pnlUp.Controls.Add(sUMMALabel);
            this.pnlUp.Controls.Add(kOLLabel);
            this.pnlUp.Controls.Add(nOTE_TRNLabel);
            this.pnlUp.Controls.Add(this.nOTE_TRNTextBox);
            this.pnlUp.Controls.Add(cENLabel);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUp.Location = new System.Drawing.Point(0, 25);
            this.pnlUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(414, 255);
            this.pnlUp.TabIndex = 0;
            // 
            // butAddProduct
            // 
            this.butAddProduct.BackColor = System.Drawing.Color.White;
            this.butAddProduct.Enabled = false;
            this.butAddProduct.Image = global::FaceFinance.Properties.Resources.plus_16;
            this.butAddProduct.Location = new System.Drawing.Point(381, 72);
            this.butAddProduct.Name = "butAddProduct";
            this.butAddProduct.Size = new System.Drawing.Size(25, 25);
            this.butAddProduct.TabIndex = 17;
            this.butAddProduct.UseVisualStyleBackColor = false;
            this.butAddProduct.Click += new System.EventHandler(this.butAddProduct_Click);
            // 
            // butAddCategory
            // 
            this.butAddCategory.BackColor = System.Drawing.Color.White;
            this.butAddCategory.Image = global::FaceFinance.Properties.Resources.plus_16;
            this.butAddCategory.Location = new System.Drawing.Point(381, 42);
            this.butAddCategory.Name = "butAddCategory";
            this.butAddCategory.Size = new System.Drawing.Size(25, 25);
            this.butAddCategory.TabIndex = 16;
            this.butAddCategory.UseVisualStyleBackColor = false;
            this.butAddCategory.Click += new System.EventHandler(this.butAddCategory_Click);
            // 
            // cENNumericUpDown
            // 
            this.cENNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dOCSBindingSource, "CEN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cENNumericUpDown.DecimalPlaces = 2;
            this.cENNumericUpDown.Location = new System.Drawing.Point(255, 132);
            this.cENNumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.cENNumericUpDown.Name = "cENNumericUpDown";
            this.cENNumericUpDown.Size = new System.Drawing.Size(120, 24);
            this.cENNumericUpDown.TabIndex = 9;
            this.cENNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cENNumericUpDown.ValueChanged += new System.EventHandler(this.cENNumericUpDown_ValueChanged);
            this.cENNumericUpDown.Enter += new System.EventHandler(this.cENNumericUpDown_Enter);
            // 
            // sUMMANumericUpDown
            // 
            this.sUMMANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dOCSBindingSource, "SUMMA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sUMMANumericUpDown.DecimalPlaces = 2;
            this.sUMMANumericUpDown.Location = new System.Drawing.Point(255, 162);
            this.sUMMANumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.sUMMANumericUpDown.Name = "sUMMANumericUpDown";
            this.sUMMANumericUpDown.Size = new System.Drawing.Size(120, 24);
            this.sUMMANumericUpDown.TabIndex = 11;
            this.sUMMANumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sUMMANumericUpDown.ValueChanged += new System.EventHandler(this.sUMMANumericUpDown_ValueChanged);
            this.sUMMANumericUpDown.Enter += new System.EventHandler(this.sUMMANumericUpDown_Enter);
            // 
            // kOLNumericUpDown
            // 
            this.kOLNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dOCSBindingSource, "KOL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.kOLNumericUpDown.DecimalPlaces = 3;
            this.kOLNumericUpDown.Location = new System.Drawing.Point(255, 102);
            this.kOLNumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.kOLNumericUpDown.Name = "kOLNumericUpDown";
            this.kOLNumericUpDown.Size = new System.Drawing.Size(120, 24);
            this.kOLNumericUpDown.TabIndex = 7;
            this.kOLNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kOLNumericUpDown.ValueChanged += new System.EventHandler(this.kOLNumericUpDown_ValueChanged);
            this.kOLNumericUpDown.Enter += new System.EventHandler(this.kOLNumericUpDown_Enter);
            // 
            // cbxCategory
            // 
            this.cbxCategory.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dOCSBindingSource, "CATEGORY_ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbxCategory.DataSource = this.cATEGORYSBindingSource;
            this.cbxCategory.DisplayMember = "TITLE";
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Location = new System.Drawing.Point(128, 42);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.Size = new System.Drawing.Size(247, 24);
            this.cbxCategory.TabIndex = 3;
            this.cbxCategory.ValueMember = "CATEGORY_ID";
            this.cbxCategory.SelectedIndexChanged += new System.EventHandler(this.cbxCategory_SelectedIndexChanged);
            // 
            // cATEGORYSBindingSource
            // 
            this.cATEGORYSBindingSource.DataMember = "CATEGORYS";
            this.cATEGORYSBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // dATE_TRNDateTimePicker
            // 
            this.dATE_TRNDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dATE_TRNDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dOCSBindingSource, "DATE_TRN", true));
            this.dATE_TRNDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dATE_TRNDateTimePicker.Location = new System.Drawing.Point(128, 11);
            this.dATE_TRNDateTimePicker.Name = "dATE_TRNDateTimePicker";
            this.dATE_TRNDateTimePicker.Size = new System.Drawing.Size(138, 24);
            this.dATE_TRNDateTimePicker.TabIndex = 1;
            // 
            // pRODUCT_IDComboBox
            // 
            this.pRODUCT_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dOCSBindingSource, "PRODUCT_ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pRODUCT_IDComboBox.DataSource = this.pRODUCTBindingSource;
            this.pRODUCT_IDComboBox.DisplayMember = "TITLE";
            this.pRODUCT_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pRODUCT_IDComboBox.Enabled = false;
            this.pRODUCT_IDComboBox.FormattingEnabled = true;
            this.pRODUCT_IDComboBox.Location = new System.Drawing.Point(128, 72);
            this.pRODUCT_IDComboBox.Name = "pRODUCT_IDComboBox";
            this.pRODUCT_IDComboBox.Size = new System.Drawing.Size(247, 24);
            this.pRODUCT_IDComboBox.TabIndex = 5;
            this.pRODUCT_IDComboBox.ValueMember = "PRODUCT_ID";
            this.pRODUCT_IDComboBox.SelectedIndexChanged += new System.EventHandler(this.pRODUCT_IDComboBox_SelectedIndexChanged);
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "FK_PRODUCT_CATEGORY";
            this.pRODUCTBindingSource.DataSource = this.cATEGORYSBindingSource;
            // 
            // nOTE_TRNTextBox
            // 
            this.nOTE_TRNTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dOCSBindingSource, "NOTE_TRN", true));
            this.nOTE_TRNTextBox.Location = new System.Drawing.Point(129, 192);
            this.nOTE_TRNTextBox.MaxLength = 200;
            this.nOTE_TRNTextBox.Multiline = true;
            this.nOTE_TRNTextBox.Name = "nOTE_TRNTextBox";
            this.nOTE_TRNTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.nOTE_TRNTextBox.Size = new System.Drawing.Size(246, 54);
            this.nOTE_TRNTextBox.TabIndex = 13;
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
            this.tableAdapterManager.SCHETTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            // 
            // pRODUCTUPDBindingSource
            // 
            this.pRODUCTUPDBindingSource.DataMember = "PRODUCT";
            this.pRODUCTUPDBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // EditDocs
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(414, 314);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.dOCSBindingNavigator);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EditDocs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Движение по счету";
            this.Load += new System.EventHandler(this.EditDocs_Load);
            this.Shown += new System.EventHandler(this.EditDocs_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditDocs_KeyDown);
            this.pnlDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingNavigator)).EndInit();
            this.dOCSBindingNavigator.ResumeLayout(false);
            this.dOCSBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dOCSBindingSource)).EndInit();
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kOLNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTUPDBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butOk;
        private FaceFinanceDataSet faceFinanceDataSet;
        private System.Windows.Forms.BindingSource dOCSBindingSource;
        private FaceFinanceDataSetTableAdapters.DOCSTableAdapter dOCSTableAdapter;
        private FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingNavigator dOCSBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter cATEGORYSTableAdapter;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.NumericUpDown cENNumericUpDown;
        private System.Windows.Forms.NumericUpDown sUMMANumericUpDown;
        private System.Windows.Forms.NumericUpDown kOLNumericUpDown;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.DateTimePicker dATE_TRNDateTimePicker;
        private System.Windows.Forms.ComboBox pRODUCT_IDComboBox;
        private System.Windows.Forms.TextBox nOTE_TRNTextBox;
        private System.Windows.Forms.BindingSource cATEGORYSBindingSource;
        private FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private System.Windows.Forms.Button butAddProduct;
        private System.Windows.Forms.Button butAddCategory;
        private System.Windows.Forms.BindingSource pRODUCTUPDBindingSource;
    }
}
