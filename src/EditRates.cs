/*
 * Lets the user view currency rates: a read-only grid lists RATES rows, and a chart plots the
 * EXCHANGES rows of the selected rate as RATE over DATE_TRN. The exchanges binding source is bound
 * to the rates source through the FK_EXCHANGES_RATES relation, so it holds only the current rate's
 * rows. On load both tables are filled and the chart is bound, and each grid selection change
 * rebinds it. Save commits pending edits and writes both tables through the table adapter manager.
 */
namespace FaceFinance
{
    using DataGridViewNumericUpDownElements;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class EditRates : Form
    {
        private IContainer components;
        private Panel pnlDown;
        private Button butCancel;
        private Button butOk;
        private Panel pnlUp;
        private Panel pnlRates;
        private Panel pnlChart;
        private DataGridView dgRates;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private FaceFinanceDataSet faceFinanceDataSet;
        private BindingSource rATESBindingSource;
        private FaceFinanceDataSetTableAdapters.RATESTableAdapter rATESTableAdapter;
        private FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private FaceFinanceDataSetTableAdapters.EXCHANGESTableAdapter eXCHANGESTableAdapter;
        private BindingSource eXCHANGESBindingSource;
        private DataGridViewTextBoxColumn rATEIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vALKODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        /// <summary>
        /// Helper that gets the exchanges binding source in the constructor and both binding
        /// sources on load.
        /// </summary>
        private Template temp = new Template();

        public EditRates()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates eXCHANGESBindingSource.
            this.temp.BindRelation(this.eXCHANGESBindingSource);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit push uncommitted control edits into the dataset rows; without
            // them UpdateAll would not save those edits.
            this.Validate();
            this.rATESBindingSource.EndEdit();
            this.eXCHANGESBindingSource.EndEdit();
            this.rATESTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.OnRowUpdated);
            this.tableAdapterManager.UpdateAll(this.faceFinanceDataSet);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void EditRates_Load(object sender, EventArgs e)
        {
            this.temp.LoadingShow();
            this.rATESTableAdapter.Fill(this.faceFinanceDataSet.RATES);
            this.eXCHANGESTableAdapter.Fill(this.faceFinanceDataSet.EXCHANGES);
            // Binding happens only after both tables are filled, so the first plot shows the first
            // rate's exchanges.
            this.chart.DataBind();
            this.temp.LoadRates(this.rATESBindingSource, this.eXCHANGESBindingSource);
            this.temp.LoadingClose();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea area = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditRates));
            this.pnlDown = new Panel();
            this.butCancel = new Button();
            this.butOk = new Button();
            this.pnlUp = new Panel();
            this.pnlRates = new Panel();
            this.dgRates = new DataGridView();
            this.rATEIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.vALKODDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.rATESBindingSource = new BindingSource(this.components);
            this.faceFinanceDataSet = new FaceFinanceDataSet();
            this.pnlChart = new Panel();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.eXCHANGESBindingSource = new BindingSource(this.components);
            this.rATESTableAdapter = new FaceFinanceDataSetTableAdapters.RATESTableAdapter();
            this.tableAdapterManager = new FaceFinanceDataSetTableAdapters.TableAdapterManager();
            this.eXCHANGESTableAdapter = new FaceFinanceDataSetTableAdapters.EXCHANGESTableAdapter();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            this.pnlRates.SuspendLayout();
            ((ISupportInitialize)this.dgRates).BeginInit();
            ((ISupportInitialize)this.rATESBindingSource).BeginInit();
            ((ISupportInitialize)this.faceFinanceDataSet).BeginInit();
            this.pnlChart.SuspendLayout();
            ((ISupportInitialize)this.chart).BeginInit();
            ((ISupportInitialize)this.eXCHANGESBindingSource).BeginInit();
            base.SuspendLayout();
            this.pnlDown.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.butCancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = DockStyle.Bottom;
            this.pnlDown.Location = new Point(0, 363);
            this.pnlDown.Margin = new Padding(3, 4, 3, 4);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new Size(563, 34);
            this.pnlDown.TabIndex = 2;
            this.butCancel.BackColor = Color.White;
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Dock = DockStyle.Right;
            this.butCancel.Image = Properties.Resources.cancel;
            this.butCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.butCancel.Location = new Point(421, 0);
            this.butCancel.Margin = new Padding(3, 4, 3, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new Size(140, 32);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "Отменить";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butOk.BackColor = Color.White;
            this.butOk.DialogResult = DialogResult.OK;
            this.butOk.Dock = DockStyle.Left;
            this.butOk.Image = Properties.Resources.ok;
            this.butOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.butOk.Location = new Point(0, 0);
            this.butOk.Margin = new Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new EventHandler(this.butOk_Click);
            this.pnlUp.BorderStyle = BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.pnlRates);
            this.pnlUp.Controls.Add(this.pnlChart);
            this.pnlUp.Dock = DockStyle.Fill;
            this.pnlUp.Location = new Point(0, 0);
            this.pnlUp.Margin = new Padding(3, 4, 3, 4);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new Size(563, 363);
            this.pnlUp.TabIndex = 0;
            this.pnlRates.Controls.Add(this.dgRates);
            this.pnlRates.Dock = DockStyle.Fill;
            this.pnlRates.Location = new Point(0, 0);
            this.pnlRates.Name = "pnlRates";
            this.pnlRates.Size = new Size(561, 160);
            this.pnlRates.TabIndex = 0;
            this.dgRates.AllowUserToAddRows = false;
            this.dgRates.AllowUserToDeleteRows = false;
            this.dgRates.AllowUserToResizeColumns = false;
            this.dgRates.AllowUserToResizeRows = false;
            this.dgRates.AutoGenerateColumns = false;
            this.dgRates.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgRates.BackgroundColor = Color.White;
            this.dgRates.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRates.Columns.AddRange(new DataGridViewColumn[] { this.rATEIDDataGridViewTextBoxColumn, this.vALKODDataGridViewTextBoxColumn, this.tITLEDataGridViewTextBoxColumn });
            this.dgRates.DataSource = this.rATESBindingSource;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("Tahoma", 10f);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = Color.Gold;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgRates.DefaultCellStyle = style;
            this.dgRates.Dock = DockStyle.Fill;
            this.dgRates.Location = new Point(0, 0);
            this.dgRates.MultiSelect = false;
            this.dgRates.Name = "dgRates";
            this.dgRates.ReadOnly = true;
            this.dgRates.RowHeadersVisible = false;
            this.dgRates.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgRates.Size = new Size(561, 160);
            this.dgRates.TabIndex = 1;
            this.rATEIDDataGridViewTextBoxColumn.DataPropertyName = "RATE_ID";
            this.rATEIDDataGridViewTextBoxColumn.HeaderText = "RATE_ID";
            this.rATEIDDataGridViewTextBoxColumn.Name = "rATEIDDataGridViewTextBoxColumn";
            this.rATEIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.rATEIDDataGridViewTextBoxColumn.Visible = false;
            this.rATEIDDataGridViewTextBoxColumn.Width = 69;
            this.vALKODDataGridViewTextBoxColumn.DataPropertyName = "VALKOD";
            this.vALKODDataGridViewTextBoxColumn.HeaderText = "Код валюты";
            this.vALKODDataGridViewTextBoxColumn.Name = "vALKODDataGridViewTextBoxColumn";
            this.vALKODDataGridViewTextBoxColumn.ReadOnly = true;
            this.vALKODDataGridViewTextBoxColumn.Width = 112;
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.rATESBindingSource.DataMember = "RATES";
            this.rATESBindingSource.DataSource = this.faceFinanceDataSet;
            this.rATESBindingSource.PositionChanged += new EventHandler(this.rATESBindingSource_PositionChanged);
            this.faceFinanceDataSet.DataSetName = "FaceFinanceDataSet";
            this.faceFinanceDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.pnlChart.Controls.Add(this.chart);
            this.pnlChart.Dock = DockStyle.Bottom;
            this.pnlChart.Location = new Point(0, 160);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new Size(561, 201);
            this.pnlChart.TabIndex = 1;
            area.Name = "chartValue";
            this.chart.ChartAreas.Add(area);
            this.chart.DataSource = this.eXCHANGESBindingSource;
            this.chart.Dock = DockStyle.Fill;
            this.chart.Location = new Point(0, 0);
            this.chart.Name = "chart";
            this.chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.EarthTones;
            series.ChartArea = "chartValue";
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            series.Name = "grafik";
            series.XValueMember = "DATE_TRN";
            series.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series.YValueMembers = "RATE";
            series.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chart.Series.Add(series);
            this.chart.Size = new Size(561, 201);
            this.chart.TabIndex = 0;
            this.eXCHANGESBindingSource.DataMember = "FK_EXCHANGES_RATES";
            this.eXCHANGESBindingSource.DataSource = this.rATESBindingSource;
            this.rATESTableAdapter.ClearBeforeFill = true;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CATEGORYSTableAdapter = null;
            this.tableAdapterManager.DOCSTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.EXCHANGESTableAdapter = this.eXCHANGESTableAdapter;
            this.tableAdapterManager.PERIODTableAdapter = null;
            this.tableAdapterManager.PLANSTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RATESTableAdapter = this.rATESTableAdapter;
            this.tableAdapterManager.SCHETTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = FaceFinanceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            this.eXCHANGESTableAdapter.ClearBeforeFill = true;
            base.AcceptButton = this.butOk;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.CancelButton = this.butCancel;
            base.ClientSize = new Size(563, 397);
            base.Controls.Add(this.pnlUp);
            base.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 10f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "EditRates";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Курсы валют";
            base.Load += new EventHandler(this.EditRates_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlRates.ResumeLayout(false);
            ((ISupportInitialize)this.dgRates).EndInit();
            ((ISupportInitialize)this.rATESBindingSource).EndInit();
            ((ISupportInitialize)this.faceFinanceDataSet).EndInit();
            this.pnlChart.ResumeLayout(false);
            ((ISupportInitialize)this.chart).EndInit();
            ((ISupportInitialize)this.eXCHANGESBindingSource).EndInit();
            base.ResumeLayout(false);
        }

        private void OnRowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            // For an inserted RATES row, RATE_ID is overwritten with the value GetIDRates returns.
            // Updates and deletes keep their key.
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["RATE_ID"] = this.rATESTableAdapter.GetIDRates();
            }
        }

        private void rATESBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // The chart does not refresh on its own. DataBind re-reads the exchanges source, which
            // has moved to the newly selected rate's rows.
            this.chart.DataBind();
        }
    }
}
