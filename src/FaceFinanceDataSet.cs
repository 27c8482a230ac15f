// Typed DataSet of the program's database and its table adapters, written by hand in the style of
// the file Visual Studio generates (only the members the program uses; the parts every table and
// adapter share live in one helper each). The database runs through System.Data.SqlServerCe.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;

namespace FaceFinance
{
    [DesignerCategory("code")]
    public partial class FaceFinanceDataSet : DataSet
    {
        public FaceFinanceDataSet()
        {
            // BeginInit and EndInit wrap InitClass, so every table and relation is added in one
            // initialization step.
            BeginInit();
            InitClass();
            EndInit();
        }

        /// <summary>
        /// Each property finds its table by the name its constructor gave it in InitClass, and
        /// casts it back to the typed class.
        /// </summary>
        public USERSDataTable USERS { get { return (USERSDataTable)Tables["USERS"]; } }
        public SCHETDataTable SCHET { get { return (SCHETDataTable)Tables["SCHET"]; } }
        public CATEGORYSDataTable CATEGORYS { get { return (CATEGORYSDataTable)Tables["CATEGORYS"]; } }
        public EDIZMDataTable EDIZM { get { return (EDIZMDataTable)Tables["EDIZM"]; } }
        public PRODUCTDataTable PRODUCT { get { return (PRODUCTDataTable)Tables["PRODUCT"]; } }
        public DOCSDataTable DOCS { get { return (DOCSDataTable)Tables["DOCS"]; } }
        public PLANSDataTable PLANS { get { return (PLANSDataTable)Tables["PLANS"]; } }
        public PERIODDataTable PERIOD { get { return (PERIODDataTable)Tables["PERIOD"]; } }
        public TASKSDataTable TASKS { get { return (TASKSDataTable)Tables["TASKS"]; } }
        public RATESDataTable RATES { get { return (RATESDataTable)Tables["RATES"]; } }
        public EXCHANGESDataTable EXCHANGES { get { return (EXCHANGESDataTable)Tables["EXCHANGES"]; } }
        public DOCSVIEWDataTable DOCSVIEW { get { return (DOCSVIEWDataTable)Tables["DOCSVIEW"]; } }
        public CATEGORYSFLTDataTable CATEGORYSFLT { get { return (CATEGORYSFLTDataTable)Tables["CATEGORYSFLT"]; } }
        public PRODUCTFLTDataTable PRODUCTFLT { get { return (PRODUCTFLTDataTable)Tables["PRODUCTFLT"]; } }

        private void InitClass()
        {
            DataSetName = "FaceFinanceDataSet";
            // The tables are added before the relations, because Relations.Add looks up columns of
            // tables already in the set.
            foreach (DataTable table in new DataTable[] { new USERSDataTable(), new SCHETDataTable(), new CATEGORYSDataTable(),
                new EDIZMDataTable(), new PRODUCTDataTable(), new DOCSDataTable(), new PLANSDataTable(), new PERIODDataTable(),
                new TASKSDataTable(), new RATESDataTable(), new EXCHANGESDataTable(), new DOCSVIEWDataTable(),
                new CATEGORYSFLTDataTable(), new PRODUCTFLTDataTable() })
                Tables.Add(table);
            // связи с ограничением внешнего ключа: новый ключ родителя переходит в дочерние строки
            Relations.Add("FK_PRODUCT_CATEGORY", CATEGORYS.Columns["CATEGORY_ID"], PRODUCT.Columns["CATEGORY_ID"]);
            Relations.Add("FK_EXCHANGES_RATES", RATES.Columns["RATE_ID"], EXCHANGES.Columns["RATE_ID"]);
            // только связь: отчеты заполняют продукты раньше категорий
            Relations.Add("FK_PRODUCT_CATEGORY3", CATEGORYSFLT.Columns["CATEGORY_ID"], PRODUCTFLT.Columns["CATEGORY_ID"], false);
        }

        /// <summary>
        /// Колонки таблицы по описанию "ИМЯ:Тип=умолчание ..." (тип по умолчанию String);
        /// тип key - ключ-счетчик с начальным значением и шагом -1.
        /// </summary>
        private static void InitColumns(DataTable table, string columns)
        {
            // Each space-separated item becomes one column. For example, "CEN:Double=0" splits on
            // ':' and '=' into CEN, Double and 0, giving a double column with default 0. "TITLE"
            // gives one part and a string column, and "USER_ID:key" gives an int key column.
            foreach (string column in columns.Split(' '))
            {
                string[] part = column.Split(':', '=');
                // The type name is resolved as System.<name>, so it must be a type of the System
                // namespace such as Int16, Int32, Double or DateTime. The name key maps to int.
                DataColumn dataColumn = table.Columns.Add(part[0], part.Length == 1 ? typeof(string) : part[1] == "key" ? typeof(int) : Type.GetType("System." + part[1]));
                if (part.Length > 2)
                    dataColumn.DefaultValue = Convert.ChangeType(part[2], dataColumn.DataType);
                if (part.Length > 1 && part[1] == "key")
                {
                    // With seed and step -1, new rows get keys -1, -2, -3 and so on. The insert
                    // command later overwrites each of them with the key the database returns.
                    // Setting PrimaryKey also lets Find and Fill locate rows by this column.
                    dataColumn.AutoIncrement = true;
                    dataColumn.AutoIncrementSeed = -1;
                    dataColumn.AutoIncrementStep = -1;
                    table.PrimaryKey = new DataColumn[] { dataColumn };
                }
            }
        }

