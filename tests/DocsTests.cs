/*
 * These tests drive the document, plan and period dialogs of the program through the helpers of
 * FormTests and check what each dialog leaves in the database. A handler given to Answer fills in
 * and confirms the dialog that the following ShowDialog or button click opens. A handler given to
 * Refuse is used where a check must keep the dialog open, after which stillOpen and the collected
 * messages are asserted. The constructor puts an account, an income category and a product into
 * the database for every test. Fill then enters that category and product with quantity 2 and
 * price 15.5, so every saved document or plan is expected to carry the sum 31.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

namespace FaceFinance.Tests
{
    public class DocsTests : FormTests
    {
        /// <summary>
        /// Keys of the account, category and product made in the constructor, which Fill and the
        /// assertions compare against.
        /// </summary>
        readonly int schet, category, product;

        /// <summary>
        /// Type 1 is used for the income category here, as in the EditDocs(schet, 1, ...) calls
        /// that open income documents; the product starts at price 0, so a later price of 15.5
        /// shows it was written back.
        /// </summary>
        public DocsTests()
        {
            schet = Db.Schet("Кошелек");
            new CATEGORYSTableAdapter().Insert(1, "Зарплата");
            category = (int)new CATEGORYSTableAdapter().GetID("Зарплата", 1);
            new PRODUCTTableAdapter().Insert(category, null, "Аванс", null, 0);
            product = (int)new PRODUCTTableAdapter().GetID(category, "Аванс");
        }

        /// <summary>
        /// Quantity and price go in before the sum is read, so 2 × 15.5 = 31 is what each save is
        /// expected to store.
        /// </summary>
        void Fill(Form f)
        {
            Enter(f, "cbxCategory", category);
            Enter(f, "pRODUCT_IDComboBox", product);
            Enter(f, "kOLNumericUpDown", 2);
            Enter(f, "cENNumericUpDown", 15.5);
        }

        /// <summary>
        /// Single throws unless exactly one row was read, so callers also assert that nothing was
        /// saved twice.
        /// </summary>
        static DataRow Row(TableAdapterBase adapter, DataTable table)
        {
            return Db.Read(adapter, table).Single();
        }

        [Fact]
        public void IncomeDocumentIsSavedAndReopened()
        {
            // A document is stored first, so the one saved through the dialog is read back as the
            // second row, index 1.
            Db.Add(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS, DateTime.Today, schet, product, 1.0, 5.0, 5.0);
            Answer<EditDocs>(f => { Fill(f); Click(f, "butOk"); });
            using (EditDocs f = new EditDocs(schet, 1, null))
                Assert.Equal(DialogResult.OK, f.ShowDialog());
            DataRow doc = Db.Read(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS)[1];
            Assert.Equal(new object[] { schet, product, 2.0, 15.5, 31.0 }, new[] { "SCHET_ID", "PRODUCT_ID", "KOL", "CEN", "SUMMA" }.Select(c => doc[c]));
            // the price of a new document is kept as the product's price
            Assert.Equal(15.5, Row(new PRODUCTTableAdapter(), new FaceFinanceDataSet().PRODUCT)["CEN"]);

            // Reopening by DOC_ID must position the binding source on that row and show its
            // product and its sum of 31.
            EditDocs view = Open(new EditDocs(schet, 1, doc["DOC_ID"]));
            Assert.Equal(doc["DOC_ID"], ((DataRowView)Get<BindingSource>(view, "dOCSBindingSource").Current)["DOC_ID"]);
            Assert.Equal(product, Get<ComboBox>(view, "pRODUCT_IDComboBox").SelectedValue);
            Assert.Equal(31m, Get<NumericUpDown>(view, "sUMMANumericUpDown").Value);
        }

        /// <summary>An opened expense shows its own category and product among categories of both types (the second
        /// expense category stands where its own stood in the whole list), and its product can be changed at once.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OpenedRowShowsItsCategory(bool plan)
        {
            CATEGORYSTableAdapter categorys = new CATEGORYSTableAdapter();
            categorys.Insert(2, "Еда");
            categorys.Insert(2, "Такси");
            int food = (int)categorys.GetID("Еда", 2);
            new PRODUCTTableAdapter().Insert(food, null, "Хлеб", null, 0);
            int bread = (int)new PRODUCTTableAdapter().GetID(food, "Хлеб");
            // Db.Add returns the key of the stored row, and the form is opened on that key as an
            // existing row of type 2.
            Form f = plan ? (Form)new EditPlans(schet, 2, Db.Add(new PLANSTableAdapter(), new FaceFinanceDataSet().PLANS, DateTime.Today, schet, null, bread, 1, 1.0, 5.0, 5.0))
                : new EditDocs(schet, 2, Db.Add(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS, DateTime.Today, schet, bread, 1.0, 5.0, 5.0));
            Open(f);
            Assert.Equal("Еда Хлеб", Get<ComboBox>(f, "cbxCategory").Text + " " + Get<ComboBox>(f, "pRODUCT_IDComboBox").Text);
            Assert.True(Get<ComboBox>(f, "pRODUCT_IDComboBox").Enabled);
            // a plan with no transfer shows no account to transfer to
            if (plan)
                Assert.Equal("", Get<ComboBox>(f, "cbxSchet").Text);
        }

        /// <summary>A category and a product added with the "+" buttons of a document or a plan are chosen, and the product's price is filled in.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CategoryAndProductAddedFromDocumentAreChosen(bool plan)
        {
            Form f = Open(plan ? (Form)new EditPlans(schet, 1, null) : new EditDocs(schet, 1, null));
            Answer<EditCategory>(c => { Enter(c, "tITLETextBox", "Премия"); Click(c, "butOk"); });
            Click(f, "butAddCategory");
            Answer<EditProduct>(p => { Enter(p, "tITLETextBox", "Годовая"); Enter(p, "cENNumericUpDown", 700); Click(p, "butOk"); });
            Click(f, "butAddProduct");
            Assert.Equal(new[] { "Премия", "Годовая" }, new[] { "cbxCategory", "pRODUCT_IDComboBox" }.Select(c => Get<ComboBox>(f, c).Text));
            Assert.Equal(700m, Get<NumericUpDown>(f, "cENNumericUpDown").Value);
        }

        [Fact]
        public void PlanWithNewPeriodIsSaved()
        {
            // The AddPeriod handler is registered inside the plan's handler before butAddPeriod is
            // clicked, so it answers the nested dialog that the click opens.
            Answer<EditPlans>(f =>
            {
                Fill(f);
                Answer<AddPeriod>(p => { Enter(p, "txtPerNm", "Каждые 10 дней"); Enter(p, "numDays", 10); Click(p, "butOk"); });
                Click(f, "butAddPeriod");
                Click(f, "butOk");
            });
            using (EditPlans f = new EditPlans(schet, 1, null))
                Assert.Equal(DialogResult.OK, f.ShowDialog());
            DataRow period = Row(new PERIODTableAdapter(), new FaceFinanceDataSet().PERIOD);
            // The period saved through the plan keeps its title and its day count, and IND 6 marks
            // the mode picked by entering a number of days.
            Assert.Equal(new[] { "Каждые 10 дней", "10", "6" }, new[] { "TITLE", "PER", "IND" }.Select(c => period[c].ToString()));
            // the new period is chosen in the plan by the key AddPeriod reports
            DataRow plan = Row(new PLANSTableAdapter(), new FaceFinanceDataSet().PLANS);
            Assert.Equal(new object[] { schet, product, period["PERIOD_ID"], 31.0 }, new[] { "SCHET_ID", "PRODUCT_ID", "PERIOD_ID", "SUMMA" }.Select(c => plan[c]));
        }

        /// <summary>
        /// In the week mode, items 0 and 4 set MON and FRI, so the seven day columns read "1000100"
        /// and IND is 5; in the list mode the day columns stay all zeros and IND is 2.
        /// </summary>
        [Theory]
        [InlineData("chkNed", "WeeksList", new[] { 0, 4 }, 5, "1000100")]
        [InlineData("chkPer", "chkPerList", new[] { 2 }, 2, "0000000")]
        public void PeriodModeSetsInd(string mode, string list, int[] items, int ind, string days)
        {
            Answer<AddPeriod>(f =>
            {
                Enter(f, "txtPerNm", "Период");
                Get<CheckBox>(f, mode).Checked = true;
                foreach (int i in items)
                    Get<CheckedListBox>(f, list).SetItemChecked(i, true);
                Click(f, "butOk");
            });
            using (AddPeriod f = new AddPeriod(null))
                Assert.Equal(DialogResult.OK, f.ShowDialog());
            DataRow row = Row(new PERIODTableAdapter(), new FaceFinanceDataSet().PERIOD);
            Assert.Equal(ind, Convert.ToInt32(row["IND"]));
            Assert.Equal(days, string.Concat(new[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" }.Select(d => row[d])));
        }

        [Fact]
        public void PeriodListWithNothingCheckedIsRefused()
        {
            // The list mode is chosen with no item checked, so pressing OK must show the warning
            // and save no period.
            Refuse<AddPeriod>(f => { Enter(f, "txtPerNm", "Период"); Get<CheckBox>(f, "chkPer").Checked = true; Click(f, "butOk"); });
            using (AddPeriod f = new AddPeriod(null))
                f.ShowDialog();
            Assert.True(stillOpen);
            Assert.Equal(new[] { "Внимание!: Выберете период перед сохранением!" }, messages);
            Assert.Empty(Db.Read(new PERIODTableAdapter(), new FaceFinanceDataSet().PERIOD));
        }

        [Fact]
        public void PlanWithoutPeriodIsRefused()
        {
            // Fill sets category and product but no period, so the plan is refused and no row
            // reaches PLANS.
            Refuse<EditPlans>(f => { Fill(f); Click(f, "butOk"); });
            using (EditPlans f = new EditPlans(schet, 1, null))
                f.ShowDialog();
            Assert.True(stillOpen);
            Assert.Equal(new[] { "Внимание!: Не заполнены поля: категория, продукт или период!" }, messages);
            Assert.Empty(Db.Read(new PLANSTableAdapter(), new FaceFinanceDataSet().PLANS));
        }

        /// <summary>F8 removes the new row; on the list it leaves empty it does nothing.</summary>
        [Fact]
        public void F8OnEmptyListDoesNothing()
        {
            EditDocs f = Open(new EditDocs(schet, 1, null));
            // The first F8 removes the new row; the second finds the list empty and must neither
            // throw nor change anything.
            for (int i = 0; i < 2; i++)
                Call(f, "EditDocs_KeyDown", f, new KeyEventArgs(Keys.F8));
            Assert.Empty(Get<BindingSource>(f, "dOCSBindingSource"));
        }

        /// <summary>Quantity 2 and price 15.50 give sum 31.00; with no price, sum 31 and quantity 2 give price 15.50.</summary>
        [Theory]
        [InlineData("kOLNumericUpDown", 2, "cENNumericUpDown", 15.5, "sUMMANumericUpDown", 31)]
        [InlineData("sUMMANumericUpDown", 31, "kOLNumericUpDown", 2, "cENNumericUpDown", 15.5)]
        public void QuantityTimesPriceIsSum(string first, double a, string second, double b, string result, double expected)
        {
            // Entry order decides which field is derived: after quantity and price the sum is
            // computed, and after sum and quantity the price is computed, 31 / 2 = 15.5.
            EditDocs f = Open(new EditDocs(schet, 1, null));
            Enter(f, first, a);
            Enter(f, second, b);
            Assert.Equal((decimal)expected, Get<NumericUpDown>(f, result).Value);
        }
    }
}
