/*
 * These tests go through the settings window and the user card: units of measure are added, edited
 * and deleted from the third tab, and a category is added together with a product. A category the
 * database will not delete stays listed, and the next delete still goes through. User cards check
 * the password confirmation, a new user's fields and the three validation errors that keep the
 * dialog open. Each test reads the tables back through their adapters and compares field values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

namespace FaceFinance.Tests
{
    public class ReferenceTests : FormTests
    {
        /// <summary>
        /// Reads every unit of measure row, so each step can compare the whole table.
        /// </summary>
        static DataRow[] Units()
        {
            return Db.Read(new EDIZMTableAdapter(), new FaceFinanceDataSet().EDIZM);
        }

        [Fact]
        public void UnitsAreAddedEditedAndDeleted()
        {
            EditSettings f = Open(new EditSettings());
            // The third tab is selected so that the toolbar buttons act on units of measure.
            Get<TabControl>(f, "tabSpr").SelectedIndex = 2;
            Answer<EditEdizm>(d => { Enter(d, "tITLETextBox", "Килограмм"); Enter(d, "oKRTextBox", "кг"); Click(d, "butOk"); });
            Get<ToolStripButton>(f, "toolAdd").PerformClick();
            Assert.Equal(new[] { "Килограмм кг" }, Units().Select(r => r["TITLE"] + " " + r["OKR"]));
            Answer<EditEdizm>(d => { Enter(d, "tITLETextBox", "Литр"); Enter(d, "oKRTextBox", "л"); Click(d, "butOk"); });
            Get<ToolStripButton>(f, "toolEdit").PerformClick();
            Assert.Equal(new[] { "Литр л" }, Units().Select(r => r["TITLE"] + " " + r["OKR"]));
            // Delete first asks for confirmation; the message is recorded and the unit table must
            // end up empty.
            Get<ToolStripButton>(f, "toolDelete").PerformClick();
            Assert.Empty(Units());
            Assert.Equal(new[] { "Внимание!: Вы действительно хотите удалить запись?" }, messages);
        }

        [Fact]
        public void CategoryIsAddedWithItsProduct()
        {
            EditSettings f = Open(new EditSettings());
            // The product dialog is answered inside the category dialog's handler, before that
            // dialog's add button, so the product is made for the category being created.
            Answer<ChooseProduct>(c =>
            {
                Enter(c, "tITLETextBox", "Зарплата");
                Answer<EditProduct>(p => { Enter(p, "tITLETextBox", "Аванс"); Enter(p, "cENNumericUpDown", 100); Click(p, "butOk"); });
                Get<ToolStripButton>(c, "toolAdd").PerformClick();
                Click(c, "butOk");
            });
            Get<ToolStripButton>(f, "toolAdd").PerformClick();
            DataRow category = Db.Read(new CATEGORYSTableAdapter(), new FaceFinanceDataSet().CATEGORYS).Single();
            Assert.Equal(new object[] { "Зарплата", "1" }, new[] { category["TITLE"], category["TYPE"].ToString() });
            DataRow product = Db.Read(new PRODUCTTableAdapter(), new FaceFinanceDataSet().PRODUCT).Single();
            Assert.Equal(new object[] { "Аванс", category["CATEGORY_ID"], 100.0 }, new[] { product["TITLE"], product["CATEGORY_ID"], product["CEN"] });
            Assert.Equal(1, Get<BindingSource>(f, "cATEGORYSBindingSource").Count);
        }

        /// <summary>A category the database refuses to delete (it has a product) stays listed and is not sent again.</summary>
        [Fact]
        public void RefusedCategoryDeleteIsUndone()
        {
            CATEGORYSTableAdapter categorys = new CATEGORYSTableAdapter();
            categorys.Insert(1, "Зарплата");
            categorys.Insert(1, "Премия");
            new PRODUCTTableAdapter().Insert((int)categorys.GetID("Зарплата", 1), null, "Аванс", null, 0);
            EditSettings f = Open(new EditSettings());
            BindingSource source = Get<BindingSource>(f, "cATEGORYSBindingSource");
            source.Position = source.Find("TITLE", "Зарплата");
            // The category with a product cannot be deleted, so both categories stay in the list.
            Get<ToolStripButton>(f, "toolDelete").PerformClick();
            Assert.Equal(2, source.Count);
            source.Position = source.Find("TITLE", "Премия");
            // Only the second category is gone from the database, which shows the refused delete
            // was not sent again with the next one.
            Get<ToolStripButton>(f, "toolDelete").PerformClick();
            Assert.Equal(new object[] { "Зарплата" }, Db.Read(new CATEGORYSTableAdapter(), new FaceFinanceDataSet().CATEGORYS).Select(r => r["TITLE"]));
        }

        /// <summary>The confirmation starts as the stored password, so a card saves with it unchanged, and it is
        /// never written into the row.</summary>
        [Fact]
        public void ConfirmationIsNotThePassword()
        {
            int user = Db.User();
            EditUser f = Open(new EditUser(user));
            // Typing a different confirmation must leave the bound PASSWORD column as stored.
            Enter(f, "txtConfirmPassword", "2");
            Assert.Equal("1", ((DataRowView)Get<BindingSource>(f, "uSERSBindingSource").Current)["PASSWORD"]);
            // A fresh card is opened, so OK here saves with the confirmation still equal to the
            // stored password, and only the email changes.
            f = Open(new EditUser(user));
            Enter(f, "eMAILTextBox", "petr@example.com");
            Click(f, "butOk");
            DataRow row = Db.Read(new USERSTableAdapter(), new FaceFinanceDataSet().USERS).Single();
            Assert.Equal(new object[] { "1", "petr@example.com" }, new[] { row["PASSWORD"], row["EMAIL"] });
        }

        [Fact]
        public void NewUserIsSaved()
        {
            Answer<EditUser>(f =>
            {
                Enter(f, "tITLETextBox", "Иванов");
                Enter(f, "lOGINTextBox", "ivan");
                Enter(f, "pASSWORDTextBox", "1");
                Enter(f, "txtConfirmPassword", "1");
                Enter(f, "eMAILTextBox", "ivan@example.com");
                Click(f, "butOk");
            });
            using (EditUser f = new EditUser(null))
                Assert.Equal(DialogResult.OK, f.ShowDialog());
            DataRow user = Db.Read(new USERSTableAdapter(), new FaceFinanceDataSet().USERS).Single();
            Assert.Equal(new object[] { "Иванов", "ivan", "1", "ivan@example.com" }, new[] { "TITLE", "LOGIN", "PASSWORD", "EMAIL" }.Select(c => user[c]));
        }

        [Theory]
        [InlineData("", "1", "1", "ivan@example.com", "Поля 'Пользователь' и 'Логин' не могут быть пустыми!")]
        [InlineData("Иванов", "1", "2", "ivan@example.com", "Поля 'Пароль' и 'Повтор пароля' должны совпадать и не могут быть пустыми!")]
        [InlineData("Иванов", "1", "1", "ivan@example", "Введен не корректный электронный адрес!")]
        public void UserChecksKeepTheDialogOpen(string title, string password, string confirm, string email, string error)
        {
            // Each case breaks one rule: an empty title, a confirmation that differs from the
            // password, or an email with no domain ending.
            Refuse<EditUser>(f =>
            {
                Get<TextBox>(f, "tITLETextBox").Text = title;
                Get<TextBox>(f, "lOGINTextBox").Text = "ivan";
                Get<TextBox>(f, "pASSWORDTextBox").Text = password;
                Get<TextBox>(f, "txtConfirmPassword").Text = confirm;
                Get<TextBox>(f, "eMAILTextBox").Text = email;
                Click(f, "butOk");
            }, "Cancel");
            using (EditUser f = new EditUser(null))
                f.ShowDialog();
            Assert.True(stillOpen);
            // The errors are joined each with CRLF after a common heading, and each case yields
            // exactly one of them.
            Assert.Equal("Возникли следующие ошибки!: " + error + "\r\n", messages.Single());
            Assert.Empty(Db.Read(new USERSTableAdapter(), new FaceFinanceDataSet().USERS));
        }
    }
}