        /// <summary>
        /// Создает файл базы данных из строки подключения, если его нет, и таблицы по Database.sql
        /// </summary>
        public static void CreateDatabase()
        {
            // Only the existence of the file named by the connection string's Data Source is
            // checked. An existing file is left as it is, whatever tables it holds, and the script
            // does not run.
            string connection = Properties.Settings.Default.ConnectionString;
            if (File.Exists(new SqlCeConnection(connection).DataSource))
                return;
            // SqlCeEngine.CreateDatabase makes an empty database file, and the schema then comes
            // from Database.sql in the program's folder.
            new SqlCeEngine(connection).CreateDatabase();
            using (SqlCeConnection conn = new SqlCeConnection(connection))
            {
                conn.Open();
                // The script is split at every ';' and each piece runs as its own command on the
                // one open connection. Pieces that are only whitespace, such as the text after the
                // last ';', are skipped.
                foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database.sql")).Split(';'))
                    if (sql.Trim() != "")
                        new SqlCeCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public partial class USERSDataTable : DataTable
        {
            public USERSDataTable() : base("USERS") { InitColumns(this, "USER_ID:key TITLE LOGIN PASSWORD EMAIL"); }
            public USERSRow NewUSERSRow() { return (USERSRow)NewRow(); }
            public void AddUSERSRow(USERSRow row) { Rows.Add(row); }
            /// <summary>
            /// NewRowFromBuilder makes NewRow create the typed row class, which is what lets the
            /// cast in NewUSERSRow succeed. The other typed tables override it in the same way.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new USERSRow(builder); }
        }

        public partial class SCHETDataTable : DataTable
        {
            /// <summary>
            /// SCHET has no typed row class, so its rows are plain DataRow objects.
            /// </summary>
            public SCHETDataTable() : base("SCHET") { InitColumns(this, "SCHET_ID:key TITLE"); }
        }

        public partial class CATEGORYSDataTable : DataTable
        {
            public CATEGORYSDataTable() : this("CATEGORYS") { }
            /// <summary>
            /// The protected constructor lets CATEGORYSFLTDataTable reuse these columns and the
            /// typed rows under another table name.
            /// </summary>
            protected CATEGORYSDataTable(string name) : base(name) { InitColumns(this, "CATEGORY_ID:key TYPE:Int16 TITLE"); }
            public CATEGORYSRow NewCATEGORYSRow() { return (CATEGORYSRow)NewRow(); }
            public void AddCATEGORYSRow(CATEGORYSRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CATEGORYSRow(builder); }
        }

        public partial class EDIZMDataTable : DataTable
        {
            public EDIZMDataTable() : base("EDIZM") { InitColumns(this, "EDIZM_ID:key TITLE OKR"); }
            public EDIZMRow NewEDIZMRow() { return (EDIZMRow)NewRow(); }
            public void AddEDIZMRow(EDIZMRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EDIZMRow(builder); }
        }

        public partial class PRODUCTDataTable : DataTable
        {
            public PRODUCTDataTable() : this("PRODUCT") { }
            /// <summary>
            /// CATEGORY_ID and EDIZM_ID have no default, so they are DBNull on a new row until they
            /// are set. CEN starts at 0.
            /// </summary>
            protected PRODUCTDataTable(string name) : base(name) { InitColumns(this, "PRODUCT_ID:key CATEGORY_ID:Int32 EDIZM_ID:Int32 TITLE NOTE CEN:Double=0"); }
            public PRODUCTRow NewPRODUCTRow() { return (PRODUCTRow)NewRow(); }
            public void AddPRODUCTRow(PRODUCTRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PRODUCTRow(builder); }
        }

        public partial class DOCSDataTable : DataTable
        {
            public DOCSDataTable() : base("DOCS")
            {
                // CATEGORY_ID and TYPE come from the join in DOCSTableAdapter's select. They are
                // not in that adapter's column list, so they are read but never written back.
                InitColumns(this, "DOC_ID:key DATE_TRN:DateTime SCHET_ID:Int32 PRODUCT_ID:Int32 KOL:Double=0 CEN:Double=0 SUMMA:Double=0 NOTE_TRN CATEGORY_ID:Int32 TYPE:Int16=0");
            }
            public DOCSRow NewDOCSRow() { return (DOCSRow)NewRow(); }
            public void AddDOCSRow(DOCSRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DOCSRow(builder); }
        }

        public partial class PLANSDataTable : DataTable
        {
            public PLANSDataTable() : base("PLANS")
            {
                InitColumns(this, "PLAN_ID:key DATE_TRN:DateTime SCHET_ID:Int32 SCHET_TRN:Int32 PRODUCT_ID:Int32 PERIOD_ID:Int32 KOL:Double=0 CEN:Double=0 SUMMA:Double=0 NOTE_TRN CATEGORY_ID:Int32 TYPE:Int16=0");
            }
            public PLANSRow NewPLANSRow() { return (PLANSRow)NewRow(); }
            public void AddPLANSRow(PLANSRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PLANSRow(builder); }
        }

        public partial class PERIODDataTable : DataTable
        {
            public PERIODDataTable() : base("PERIOD")
            {
                // IND has no default, unlike the day flags, so it stays DBNull on a new row until
                // it is set.
                InitColumns(this, "PERIOD_ID:key TITLE PER:Int32=0 MON:Int16=0 TUE:Int16=0 WED:Int16=0 THU:Int16=0 FRI:Int16=0 SAT:Int16=0 SUN:Int16=0 IND:Int16");
            }
            public PERIODRow NewPERIODRow() { return (PERIODRow)NewRow(); }
            public void AddPERIODRow(PERIODRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PERIODRow(builder); }
        }

        public partial class TASKSDataTable : DataTable
        {
            public TASKSDataTable() : base("TASKS")
            {
                // IMPORT_ID is a string column and can also be written on its own through
                // TASKSTableAdapter.UpdateImport.
                InitColumns(this, "TASK_ID:key DATE_BEG:DateTime DATE_END:DateTime COMMENT USER_ID:Int32 IS_MAIL:Int16=0 ALARM:Double=0 IMPORT_ID");
            }
            public TASKSRow NewTASKSRow() { return (TASKSRow)NewRow(); }
            public void AddTASKSRow(TASKSRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TASKSRow(builder); }
        }

        public partial class RATESDataTable : DataTable
        {
            public RATESDataTable() : base("RATES") { InitColumns(this, "RATE_ID:key VALKOD TITLE"); }
        }

        public partial class EXCHANGESDataTable : DataTable
        {
            public EXCHANGESDataTable() : base("EXCHANGES") { InitColumns(this, "EXCHANGE_ID:key RATE_ID:Int32 DATE_TRN:DateTime RATE:Double DATE_NEXT:DateTime"); }
        }

        public partial class DOCSVIEWDataTable : DataTable
        {
            /// <summary>
            /// No key column is described, so this table has no primary key. Its rows come only
            /// from the report queries of DOCSVIEWTableAdapter.
            /// </summary>
            public DOCSVIEWDataTable() : base("DOCSVIEW") { InitColumns(this, "DT_TRN:DateTime KOL:Double SUMMA_IN:Double SUMMA_OUT:Double"); }
        }

        public partial class CATEGORYSFLTDataTable : CATEGORYSDataTable
        {
            /// <summary>
            /// Same columns and typed rows as CATEGORYS under the name CATEGORYSFLT, so the report
            /// data is kept apart from the main table.
            /// </summary>
            public CATEGORYSFLTDataTable() : base("CATEGORYSFLT") { }
        }

        public partial class PRODUCTFLTDataTable : PRODUCTDataTable
        {
            public PRODUCTFLTDataTable() : base("PRODUCTFLT") { }
        }

        public partial class USERSRow : DataRow
        {
            internal USERSRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class CATEGORYSRow : DataRow
        {
            internal CATEGORYSRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Typed accessors cast the stored object directly, so reading a column that holds
            /// DBNull throws InvalidCastException. The setters box the value into the column.
            /// </summary>
            public short TYPE { get { return (short)this["TYPE"]; } set { this["TYPE"] = value; } }
        }

        public partial class EDIZMRow : DataRow
        {
            internal EDIZMRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class PRODUCTRow : DataRow
        {
            internal PRODUCTRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// On a row already in the table, a new CATEGORY_ID is checked against CATEGORYS by
            /// FK_PRODUCT_CATEGORY. On a detached row the check runs when the row is added.
            /// </summary>
            public int CATEGORY_ID { get { return (int)this["CATEGORY_ID"]; } set { this["CATEGORY_ID"] = value; } }
        }

        public partial class DOCSRow : DataRow
        {
            internal DOCSRow(DataRowBuilder rb) : base(rb) { }
            public DateTime DATE_TRN { get { return (DateTime)this["DATE_TRN"]; } set { this["DATE_TRN"] = value; } }
            public int SCHET_ID { get { return (int)this["SCHET_ID"]; } set { this["SCHET_ID"] = value; } }
            public int PRODUCT_ID { get { return (int)this["PRODUCT_ID"]; } set { this["PRODUCT_ID"] = value; } }
            public double KOL { get { return (double)this["KOL"]; } set { this["KOL"] = value; } }
            public double CEN { get { return (double)this["CEN"]; } set { this["CEN"] = value; } }
            public double SUMMA { get { return (double)this["SUMMA"]; } set { this["SUMMA"] = value; } }
            public string NOTE_TRN { get { return (string)this["NOTE_TRN"]; } set { this["NOTE_TRN"] = value; } }
        }

        public partial class PLANSRow : DataRow
        {
            internal PLANSRow(DataRowBuilder rb) : base(rb) { }
            public DateTime DATE_TRN { get { return (DateTime)this["DATE_TRN"]; } set { this["DATE_TRN"] = value; } }
            public int SCHET_ID { get { return (int)this["SCHET_ID"]; } set { this["SCHET_ID"] = value; } }
        }

        public partial class PERIODRow : DataRow
        {
            internal PERIODRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class TASKSRow : DataRow
        {
            internal TASKSRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// IS_MAIL and ALARM default to 0, so they can be read on a new row. DATE_BEG,
            /// DATE_END, COMMENT and USER_ID start as DBNull and must be set before they are read.
            /// </summary>
            public DateTime DATE_BEG { get { return (DateTime)this["DATE_BEG"]; } set { this["DATE_BEG"] = value; } }
            public DateTime DATE_END { get { return (DateTime)this["DATE_END"]; } set { this["DATE_END"] = value; } }
            public string COMMENT { get { return (string)this["COMMENT"]; } set { this["COMMENT"] = value; } }
            public int USER_ID { get { return (int)this["USER_ID"]; } set { this["USER_ID"] = value; } }
            public short IS_MAIL { get { return (short)this["IS_MAIL"]; } set { this["IS_MAIL"] = value; } }
            public double ALARM { get { return (double)this["ALARM"]; } set { this["ALARM"] = value; } }
        }
    }
}

namespace FaceFinance.FaceFinanceDataSetTableAdapters
{
    /// <summary>
    /// Общая часть адаптеров: соединение из настроек, команды выборки, вставки, изменения и
    /// удаления таблицы (вставка сразу читает новый ключ), запросы с параметрами @p0, @p1, ...
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        /// <summary>
        /// TableName names the DataSet table that the manager takes rows from, while table is the
        /// database table used in the SQL. They differ for the FLT adapters, which write to
        /// CATEGORYS and PRODUCT but keep their rows in CATEGORYSFLT and PRODUCTFLT.
        /// </summary>
        internal readonly string TableName;
        /// <summary>
        /// columns lists the writable columns, separated by spaces and without the key. A null
        /// table makes the adapter read-only, with a select and no write commands.
        /// </summary>
        private readonly string table, key, columns, select;

        protected TableAdapterBase(string tableName, string table, string key, string columns, string select)
        {
            TableName = tableName;
            this.table = table;
            this.key = key;
            this.columns = columns;
            // Without a given select one is built from the key and columns, for example "SELECT
            // SCHET_ID, TITLE FROM SCHET". FillWhere appends filters to whichever select is used.
            this.select = select ?? "SELECT " + key + ", " + columns.Replace(" ", ", ") + " FROM " + table;
            // Fill replaces the table's contents by default.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        internal SqlCeTransaction Transaction { get; set; }

        /// <summary>
        /// The connection is created from the settings on first use and then kept. UpdateAll swaps
        /// in its shared connection and sets this one back afterwards.
        /// </summary>
        internal SqlCeConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new SqlCeConnection(Properties.Settings.Default.ConnectionString);
                return _connection;
            }
            set { _connection = value; }
        }

        /// <summary>
        /// The data adapter and its commands are built on first access. The commands therefore take
        /// the Connection and Transaction that are current at that moment.
        /// </summary>
        protected internal SqlCeDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                    InitAdapter();
                return _adapter;
            }
        }

        private void InitAdapter()
        {
            _adapter = new SqlCeDataAdapter();
            // A read-only adapter gets only the bare data adapter, with no insert, update or
            // delete command.
            if (table == null)
                return;
            string[] cols = columns.Split(' ');
            // For SCHET this builds "INSERT INTO SCHET (TITLE) VALUES (@TITLE); SELECT @@IDENTITY
            // AS SCHET_ID".
            _adapter.InsertCommand = Command("INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (@" + string.Join(", @", cols) + "); SELECT @@IDENTITY AS " + key);
            // FirstReturnedRecord copies the returned SCHET_ID into the row's key column,
            // replacing its negative key. Through the constrained relations, child rows take the
            // new key as well.
            _adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            // For SCHET this builds "UPDATE SCHET SET TITLE = @TITLE WHERE SCHET_ID =
            // @Original_SCHET_ID".
            _adapter.UpdateCommand = Command("UPDATE " + table + " SET " + string.Join(", ", Array.ConvertAll(cols, c => c + " = @" + c)) + " WHERE " + key + " = @Original_" + key);
            _adapter.DeleteCommand = Command("DELETE FROM " + table + " WHERE " + key + " = @Original_" + key);
            foreach (string c in cols)
            {
                // SourceColumn binds each parameter by name to the column of the same name, so the
                // column lists must match the DataSet columns.
                _adapter.InsertCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@" + c, SourceColumn = c });
                _adapter.UpdateCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@" + c, SourceColumn = c });
            }
            // The Original version finds the database row by the key it was loaded with. A deleted
            // row has only an original version, which is why the delete command binds the key the
            // same way.
            _adapter.UpdateCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@Original_" + key, SourceColumn = key, SourceVersion = DataRowVersion.Original });
            _adapter.DeleteCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@Original_" + key, SourceColumn = key, SourceVersion = DataRowVersion.Original });
        }

        // команда на текущем соединении и в текущей транзакции, значения идут в @p0, @p1, ...
        private SqlCeCommand Command(string text, params object[] values)
        {
            // The command takes whatever Connection and Transaction are current. Each value
            // becomes @p0, @p1 and so on in order, and a null goes in as DBNull.Value, which SQL
            // sees as NULL.
            SqlCeCommand command = new SqlCeCommand(text, Connection);
            command.Transaction = Transaction;
            for (int i = 0; i < values.Length; i++)
                command.Parameters.Add(new SqlCeParameter("@p" + i, values[i] ?? DBNull.Value));
            return command;
        }

        protected int FillWhere(DataTable dataTable, string where, params object[] values)
        {
            // A new select command is made on every call, so it runs on the current connection and
            // transaction. DbDataAdapter.Fill opens a closed connection and closes it again, and
            // returns the number of rows filled.
            Adapter.SelectCommand = Command(select + where, values);
            // When ClearBeforeFill is false, rows accumulate. A loaded row whose primary key is
            // already in the table refreshes that row rather than adding a second one.
            if (ClearBeforeFill)
                dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        public virtual int Fill(DataTable dataTable)
        {
            return FillWhere(dataTable, "");
        }

        /// <summary>
        /// The write commands may have been built before a shared connection was set, so their
        /// Connection and Transaction are reset here. DbDataAdapter.Update then picks the command
        /// by each row's state and returns the number of rows changed.
        /// </summary>
        public virtual int Update(DataRow[] dataRows)
        {
            foreach (DbCommand command in new DbCommand[] { Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand })
            {
                command.Connection = Connection;
                command.Transaction = Transaction;
            }
            return Adapter.Update(dataRows);
        }

        public virtual int Update(DataTable dataTable)
        {
            // Only added, modified and deleted rows are sent, in table order, with no parent-first
            // ordering.
            return Update(dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }

        // выполняет запрос (scalar - значение первой колонки первой строки, null если его нет)
        protected object Execute(bool scalar, string text, params object[] values)
        {
            SqlCeCommand command = Command(text, values);
            // The connection is opened only if it was closed, and closed only if it was opened
            // here. Inside UpdateAll's open shared connection it therefore stays open.
            bool closed = command.Connection.State == ConnectionState.Closed;
            if (closed)
                command.Connection.Open();
            try
            {
                // A non-scalar call returns the boxed count of affected rows, which Insert and
                // UpdateImport cast to int. ExecuteScalar returns null when no row comes back.
                object value = scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
                return value is DBNull ? null : value;
            }
            finally
            {
                if (closed)
                    command.Connection.Close();
            }
        }

        protected object GetKey(string text, params object[] values)
        {
            object value = Execute(true, text, values);
            // Scalar results can come back as another numeric type such as decimal, so
            // Convert.ToInt32 turns them into int. With no row or a NULL value the result is null.
            return value == null ? null : (object)Convert.ToInt32(value);
        }

        protected DateTime? GetDate(string text, params object[] values)
        {
            object value = Execute(true, text, values);
            // MAX over no rows yields NULL, which comes back here as a null date.
            return value == null ? null : (DateTime?)Convert.ToDateTime(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public partial class USERSTableAdapter : TableAdapterBase
    {
        public USERSTableAdapter() : base("USERS", "USERS", "USER_ID", "TITLE LOGIN PASSWORD EMAIL", null) { }
    }

    public partial class SCHETTableAdapter : TableAdapterBase
    {
        public SCHETTableAdapter() : base("SCHET", "SCHET", "SCHET_ID", "TITLE", null) { }
    }

    public partial class CATEGORYSTableAdapter : TableAdapterBase
    {
        public CATEGORYSTableAdapter() : this("CATEGORYS") { }
        protected CATEGORYSTableAdapter(string tableName) : base(tableName, "CATEGORYS", "CATEGORY_ID", "TYPE TITLE", null) { }

        public virtual object GetID(string TITLE, short TYPE)
        {
            // The result is null when no category has this title and type. If several match, the
            // first row returned decides.
            return GetKey("SELECT CATEGORY_ID FROM CATEGORYS WHERE TITLE = @p0 AND TYPE = @p1", TITLE, TYPE);
        }

        public virtual int Insert(short TYPE, string TITLE)
        {
            // This returns the number of inserted rows, not the new key.
            return (int)Execute(false, "INSERT INTO CATEGORYS (TYPE, TITLE) VALUES (@p0, @p1)", TYPE, TITLE);
        }
    }

    public partial class CATEGORYSFLTTableAdapter : CATEGORYSTableAdapter
    {
        /// <summary>
        /// Rows are taken from CATEGORYSFLT but written to the CATEGORYS database table.
        /// </summary>
        public CATEGORYSFLTTableAdapter() : base("CATEGORYSFLT") { }
    }

    public partial class EDIZMTableAdapter : TableAdapterBase
    {
        public EDIZMTableAdapter() : base("EDIZM", "EDIZM", "EDIZM_ID", "TITLE OKR", null) { }
    }

    public partial class PRODUCTTableAdapter : TableAdapterBase
    {
        public PRODUCTTableAdapter() : this("PRODUCT") { }
        protected PRODUCTTableAdapter(string tableName) : base(tableName, "PRODUCT", "PRODUCT_ID", "CATEGORY_ID EDIZM_ID TITLE NOTE CEN", null) { }

        public virtual object GetID(int? CATEGORY_ID, string TITLE)
        {
            // A null CATEGORY_ID becomes NULL, and "= NULL" matches no row in SQL, so the result
            // is null.
            return GetKey("SELECT PRODUCT_ID FROM PRODUCT WHERE CATEGORY_ID = @p0 AND TITLE = @p1", CATEGORY_ID, TITLE);
        }

        public virtual int Insert(int? CATEGORY_ID, int? EDIZM_ID, string TITLE, string NOTE, double? CEN)
        {
            return (int)Execute(false, "INSERT INTO PRODUCT (CATEGORY_ID, EDIZM_ID, TITLE, NOTE, CEN) VALUES (@p0, @p1, @p2, @p3, @p4)", CATEGORY_ID, EDIZM_ID, TITLE, NOTE, CEN);
        }
    }

    public partial class PRODUCTFLTTableAdapter : PRODUCTTableAdapter
    {
        public PRODUCTFLTTableAdapter() : base("PRODUCTFLT") { }
    }

    public partial class DOCSTableAdapter : TableAdapterBase
    {
        // категория и тип документа берутся из продукта
        public DOCSTableAdapter() : base("DOCS", "DOCS", "DOC_ID", "DATE_TRN SCHET_ID PRODUCT_ID KOL CEN SUMMA NOTE_TRN",
            "SELECT d.DOC_ID, d.DATE_TRN, d.SCHET_ID, d.PRODUCT_ID, d.KOL, d.CEN, d.SUMMA, d.NOTE_TRN, p.CATEGORY_ID, COALESCE(c.TYPE, 0) AS TYPE " +
            "FROM DOCS d LEFT JOIN PRODUCT p ON p.PRODUCT_ID = d.PRODUCT_ID LEFT JOIN CATEGORYS c ON c.CATEGORY_ID = p.CATEGORY_ID") { }
    }

    public partial class PLANSTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The LEFT JOINs keep plans whose product or category is missing. Their CATEGORY_ID is
        /// then DBNull and their TYPE is 0.
        /// </summary>
        public PLANSTableAdapter() : base("PLANS", "PLANS", "PLAN_ID", "DATE_TRN SCHET_ID SCHET_TRN PRODUCT_ID PERIOD_ID KOL CEN SUMMA NOTE_TRN",
            "SELECT d.PLAN_ID, d.DATE_TRN, d.SCHET_ID, d.SCHET_TRN, d.PRODUCT_ID, d.PERIOD_ID, d.KOL, d.CEN, d.SUMMA, d.NOTE_TRN, p.CATEGORY_ID, COALESCE(c.TYPE, 0) AS TYPE " +
            "FROM PLANS d LEFT JOIN PRODUCT p ON p.PRODUCT_ID = d.PRODUCT_ID LEFT JOIN CATEGORYS c ON c.CATEGORY_ID = p.CATEGORY_ID") { }
    }

    public partial class PERIODTableAdapter : TableAdapterBase
    {
        public PERIODTableAdapter() : base("PERIOD", "PERIOD", "PERIOD_ID", "TITLE PER MON TUE WED THU FRI SAT SUN IND", null) { }

        public virtual object GetIDPeriod()
        {
            // SELECT @@IDENTITY runs on this adapter's Connection, so it reports an identity made
            // through that same connection.
            return GetKey("SELECT @@IDENTITY");
        }
    }

    public partial class TASKSTableAdapter : TableAdapterBase
    {
        public TASKSTableAdapter() : base("TASKS", "TASKS", "TASK_ID", "DATE_BEG DATE_END COMMENT USER_ID IS_MAIL ALARM IMPORT_ID", null) { }

        public virtual int FillUser(FaceFinanceDataSet.TASKSDataTable dataTable, int? USER_ID)
        {
            // A null USER_ID matches no row, so the table is only cleared.
            return FillWhere(dataTable, " WHERE USER_ID = @p0", USER_ID);
        }

        public virtual object GetIDTask()
        {
            return GetKey("SELECT @@IDENTITY");
        }

        public virtual int UpdateImport(string IMPORT_ID, int TASK_ID)
        {
            return (int)Execute(false, "UPDATE TASKS SET IMPORT_ID = @p0 WHERE TASK_ID = @p1", IMPORT_ID, TASK_ID);
        }
    }

    public partial class RATESTableAdapter : TableAdapterBase
    {
        public RATESTableAdapter() : base("RATES", "RATES", "RATE_ID", "VALKOD TITLE", null) { }

        // дата последнего загруженного курса
        public virtual DateTime? CheckRate()
        {
            // With no rows in EXCHANGES the result is null.
            return GetDate("SELECT MAX(DATE_TRN) FROM EXCHANGES");
        }

        // дата последнего курса валюты
        public virtual DateTime? GetLastRate(string VALKOD)
        {
            // The result is null when no exchange row belongs to a rate with this VALKOD.
            return GetDate("SELECT MAX(e.DATE_TRN) FROM EXCHANGES e JOIN RATES r ON r.RATE_ID = e.RATE_ID WHERE r.VALKOD = @p0", VALKOD);
        }

        public virtual object GetIDRates()
        {
            return GetKey("SELECT @@IDENTITY");
        }
    }

    public partial class EXCHANGESTableAdapter : TableAdapterBase
    {
        public EXCHANGESTableAdapter() : base("EXCHANGES", "EXCHANGES", "EXCHANGE_ID", "RATE_ID DATE_TRN RATE DATE_NEXT", null) { }
    }

    /// <summary>
    /// Документы счета за дни с beg по end включительно: приход - сумма документа категории типа 1,
    /// расход - типа 2.
    /// </summary>
    public partial class DOCSVIEWTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The range is half-open: from the start of the first day up to, but not including, the
        /// start of the day after the last one.
        /// </summary>
        private const string where = " WHERE d.SCHET_ID = @p0 AND d.DATE_TRN >= @p1 AND d.DATE_TRN < @p2";

        /// <summary>
        /// The null table, key and columns make this adapter read-only. A document whose product or
        /// category is missing gets 0 in both SUMMA_IN and SUMMA_OUT.
        /// </summary>
        public DOCSVIEWTableAdapter() : base("DOCSVIEW", null, null, null,
            "SELECT d.DATE_TRN AS DT_TRN, d.KOL, CASE c.TYPE WHEN 1 THEN d.SUMMA ELSE 0 END AS SUMMA_IN, CASE c.TYPE WHEN 2 THEN d.SUMMA ELSE 0 END AS SUMMA_OUT " +
            "FROM DOCS d LEFT JOIN PRODUCT p ON p.PRODUCT_ID = d.PRODUCT_ID LEFT JOIN CATEGORYS c ON c.CATEGORY_ID = p.CATEGORY_ID") { }

        public virtual int Fill(FaceFinanceDataSet.DOCSVIEWDataTable dataTable, int schet, DateTime beg, DateTime end)
        {
            // Times are dropped from both ends. A beg on day 5 at 14:30 becomes day 5 at 00:00,
            // and an end on day 7 at 09:00 becomes "before day 8 at 00:00", so all of day 7 is
            // included.
            return FillWhere(dataTable, where + " ORDER BY d.DATE_TRN", schet, beg.Date, end.Date.AddDays(1));
        }

        public virtual int FillCategory(FaceFinanceDataSet.DOCSVIEWDataTable dataTable, int schet, DateTime beg, DateTime end, int category)
        {
            // Filtering on p.CATEGORY_ID drops documents whose product is not found, since their
            // CATEGORY_ID is NULL.
            return FillWhere(dataTable, where + " AND p.CATEGORY_ID = @p3 ORDER BY d.DATE_TRN", schet, beg.Date, end.Date.AddDays(1), category);
        }

        public virtual int FillProduct(FaceFinanceDataSet.DOCSVIEWDataTable dataTable, int schet, DateTime beg, DateTime end, int product)
        {
            // @p3 is the product key, placed after the three range parameters.
            return FillWhere(dataTable, where + " AND d.PRODUCT_ID = @p3 ORDER BY d.DATE_TRN", schet, beg.Date, end.Date.AddDays(1), product);
        }
    }

    /// <summary>
    /// Сохраняет изменения набора данных адаптерами одним соединением в одной транзакции:
    /// вставки и изменения от родительских таблиц к дочерним, удаления в обратном порядке.
    /// </summary>
    [DesignerCategory("code")]
    public partial class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
        }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        // соединение задано - работаем в нем, иначе в соединении первого адаптера
        public SqlCeConnection Connection { get; set; }
        public USERSTableAdapter USERSTableAdapter { get; set; }
        public SCHETTableAdapter SCHETTableAdapter { get; set; }
        public CATEGORYSTableAdapter CATEGORYSTableAdapter { get; set; }
        public EDIZMTableAdapter EDIZMTableAdapter { get; set; }
        public PRODUCTTableAdapter PRODUCTTableAdapter { get; set; }
        public PERIODTableAdapter PERIODTableAdapter { get; set; }
        public DOCSTableAdapter DOCSTableAdapter { get; set; }
        public PLANSTableAdapter PLANSTableAdapter { get; set; }
        public TASKSTableAdapter TASKSTableAdapter { get; set; }
        public RATESTableAdapter RATESTableAdapter { get; set; }
        public EXCHANGESTableAdapter EXCHANGESTableAdapter { get; set; }
        public CATEGORYSFLTTableAdapter CATEGORYSFLTTableAdapter { get; set; }
        public PRODUCTFLTTableAdapter PRODUCTFLTTableAdapter { get; set; }

        public virtual int UpdateAll(FaceFinanceDataSet dataSet)
        {
            // With no pending changes nothing is opened and 0 is returned.
            if (!dataSet.HasChanges())
                return 0;
            // заданные адаптеры, родительские таблицы раньше дочерних
            List<TableAdapterBase> adapters = new List<TableAdapterBase>(new TableAdapterBase[] { USERSTableAdapter, SCHETTableAdapter,
                CATEGORYSTableAdapter, EDIZMTableAdapter, PRODUCTTableAdapter, PERIODTableAdapter, DOCSTableAdapter, PLANSTableAdapter,
                TASKSTableAdapter, RATESTableAdapter, EXCHANGESTableAdapter, CATEGORYSFLTTableAdapter, PRODUCTFLTTableAdapter });
            // Adapters left unset are skipped. When Connection is null, at least one adapter must
            // be set, because adapters[0] supplies the connection.
            adapters.RemoveAll(adapter => adapter == null);
            SqlCeConnection workConnection = Connection ?? adapters[0].Connection;
            // Each adapter's own connection is saved here, created first if needed, so that
            // finally can put it back.
            List<SqlCeConnection> revertConnections = adapters.ConvertAll(adapter => adapter.Connection);
            // The shared connection is opened only if it was closed, and closed at the end only in
            // that case.
            bool workConnOpened = workConnection.State == ConnectionState.Closed;
            if (workConnOpened)
                workConnection.Open();
            SqlCeTransaction workTransaction = workConnection.BeginTransaction();
            List<DataRow> allChangedRows = new List<DataRow>();

            // строки таблиц адаптеров в этом состоянии, еще не сохраненные
            int UpdateRows(IEnumerable<TableAdapterBase> list, DataViewRowState state)
            {
                int count = 0;
                foreach (TableAdapterBase adapter in list)
                {
                    // Rows are chosen by the DataSet table name and the given state. Rows already
                    // sent in an earlier pass are skipped, and every row sent is kept for
                    // AcceptChanges after commit.
                    List<DataRow> rows = new List<DataRow>(dataSet.Tables[adapter.TableName].Select(null, null, state));
                    rows.RemoveAll(row => allChangedRows.Contains(row));
                    allChangedRows.AddRange(rows);
                    count += adapter.Update(rows.ToArray());
                }
                return count;
            }

            try
            {
                foreach (TableAdapterBase adapter in adapters)
                {
                    adapter.Connection = workConnection;
                    adapter.Transaction = workTransaction;
                    // Turning off AcceptChangesDuringUpdate keeps each row in its changed state
                    // until commit. After a rollback the dataset still holds every change, and
                    // UpdateAll can be run again.
                    adapter.Adapter.AcceptChangesDuringUpdate = false;
                }
                // Inserts go first, so parent rows get their database keys before their children
                // are inserted. Updates also pick up child keys that changed through the cascade.
                int result = UpdateRows(adapters, DataViewRowState.Added);
                result += UpdateRows(adapters, DataViewRowState.ModifiedCurrent);
                List<TableAdapterBase> reverse = new List<TableAdapterBase>(adapters);
                reverse.Reverse();
                result += UpdateRows(reverse, DataViewRowState.Deleted);
                workTransaction.Commit();
                // AcceptChanges runs only after Commit. Added and modified rows become unchanged,
                // and deleted rows leave the table.
                foreach (DataRow row in allChangedRows)
                    row.AcceptChanges();
                return result;
            }
            catch
            {
                // The rows are not accepted, so the dataset keeps its pending changes and the
                // exception reaches the caller.
                workTransaction.Rollback();
                throw;
            }
            finally
            {
                if (workConnOpened)
                    workConnection.Close();
                // Every adapter gets back its own connection, no transaction and normal
                // AcceptChangesDuringUpdate, whether the save succeeded or not.
                for (int i = 0; i < adapters.Count; i++)
                {
                    adapters[i].Connection = revertConnections[i];
                    adapters[i].Transaction = null;
                    adapters[i].Adapter.AcceptChangesDuringUpdate = true;
                }
            }
        }
    }
}
