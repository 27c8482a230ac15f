using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FaceFinance.Tests
{
    /// <summary>
    /// Each test gets its own database file made from the schema, and a pump that answers the
    /// dialogs and message boxes the forms open (Mono's MessageBox is a Form too).
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly string dir;
        /// <summary>Texts of the message boxes shown, in order.</summary>
        protected readonly List<string> messages = new List<string>();
        /// <summary>Answer given to a message box: OK by default.</summary>
        protected DialogResult answer = DialogResult.OK;
        private readonly Queue<KeyValuePair<Type, Action<Form>>> dialogs = new Queue<KeyValuePair<Type, Action<Form>>>();
        private readonly Timer pump = new Timer { Interval = 50 };

        protected TestBase()
        {
            dir = Path.Combine(Path.GetTempPath(), "ff-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            FaceFinanceDataSet.CreateDatabase();
            pump.Tick += Pump;
            pump.Start();
        }

        /// <summary>Queues what to do with the next modal dialog of type T.</summary>
        protected void OnDialog<T>(Action<T> action) where T : Form
        {
            dialogs.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
        }

        private void Pump(object sender, EventArgs e)
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Visible || !form.Modal)
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(form.Text + ": " + Get<string>(form, "msgbox_text"));
                    form.DialogResult = answer;
                    form.Close();
                    return;
                }
                if (dialogs.Count > 0 && dialogs.Peek().Key == form.GetType())
                {
                    dialogs.Dequeue().Value(form);
                    return;
                }
            }
        }

        /// <summary>Shows a form as the program does, so its Load handler runs.</summary>
        protected static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        protected static void Set(object obj, string name, object value)
        {
            obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(obj, value);
        }

        protected static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(obj, args);
        }

        /// <summary>Runs a button's Click handler as a click does.</summary>
        protected static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public virtual void Dispose()
        {
            pump.Stop();
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                form.Dispose();
            try { Directory.Delete(dir, true); } catch { }
        }
    }

    /// <summary>Forms driven as the user drives them.</summary>
    public abstract class FormTests : TestBase
    {
        /// <summary>
        /// Focuses the control, sets its value and leaves it for the OK button: leaving it writes the value
        /// into the bound row (Mono's bindings write on validation; its ContainerControl.Validate does nothing).
        /// </summary>
        protected static void Enter(Form f, string name, object value)
        {
            Control c = Get<Control>(f, name);
            c.Focus();
            if (c is NumericUpDown)
                ((NumericUpDown)c).Value = Convert.ToDecimal(value);
            else if (c is ListControl)
                ((ListControl)c).SelectedValue = value;
            else
                c.Text = (string)value;
            Get<Control>(f, "butOk").Focus();
        }

        /// <summary>Answers the next dialog T from its own message loop, so the message boxes it raises are answered too.</summary>
        protected void Answer<T>(Action<T> action) where T : Form
        {
            OnDialog<T>(f => f.BeginInvoke((Action)(() => action(f))));
        }

        /// <summary>True when the dialog refused to close after Refuse's action.</summary>
        protected bool stillOpen;

        /// <summary>Answers dialog T with the action; if the dialog is still open after it, sets stillOpen and cancels it
        /// (closes it when it has no cancel button).</summary>
        protected void Refuse<T>(Action<T> action, string cancel = "butCancel") where T : Form
        {
            Answer<T>(f => { action(f); Answer<T>(g => { stillOpen = true; if (cancel == null) g.Close(); else Click(g, cancel); }); });
        }
    }

    /// <summary>Rows written straight through the adapters, as the other forms would leave them.</summary>
    static class Db
    {
        /// <summary>Adds a row (key first, left to the database) and saves it; returns its key.</summary>
        public static int Add(TableAdapterBase adapter, DataTable table, params object[] values)
        {
            DataRow row = table.Rows.Add(new object[] { null }.Concat(values).ToArray());
            adapter.Update(table);
            return Convert.ToInt32(row[0]);
        }

        public static int User()
        {
            return Add(new USERSTableAdapter(), new FaceFinanceDataSet().USERS, "Иванов", "ivan", "1", "ivan@example.com");
        }

        public static int Schet(string title)
        {
            return Add(new SCHETTableAdapter(), new FaceFinanceDataSet().SCHET, title);
        }

        /// <summary>All rows of the table as the database holds them.</summary>
        public static DataRow[] Read(TableAdapterBase adapter, DataTable table)
        {
            table.DataSet.EnforceConstraints = false;
            adapter.Fill(table);
            return table.Select();
        }

        /// <summary>Saved documents as "date note sum type", by date and note.</summary>
        public static string[] Docs()
        {
            return Read(new DOCSTableAdapter(), new FaceFinanceDataSet().DOCS).OrderBy(d => d["DATE_TRN"]).ThenBy(d => d["NOTE_TRN"])
                .Select(d => string.Format("{0:dd.MM.yyyy} {1} {2} {3}", d["DATE_TRN"], d["NOTE_TRN"], d["SUMMA"], d["TYPE"])).ToArray();
        }

        /// <summary>The stand-in service's stored task for an IMPORT_ID (it keeps them beside the program).</summary>
        public static string TaskFile(string id)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tasks", id + ".xml");
        }
    }

    static class FormsExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }
    }
}
