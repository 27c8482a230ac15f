namespace FaceFinance
{
    partial class EditProduct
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
            System.Windows.Forms.Label tITLELabel;
            System.Windows.Forms.Label eDIZM_IDLabel;
            System.Windows.Forms.Label cENLabel;
            System.Windows.Forms.Label nOTELabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditProduct));
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faceFinanceDataSet = new FaceFinance.FaceFinanceDataSet();
            this.eDIZM_IDComboBox = new System.Windows.Forms.ComboBox();
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cENNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nOTETextBox = new System.Windows.Forms.TextBox();
            this.cATEGORYSTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter();
            this.eDIZMTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.EDIZMTableAdapter();
            this.pRODUCTTableAdapter = new FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter();
            this.tableAdapterManager = new FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager();
            tITLELabel = new System.Windows.Forms.Label();
            eDIZM_IDLabel = new System.Windows.Forms.Label();
            cENLabel = new System.Windows.Forms.Label();
            nOTELabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // tITLELabel
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(12, 29);
            tITLELabel.Name = "tITLELabel";
            tITLELabel.Size = new System.Drawing.Size(92, 14);
            tITLELabel.TabIndex = 4;
            tITLELabel.Text = "Наименование:";
            // 
            // eDIZM_IDLabel
            // 
            eDIZM_IDLabel.AutoSize = true;
            eDIZM_IDLabel.Location = new System.Drawing.Point(45, 58);
            eDIZM_IDLabel.Name = "eDIZM_IDLabel";
            eDIZM_IDLabel.Size = new System.Drawing.Size(59, 14);
            eDIZM_IDLabel.TabIndex = 5;
            eDIZM_IDLabel.Text = "Ед. изм.:";
            // 
            // cENLabel
            // 
            cENLabel.AutoSize = true;
            cENLabel.Location = new System.Drawing.Point(64, 87);
            cENLabel.Name = "cENLabel";
            cENLabel.Size = new System.Drawing.Size(40, 14);
            cENLabel.TabIndex = 6;
            cENLabel.Text = "Цена:";
            // 
            // nOTELabel
            // 
            nOTELabel.AutoSize = true;
            nOTELabel.Location = new System.Drawing.Point(26, 116);
            nOTELabel.Name = "nOTELabel";
            nOTELabel.Size = new System.Drawing.Size(78, 14);
            nOTELabel.TabIndex = 7;
            nOTELabel.Text = "Примечание:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 174);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(352, 34);
            this.pnlDown.TabIndex = 1;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::FaceFinance.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(210, 0);
            this.Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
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
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.gbSettings);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(352, 174);
            this.pnlTitle.TabIndex = 0;
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(tITLELabel);
            this.gbSettings.Controls.Add(this.tITLETextBox);
            this.gbSettings.Controls.Add(eDIZM_IDLabel);
            this.gbSettings.Controls.Add(this.eDIZM_IDComboBox);
            this.gbSettings.Controls.Add(cENLabel);
            this.gbSettings.Controls.Add(this.cENNumericUpDown);
            this.gbSettings.Controls.Add(nOTELabel);
            this.gbSettings.Controls.Add(this.nOTETextBox);
            this.gbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettings.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSettings.Location = new System.Drawing.Point(0, 0);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(350, 172);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Продукт";
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pRODUCTBindingSource, "TITLE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tITLETextBox.Location = new System.Drawing.Point(110, 26);
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(229, 22);
            this.tITLETextBox.TabIndex = 0;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // faceFinanceDataSet
            // 
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eDIZM_IDComboBox
            // 
            this.eDIZM_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pRODUCTBindingSource, "EDIZM_ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.eDIZM_IDComboBox.DataSource = this.eDIZMBindingSource;
            this.eDIZM_IDComboBox.DisplayMember = "TITLE";
            this.eDIZM_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eDIZM_IDComboBox.FormattingEnabled = true;
            this.eDIZM_IDComboBox.Location = new System.Drawing.Point(110, 55);
            this.eDIZM_IDComboBox.Name = "eDIZM_IDComboBox";
            this.eDIZM_IDComboBox.Size = new System.Drawing.Size(229, 22);
            this.eDIZM_IDComboBox.TabIndex = 1;
            this.eDIZM_IDComboBox.ValueMember = "EDIZM_ID";
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.faceFinanceDataSet;
            // 
            // cENNumericUpDown
            // 
            this.cENNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pRODUCTBindingSource, "CEN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cENNumericUpDown.DecimalPlaces = 2;
            this.cENNumericUpDown.Location = new System.Drawing.Point(110, 84);
            this.cENNumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.cENNumericUpDown.Name = "cENNumericUpDown";
            this.cENNumericUpDown.Size = new System.Drawing.Size(120, 22);
            this.cENNumericUpDown.TabIndex = 2;
            this.cENNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nOTETextBox
            // 
            this.nOTETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pRODUCTBindingSource, "NOTE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nOTETextBox.Location = new System.Drawing.Point(110, 113);
            this.nOTETextBox.Multiline = true;
            this.nOTETextBox.Name = "nOTETextBox";
            this.nOTETextBox.Size = new System.Drawing.Size(229, 48);
            this.nOTETextBox.TabIndex = 3;
            // 
            // cATEGORYSTableAdapter
            // 
            this.cATEGORYSTableAdapter.ClearBeforeFill = true;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CATEGORYSFLTTableAdapter = null;
            this.tableAdapterManager.CATEGORYSTableAdapter = null;
            this.tableAdapterManager.DOCSTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.EXCHANGESTableAdapter = null;
            this.tableAdapterManager.PERIODTableAdapter = null;
            this.tableAdapterManager.PLANSTableAdapter = null;
            this.tableAdapterManager.PRODUCTFLTTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = this.pRODUCTTableAdapter;
            this.tableAdapterManager.RATESTableAdapter = null;
            this.tableAdapterManager.SCHETTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            // 
            // EditProduct
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(352, 208);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Продукт";
            this.Load += new System.EventHandler(this.EditProduct_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceFinanceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.ComboBox eDIZM_IDComboBox;
        private System.Windows.Forms.NumericUpDown cENNumericUpDown;
        private System.Windows.Forms.TextBox nOTETextBox;
        private FaceFinanceDataSet faceFinanceDataSet;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private System.Windows.Forms.BindingSource eDIZMBindingSource;
        private FaceFinance.FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter cATEGORYSTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private FaceFinance.FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    }
}
