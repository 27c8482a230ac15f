using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace FaceFinance
{
    public class EditPlans : Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label cATEGORYLabel;
			System.Windows.Forms.Label dATE_TRNLabel;
			System.Windows.Forms.Label pRODUCT_IDLabel;
			System.Windows.Forms.Label pERIOD_IDLabel;
			System.Windows.Forms.Label kOLLabel;
			System.Windows.Forms.Label cENLabel;
			System.Windows.Forms.Label sUMMALabel;
			System.Windows.Forms.Label nOTE_TRNLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPlans));
			System.Windows.Forms.Label lbSchet;
			this.pnlDown = new System.Windows.Forms.Panel();
			this.butCancel = new System.Windows.Forms.Button();
			this.butOk = new System.Windows.Forms.Button();
			this.faceFinanceDataSet = new FaceFinance.FaceFinanceDataSet();
			this.pLANSBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pLANSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PLANSTableAdapter();
			this.tableAdapterManager = new FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager();
			this.cATEGORYSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter();
			this.pERIODTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PERIODTableAdapter();
			this.pRODUCTTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter();
			this.pnlUp = new System.Windows.Forms.Panel();
			this.cbxSchet = new System.Windows.Forms.ComboBox();
			this.sCHETBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.butAddPeriod = new System.Windows.Forms.Button();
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
			this.pERIOD_IDComboBox = new System.Windows.Forms.ComboBox();
			this.pERIODBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.nOTE_TRNTextBox = new System.Windows.Forms.TextBox();
			this.pRODUCTUPDBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sCHETTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.SCHETTableAdapter();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.pLANSBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			cATEGORYLabel = new System.Windows.Forms.Label();
			dATE_TRNLabel = new System.Windows.Forms.Label();
			pRODUCT_IDLabel = new System.Windows.Forms.Label();
			pERIOD_IDLabel = new System.Windows.Forms.Label();
			kOLLabel = new System.Windows.Forms.Label();
			cENLabel = new System.Windows.Forms.Label();
			sUMMALabel = new System.Windows.Forms.Label();
			nOTE_TRNLabel = new System.Windows.Forms.Label();
			lbSchet = new System.Windows.Forms.Label();
			this.pnlDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pLANSBindingSource)).BeginInit();
			this.pnlUp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kOLNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pERIODBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pRODUCTUPDBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pLANSBindingNavigator)).BeginInit();
			this.pLANSBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// cATEGORYLabel
			// 
			cATEGORYLabel.AutoSize = true;
			cATEGORYLabel.Location = new System.Drawing.Point(42, 46);
			cATEGORYLabel.Name = "lbCategory";
			cATEGORYLabel.Size = new System.Drawing.Size(80, 17);
			cATEGORYLabel.TabIndex = 2;
			cATEGORYLabel.Text = "Категория:";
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
			// pRODUCT_IDLabel
			// 
			pRODUCT_IDLabel.AutoSize = true;
			pRODUCT_IDLabel.Location = new System.Drawing.Point(16, 76);
			pRODUCT_IDLabel.Name = "pRODUCT_IDLabel";
			pRODUCT_IDLabel.Size = new System.Drawing.Size(106, 17);
			pRODUCT_IDLabel.TabIndex = 4;
			pRODUCT_IDLabel.Text = "Наименование:";
			// 
			// pERIOD_IDLabel
			// 
			pERIOD_IDLabel.AutoSize = true;
			pERIOD_IDLabel.Location = new System.Drawing.Point(61, 106);
			pERIOD_IDLabel.Name = "pERIOD_IDLabel";
			pERIOD_IDLabel.Size = new System.Drawing.Size(61, 17);
			pERIOD_IDLabel.TabIndex = 6;
			pERIOD_IDLabel.Text = "Период:";
			// 
			// kOLLabel
			// 
			kOLLabel.AutoSize = true;
			kOLLabel.Location = new System.Drawing.Point(159, 136);
			kOLLabel.Name = "kOLLabel";
			kOLLabel.Size = new System.Drawing.Size(90, 17);
			kOLLabel.TabIndex = 8;
			kOLLabel.Text = "Количество:";
			// 
			// cENLabel
			// 
			cENLabel.AutoSize = true;
			cENLabel.Location = new System.Drawing.Point(204, 166);
			cENLabel.Name = "cENLabel";
			cENLabel.Size = new System.Drawing.Size(45, 17);
			cENLabel.TabIndex = 10;
			cENLabel.Text = "Цена:";
			// 
			// sUMMALabel
			// 
			sUMMALabel.AutoSize = true;
			sUMMALabel.Location = new System.Drawing.Point(194, 196);
			sUMMALabel.Name = "sUMMALabel";
			sUMMALabel.Size = new System.Drawing.Size(55, 17);
			sUMMALabel.TabIndex = 12;
			sUMMALabel.Text = "Сумма:";
			// 
			// nOTE_TRNLabel
			// 
			nOTE_TRNLabel.AutoSize = true;
			nOTE_TRNLabel.Location = new System.Drawing.Point(22, 241);
			nOTE_TRNLabel.Name = "nOTE_TRNLabel";
			nOTE_TRNLabel.Size = new System.Drawing.Size(101, 17);
			nOTE_TRNLabel.TabIndex = 14;
			nOTE_TRNLabel.Text = "Комментарий:";
			// 
			// lbSchet
			// 
			lbSchet.AutoSize = true;
			lbSchet.Location = new System.Drawing.Point(59, 286);
			lbSchet.Name = "lbSchet";
			lbSchet.Size = new System.Drawing.Size(63, 17);
			lbSchet.TabIndex = 16;
			lbSchet.Text = "На счет:";
			// 
			// pnlDown
			// 
			this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDown.Controls.Add(this.butCancel);
			this.pnlDown.Controls.Add(this.butOk);
			this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDown.Location = new System.Drawing.Point(0, 341);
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
			// pLANSBindingSource
			// 
			this.pLANSBindingSource.DataMember = "PLANS";
			this.pLANSBindingSource.DataSource = this.faceFinanceDataSet;
			this.pLANSBindingSource.CurrentChanged += new System.EventHandler(this.pLANSBindingSource_CurrentChanged);
			// 
			// pLANSTableAdapter
			// 
			this.pLANSTableAdapter.ClearBeforeFill = true;
			// 
			// tableAdapterManager
			// 
			this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
			this.tableAdapterManager.CATEGORYSFLTTableAdapter = null;
			this.tableAdapterManager.CATEGORYSTableAdapter = this.cATEGORYSTableAdapter;
			this.tableAdapterManager.DOCSTableAdapter = null;
			this.tableAdapterManager.EDIZMTableAdapter = null;
			this.tableAdapterManager.EXCHANGESTableAdapter = null;
			this.tableAdapterManager.PERIODTableAdapter = this.pERIODTableAdapter;
			this.tableAdapterManager.PLANSTableAdapter = this.pLANSTableAdapter;
			this.tableAdapterManager.PRODUCTFLTTableAdapter = null;
			this.tableAdapterManager.PRODUCTTableAdapter = this.pRODUCTTableAdapter;
			this.tableAdapterManager.RATESTableAdapter = null;
			this.tableAdapterManager.SCHETTableAdapter = null;
			this.tableAdapterManager.TASKSTableAdapter = null;
			this.tableAdapterManager.UpdateOrder = FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
			this.tableAdapterManager.USERSTableAdapter = null;
			// 
			// cATEGORYSTableAdapter
			// 
			this.cATEGORYSTableAdapter.ClearBeforeFill = true;
			// 
			// pERIODTableAdapter
			// 
			this.pERIODTableAdapter.ClearBeforeFill = true;
			// 
			// pRODUCTTableAdapter
			// 
			this.pRODUCTTableAdapter.ClearBeforeFill = true;
			// 
			// pnlUp
			// 
			this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlUp.Controls.Add(lbSchet);
			this.pnlUp.Controls.Add(this.cbxSchet);
			this.pnlUp.Controls.Add(this.butAddPeriod);
			this.pnlUp.Controls.Add(this.butAddProduct);
			this.pnlUp.Controls.Add(this.butAddCategory);
			this.pnlUp.Controls.Add(this.cENNumericUpDown);
			this.pnlUp.Controls.Add(this.sUMMANumericUpDown);
			this.pnlUp.Controls.Add(this.kOLNumericUpDown);
			this.pnlUp.Controls.Add(cATEGORYLabel);
			this.pnlUp.Controls.Add(this.cbxCategory);
			this.pnlUp.Controls.Add(dATE_TRNLabel);
			this.pnlUp.Controls.Add(this.dATE_TRNDateTimePicker);
			this.pnlUp.Controls.Add(pRODUCT_IDLabel);
			this.pnlUp.Controls.Add(this.pRODUCT_IDComboBox);
			this.pnlUp.Controls.Add(pERIOD_IDLabel);
			this.pnlUp.Controls.Add(this.pERIOD_IDComboBox);
			this.pnlUp.Controls.Add(sUMMALabel);
			this.pnlUp.Controls.Add(kOLLabel);
			this.pnlUp.Controls.Add(nOTE_TRNLabel);
			this.pnlUp.Controls.Add(this.nOTE_TRNTextBox);
			this.pnlUp.Controls.Add(cENLabel);
			this.pnlUp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlUp.Location = new System.Drawing.Point(0, 25);
			this.pnlUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlUp.Name = "pnlUp";
			this.pnlUp.Size = new System.Drawing.Size(414, 316);
			this.pnlUp.TabIndex = 0;
			// 
			// cbxSchet
			// 
			this.cbxSchet.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLANSBindingSource, "SCHET_TRN", true));
			this.cbxSchet.DataSource = this.sCHETBindingSource;
			this.cbxSchet.DisplayMember = "TITLE";
			this.cbxSchet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSchet.FormattingEnabled = true;
			this.cbxSchet.Location = new System.Drawing.Point(128, 282);
			this.cbxSchet.Name = "cbxSchet";
			this.cbxSchet.Size = new System.Drawing.Size(247, 24);
			this.cbxSchet.TabIndex = 17;
			this.cbxSchet.ValueMember = "SCHET_ID";
			// 
			// sCHETBindingSource
			// 
			this.sCHETBindingSource.DataMember = "SCHET";
			this.sCHETBindingSource.DataSource = this.faceFinanceDataSet;
			// 
			// butAddPeriod
			// 
			this.butAddPeriod.BackColor = System.Drawing.Color.White;
			this.butAddPeriod.Image = global::FaceFinance.Properties.Resources.plus_16;
			this.butAddPeriod.Location = new System.Drawing.Point(381, 102);
			this.butAddPeriod.Name = "butAddPeriod";
			this.butAddPeriod.Size = new System.Drawing.Size(25, 25);
			this.butAddPeriod.TabIndex = 20;
			this.butAddPeriod.UseVisualStyleBackColor = false;
			this.butAddPeriod.Click += new System.EventHandler(this.butAddPeriod_Click);
			// 
			// butAddProduct
			// 
			this.butAddProduct.BackColor = System.Drawing.Color.White;
			this.butAddProduct.Enabled = false;
			this.butAddProduct.Image = global::FaceFinance.Properties.Resources.plus_16;
			this.butAddProduct.Location = new System.Drawing.Point(381, 72);
			this.butAddProduct.Name = "butAddProduct";
			this.butAddProduct.Size = new System.Drawing.Size(25, 25);
			this.butAddProduct.TabIndex = 19;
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
			this.butAddCategory.TabIndex = 18;
			this.butAddCategory.UseVisualStyleBackColor = false;
			this.butAddCategory.Click += new System.EventHandler(this.butAddCategory_Click);
			// 
			// cENNumericUpDown
			// 
			this.cENNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLANSBindingSource, "CEN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cENNumericUpDown.DecimalPlaces = 2;
			this.cENNumericUpDown.Location = new System.Drawing.Point(255, 162);
			this.cENNumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.cENNumericUpDown.Name = "cENNumericUpDown";
			this.cENNumericUpDown.Size = new System.Drawing.Size(120, 24);
			this.cENNumericUpDown.TabIndex = 11;
			this.cENNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cENNumericUpDown.ValueChanged += new System.EventHandler(this.cENNumericUpDown_ValueChanged);
			this.cENNumericUpDown.Enter += new System.EventHandler(this.cENNumericUpDown_Enter);
			// 
			// sUMMANumericUpDown
			// 
			this.sUMMANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLANSBindingSource, "SUMMA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.sUMMANumericUpDown.DecimalPlaces = 2;
			this.sUMMANumericUpDown.Location = new System.Drawing.Point(255, 192);
			this.sUMMANumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.sUMMANumericUpDown.Name = "sUMMANumericUpDown";
			this.sUMMANumericUpDown.Size = new System.Drawing.Size(120, 24);
			this.sUMMANumericUpDown.TabIndex = 13;
			this.sUMMANumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sUMMANumericUpDown.ValueChanged += new System.EventHandler(this.sUMMANumericUpDown_ValueChanged);
			this.sUMMANumericUpDown.Enter += new System.EventHandler(this.sUMMANumericUpDown_Enter);
			// 
			// kOLNumericUpDown
			// 
			this.kOLNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLANSBindingSource, "KOL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.kOLNumericUpDown.DecimalPlaces = 3;
			this.kOLNumericUpDown.Location = new System.Drawing.Point(255, 132);
			this.kOLNumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.kOLNumericUpDown.Name = "kOLNumericUpDown";
			this.kOLNumericUpDown.Size = new System.Drawing.Size(120, 24);
			this.kOLNumericUpDown.TabIndex = 9;
			this.kOLNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.kOLNumericUpDown.ValueChanged += new System.EventHandler(this.kOLNumericUpDown_ValueChanged);
			this.kOLNumericUpDown.Enter += new System.EventHandler(this.kOLNumericUpDown_Enter);
			// 
			// cbxCategory
			// 
			this.cbxCategory.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLANSBindingSource, "CATEGORY_ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
			this.dATE_TRNDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLANSBindingSource, "DATE_TRN", true));
			this.dATE_TRNDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dATE_TRNDateTimePicker.Location = new System.Drawing.Point(128, 11);
			this.dATE_TRNDateTimePicker.Name = "dATE_TRNDateTimePicker";
			this.dATE_TRNDateTimePicker.Size = new System.Drawing.Size(138, 24);
			this.dATE_TRNDateTimePicker.TabIndex = 1;
			// 
			// pRODUCT_IDComboBox
			// 
			this.pRODUCT_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLANSBindingSource, "PRODUCT_ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
			// pERIOD_IDComboBox
			// 
			this.pERIOD_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLANSBindingSource, "PERIOD_ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pERIOD_IDComboBox.DataSource = this.pERIODBindingSource;
			this.pERIOD_IDComboBox.DisplayMember = "TITLE";
			this.pERIOD_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pERIOD_IDComboBox.FormattingEnabled = true;
			this.pERIOD_IDComboBox.Location = new System.Drawing.Point(128, 102);
			this.pERIOD_IDComboBox.Name = "pERIOD_IDComboBox";
			this.pERIOD_IDComboBox.Size = new System.Drawing.Size(247, 24);
			this.pERIOD_IDComboBox.TabIndex = 7;
			this.pERIOD_IDComboBox.ValueMember = "PERIOD_ID";
			// 
			// pERIODBindingSource
			// 
			this.pERIODBindingSource.DataMember = "PERIOD";
			this.pERIODBindingSource.DataSource = this.faceFinanceDataSet;
			// 
			// nOTE_TRNTextBox
			// 
			this.nOTE_TRNTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLANSBindingSource, "NOTE_TRN", true));
			this.nOTE_TRNTextBox.Location = new System.Drawing.Point(129, 222);
			this.nOTE_TRNTextBox.MaxLength = 200;
			this.nOTE_TRNTextBox.Multiline = true;
			this.nOTE_TRNTextBox.Name = "nOTE_TRNTextBox";
			this.nOTE_TRNTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.nOTE_TRNTextBox.Size = new System.Drawing.Size(246, 54);
			this.nOTE_TRNTextBox.TabIndex = 15;
			// 
			// pRODUCTUPDBindingSource
			// 
			this.pRODUCTUPDBindingSource.DataMember = "PRODUCT";
			this.pRODUCTUPDBindingSource.DataSource = this.faceFinanceDataSet;
			// 
			// sCHETTableAdapter
			// 
			this.sCHETTableAdapter.ClearBeforeFill = true;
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
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
			this.bindingNavigatorCountItem.Text = "для {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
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
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorAddNewItem.Text = "Add new";
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorDeleteItem.Text = "Delete";
			// 
			// pLANSBindingNavigator
			// 
			this.pLANSBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
			this.pLANSBindingNavigator.BindingSource = this.pLANSBindingSource;
			this.pLANSBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.pLANSBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
			this.pLANSBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
			this.pLANSBindingNavigator.Location = new System.Drawing.Point(0, 0);
			this.pLANSBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.pLANSBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.pLANSBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.pLANSBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.pLANSBindingNavigator.Name = "pLANSBindingNavigator";
			this.pLANSBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.pLANSBindingNavigator.Size = new System.Drawing.Size(414, 25);
			this.pLANSBindingNavigator.TabIndex = 1;
			this.pLANSBindingNavigator.Text = "bindingNavigator1";
			// 
			// EditPlans
			// 
			this.AcceptButton = this.butOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(414, 375);
			this.Controls.Add(this.pnlUp);
			this.Controls.Add(this.pLANSBindingNavigator);
			this.Controls.Add(this.pnlDown);
			this.Font = new System.Drawing.Font("Tahoma", 10F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "EditPlans";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Планирование движений по счету";
			this.Load += new System.EventHandler(this.EditPlans_Load);
			this.Shown += new System.EventHandler(this.EditPlans_Shown);
			this.pnlDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLANSBindingSource)).EndInit();
			this.pnlUp.ResumeLayout(false);
			this.pnlUp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sCHETBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kOLNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cATEGORYSBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pERIODBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pRODUCTUPDBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLANSBindingNavigator)).EndInit();
			this.pLANSBindingNavigator.ResumeLayout(false);
			this.pLANSBindingNavigator.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion

		private Panel pnlDown;
		private Button butCancel;
		private Button butOk;
        private FaceFinanceDataSet faceFinanceDataSet;
        private BindingSource pLANSBindingSource;
        private FaceFinanceDataSetTableAdapters.PLANSTableAdapter pLANSTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private Panel pnlUp;
		private Button butAddProduct;
		private Button butAddCategory;
		private NumericUpDown cENNumericUpDown;
		private NumericUpDown sUMMANumericUpDown;
		private NumericUpDown kOLNumericUpDown;
        private ComboBox cbxCategory;
        private DateTimePicker dATE_TRNDateTimePicker;
        private ComboBox pRODUCT_IDComboBox;
        private ComboBox pERIOD_IDComboBox;
        private TextBox nOTE_TRNTextBox;
		private BindingSource cATEGORYSBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter cATEGORYSTableAdapter;
		private BindingSource pRODUCTBindingSource;
		private FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
		private BindingSource pERIODBindingSource;
		private FaceFinance.FaceFinanceDataSetTableAdapters.PERIODTableAdapter pERIODTableAdapter;
        private BindingSource pRODUCTUPDBindingSource;
		private Button butAddPeriod;
        private ComboBox cbxSchet;
        private BindingSource sCHETBindingSource;
		private FaceFinanceDataSetTableAdapters.SCHETTableAdapter sCHETTableAdapter;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private BindingNavigator pLANSBindingNavigator;

        Template temp = new Template();

        /// <summary>
        /// schet is the SCHET_ID every plan here gets, type limits plans and categories and is
        /// passed to new categories, id is the plan to open or null for a new one.
        /// </summary>
        object schet, type, id;
        public EditPlans(object schet, object type, object id)
        {
            InitializeComponent();
            temp.BindRelation(pRODUCTBindingSource);
            temp.FitUpDowns(this);
            this.schet = schet;
            this.type = type;
            this.id = id;        
        }

        private void EditPlans_Load(object sender, EventArgs e)
        {
            // As in EditDocs: the lists are filled and filtered before the rows are read, or Mono's
            // combos keep the index they had and show a wrong category or account.
            pLANSBindingSource.Filter = "SCHET_ID = " + schet + " AND TYPE IN (0, " + type + ")";
            // Categories are limited to this type; plans show rows of this type plus TYPE 0.
            cATEGORYSBindingSource.Filter = "TYPE = " + type;
            pERIODTableAdapter.Fill(faceFinanceDataSet.PERIOD);
            cATEGORYSTableAdapter.Fill(faceFinanceDataSet.CATEGORYS);
            // CATEGORYS is filled before PRODUCT: the product combo lists products through the
            // FK_PRODUCT_CATEGORY relation of the current category.
            pRODUCTTableAdapter.Fill(faceFinanceDataSet.PRODUCT);
			sCHETTableAdapter.Fill(faceFinanceDataSet.SCHET);
            // PLANS comes last, once every list its combos bind to is loaded.
            pLANSTableAdapter.Fill(faceFinanceDataSet.PLANS);
            if (id != null)
            {
                pLANSBindingSource.Position = pLANSBindingSource.Find("PLAN_ID", id);
            }
            else
            {
                FaceFinanceDataSet.PLANSRow row = faceFinanceDataSet.PLANS.NewPLANSRow();
                row.DATE_TRN = DateTime.Now;
                row.SCHET_ID = Convert.ToInt32(schet);
                faceFinanceDataSet.PLANS.AddPLANSRow(row);
                pLANSBindingSource.MoveLast();
            } 
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit must run before GetChanges, or the edit in progress is left out
            // of the check.
            Validate();
            pLANSBindingSource.EndEdit();
            if (temp.Check(faceFinanceDataSet.PLANS.GetChanges(), true))
            {
                pRODUCTBindingSource.EndEdit();
                pLANSBindingSource.EndEdit();
                // Hooked before UpdateAll so each inserted plan can copy its price to its product;
                // see OnRowUpdated.
                pLANSTableAdapter.Adapter.RowUpdated += OnRowUpdated;
                tableAdapterManager.UpdateAll(faceFinanceDataSet);
                // A second update writes the product prices OnRowUpdated set while UpdateAll ran.
                pRODUCTTableAdapter.Update(faceFinanceDataSet.PRODUCT);
                DialogResult = DialogResult.OK;
            }
            else
            {
                // None keeps the form open so the missing fields can be filled.
                DialogResult = DialogResult.None;
                MessageBox.Show("Не заполнены поля: категория, продукт или период!", "Внимание!");
            }
        }

        /// <summary>
        /// For an inserted plan with a product, copies the plan's CEN into that product's row.
        /// Updated or deleted plans, and plans without a product, leave products unchanged.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if ((e.StatementType == System.Data.StatementType.Insert) && (!Convert.IsDBNull(e.Row["PRODUCT_ID"])))
            {
                pRODUCTUPDBindingSource.Position = pRODUCTUPDBindingSource.Find("PRODUCT_ID", e.Row["PRODUCT_ID"]);
                ((DataRowView)pRODUCTUPDBindingSource.Current)["CEN"] = e.Row["CEN"];
                pRODUCTUPDBindingSource.EndEdit();
            }
        }

        private void pLANSBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // The ContainsFocus guard skips moves made while loading. Rows added through the
            // navigator get this account, so they stay inside the SCHET_ID filter, and the current
            // time if they have no date.
            if (ContainsFocus && pLANSBindingSource.Current != null)
            {
                ((DataRowView)pLANSBindingSource.Current)["SCHET_ID"] = schet;
                if (Convert.IsDBNull(((DataRowView)pLANSBindingSource.Current)["DATE_TRN"])) { ((DataRowView)pLANSBindingSource.Current)["DATE_TRN"] = DateTime.Now; }
                pLANSBindingSource.EndEdit();
            }
        }

        private void cbxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only once the form has focus; Shown and butAddCategory_Click call it directly
            // after focus is in the form.
            if (ContainsFocus)
            {
                // Products can be chosen or added only while a category is selected, since their
                // list follows it.
                if (cbxCategory.SelectedIndex != -1)
                {
                    pRODUCT_IDComboBox.Enabled = true;
                    butAddProduct.Enabled = true;
                }
                else
                {
                    pRODUCT_IDComboBox.Enabled = false;
                    butAddProduct.Enabled = false;
                }
            }
        }

        private void butAddCategory_Click(object sender, EventArgs e)
        {
            using (EditCategory f = new EditCategory(null, type))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // As in EditDocs: Mono leaves the focus outside the form when the dialog closes.
                    butAddCategory.Focus();
                    // PRODUCT is emptied before CATEGORYS is refilled, so no product row is left
                    // pointing at a cleared category; it is reloaded after.
                    faceFinanceDataSet.PRODUCT.Clear();
                    cATEGORYSTableAdapter.Fill(faceFinanceDataSet.CATEGORYS);
                    pRODUCTTableAdapter.Fill(faceFinanceDataSet.PRODUCT);
                    if (f.id != null)
                    {
                        cbxCategory.SelectedValue = f.id;
                        // Called directly so the product controls follow the new category even if
                        // no index change was raised.
                        cbxCategory_SelectedIndexChanged(sender, e);
                    }
                }
            }
        }

        private void butAddProduct_Click(object sender, EventArgs e)
        {
            using (EditProduct f = new EditProduct(null, cbxCategory.SelectedValue))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Focus goes back into the form, as after adding a category, so the
                    // ContainsFocus handlers react.
                    butAddProduct.Focus();
                    pRODUCTTableAdapter.Fill(faceFinanceDataSet.PRODUCT);
                    if (f.id != null)
                    {
                        pRODUCT_IDComboBox.SelectedValue = f.id;
                    }
                }
            }
        }

        /// <summary>
        /// Quantity changed: with a price, sum = quantity × price; without one, price = sum ÷
        /// quantity, e.g. quantity 4 and sum 10 give price 2.5. Each assignment raises the other
        /// box's handler, which recomputes the value just set: quantity 3 and price 2 set sum 6,
        /// whose handler sets price 6 ÷ 3 = 2 again, and with no change the chain stops.
        /// </summary>
        private void kOLNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // A zero quantity skips the update, which also keeps the divisor nonzero.
            if (ContainsFocus && kOLNumericUpDown.Value != 0)
            {
                if (cENNumericUpDown.Value != 0)
                {
                    sUMMANumericUpDown.Value = kOLNumericUpDown.Value * cENNumericUpDown.Value;
                }
                else
                {
                    cENNumericUpDown.Value = sUMMANumericUpDown.Value / kOLNumericUpDown.Value;
                }
            }
        }

        /// <summary>
        /// Price changed: sum follows when quantity is set, otherwise quantity is derived as sum ÷
        /// price.
        /// </summary>
        private void cENNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (ContainsFocus && cENNumericUpDown.Value != 0)
            {
                if (kOLNumericUpDown.Value != 0)
                {
                    sUMMANumericUpDown.Value = kOLNumericUpDown.Value * cENNumericUpDown.Value;
                }
                else
                {
                    kOLNumericUpDown.Value = sUMMANumericUpDown.Value / cENNumericUpDown.Value;
                }
            }
        }

        private void sUMMANumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Sum changed: price is derived from quantity first; quantity from price only when
            // price is nonzero, e.g. sum 10 and price 4 give quantity 2.5.
            if (ContainsFocus && sUMMANumericUpDown.Value != 0)
            {
                if (kOLNumericUpDown.Value != 0)
                {
                    cENNumericUpDown.Value = sUMMANumericUpDown.Value / kOLNumericUpDown.Value;
                }
                else
                {
                    if(cENNumericUpDown.Value != 0) kOLNumericUpDown.Value = sUMMANumericUpDown.Value / cENNumericUpDown.Value;
                }
            }
        }

        private void pRODUCT_IDComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Prefills the price from the chosen product only while the plan's price is still 0,
            // so a typed price is kept.
            if (ContainsFocus && pRODUCT_IDComboBox.SelectedIndex != -1 && pRODUCTBindingSource.Current != null && Convert.ToDecimal(((DataRowView)pLANSBindingSource.Current)["CEN"]) == 0)
            {
                // pRODUCTUPDBindingSource covers the whole PRODUCT table, unlike the
                // category-bound product list, and serves to look a product up by key.
                pRODUCTUPDBindingSource.Position = pRODUCTUPDBindingSource.Find("PRODUCT_ID", pRODUCT_IDComboBox.SelectedValue);
                cENNumericUpDown.Value = Convert.ToDecimal(((DataRowView)pRODUCTUPDBindingSource.Current)["CEN"]);
            }
        }

        private void butAddPeriod_Click(object sender, EventArgs e)
        {
            using (AddPeriod f = new AddPeriod(null))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    pERIODTableAdapter.Fill(faceFinanceDataSet.PERIOD);
                    if (f.period != null)
                    {
                        // f.period holds the new period's key; selecting it sets the plan's
                        // PERIOD_ID through the binding.
                        pERIOD_IDComboBox.SelectedValue = f.period;
                    }
                }
            }
        }

        private void kOLNumericUpDown_Enter(object sender, EventArgs e)
        {
            // Selects the whole text on entry so typing replaces the value.
            kOLNumericUpDown.Select(0, kOLNumericUpDown.Text.Length);
        }

        private void cENNumericUpDown_Enter(object sender, EventArgs e)
        {
            cENNumericUpDown.Select(0, cENNumericUpDown.Text.Length);
        }

        private void sUMMANumericUpDown_Enter(object sender, EventArgs e)
        {
            sUMMANumericUpDown.Select(0, sUMMANumericUpDown.Text.Length);
        }

        private void EditPlans_Shown(object sender, EventArgs e)
        {
            // As in EditDocs: Mono gives the form no focus before Shown.
            dATE_TRNDateTimePicker.Focus();
            // Brings the product controls in line with the loaded plan's category, now that the
            // form has focus.
            cbxCategory_SelectedIndexChanged(sender, e);
        }
    }
}
