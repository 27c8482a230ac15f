namespace FaceFinance
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Loans : Form
    {
        private object user;
        private IContainer components;
        private Panel pnlUp;
        private Panel pnlResultTab;
        private DataGridView dgResult;
        private ToolStrip ts;
        private ToolStripTextBox tProcent;
        private ToolStripLabel toollbProcent;
        private ToolStripSeparator toolSep2;
        private ToolStripTextBox tSumma;
        private ToolStripLabel toollbSumma;
        private ToolStripSeparator toolSep1;
        private ToolStripTextBox tSummaAll;
        private ToolStripLabel toollbSummaEnd;
        private Panel pnlSettings;
        private GroupBox gbSettings;
        private Label lbProcent;
        private NumericUpDown nProcent;
        private Label lbSchet;
        public ComboBox cbxSchet;
        private Button butImport;
        private RadioButton rbDifferentiated;
        private RadioButton rbAnnuity;
        private Label lbdtOpen;
        private DateTimePicker dtOpen;
        private Button butRaschet;
        private Label lbKolMonth;
        private NumericUpDown nKol;
        private Label lbSumma;
        private NumericUpDown nSumma;
        private DataGridViewTextBoxColumn AllPayment;
        private DataGridViewTextBoxColumn Month;
        private DataGridViewTextBoxColumn Summa;
        private DataGridViewTextBoxColumn Procent;

        private FaceFinanceDataSet faceFinanceDataSet;
        private BindingSource sCHETBindingSource;
        private FaceFinanceDataSetTableAdapters.SCHETTableAdapter sCHETTableAdapter;
        private FaceFinanceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private FaceFinanceDataSetTableAdapters.CATEGORYSTableAdapter cATEGORYSTableAdapter;
        private FaceFinanceDataSetTableAdapters.DOCSTableAdapter dOCSTableAdapter;
        private FaceFinanceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private BindingSource dOCSBindingSource;
        private BindingSource cATEGORYSBindingSource;
        private BindingSource pRODUCTBindingSource;
        private CheckBox chkTask;
        private CheckBox chkMail;
        private BindingSource tASKSBindingSource;
        private FaceFinanceDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
        private BindingSource uSERSBindingSource;
        private FaceFinanceDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
    }
}
