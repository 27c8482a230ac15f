using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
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

    static class FormsExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }
    }
}
