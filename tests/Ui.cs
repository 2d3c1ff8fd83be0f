using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimplePDFTools.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: the tests run in turn on one UI thread, and a
    /// timer answers each modal dialog that opens, in order, from Answers (a file name for a file
    /// dialog, a password for frmPassword; a folder dialog keeps the folder it was opened with),
    /// and closes each message box, keeping its text in Messages.
    /// </summary>
    public static class Ui
    {
        public static readonly Queue<string> Answers = new Queue<string>();
        public static readonly List<string> Messages = new List<string>();
        private static readonly HashSet<Form> pending = new HashSet<Form>();

        // One UI thread for all tests: Mono posts the workers' completions to the first UI thread.
        private static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();
        private static Thread uiThread;

        public static void Run(Action body)
        {
            Exception failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Action test = () =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                try { body(); }
                catch (Exception e) { failure = e; }
                finally
                {
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            };
            if (uiThread == null)
            {
                uiThread = new Thread(() => { foreach (Action work in uiWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.Start();
            }
            Answers.Clear();
            Messages.Clear();
            uiWork.Add(test);
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(2)), "the forms did not finish");
            if (failure != null) throw new Exception("UI test failed", failure);
            Assert.Empty(Answers);
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // A dialog is answered after this tick, since a click may open the next dialog.
                if (!form.Visible || !form.Modal || !pending.Add(form)) continue;
                form.BeginInvoke((Action)(() =>
                {
                    pending.Remove(form);
                    if (form is frmMessageBox)
                    {
                        Messages.Add(Field<string>(form, "message"));
                        Field<Button>(form, "buttonOK").PerformClick();
                    }
                    else if (form is frmAbout)
                    {
                        Messages.Add(Field<Label>(form, "labelVersion").Text);
                        Field<Button>(form, "buttonOK").PerformClick();
                    }
                    else if (form is frmPassword && Answers.Count == 0)
                    {
                        Messages.Add("Unexpected password dialog");
                        Field<Button>(form, "buttonCancel").PerformClick();
                    }
                    else if (form is frmPassword)
                    {
                        Field<TextBox>(form, "textBoxPassword").Text = Answers.Dequeue();
                        Field<Button>(form, "buttonOK").PerformClick();
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        // Mono's own message box, which its file dialogs show for a name they refuse.
                        Messages.Add("Mono: " + Field<string>(form, "msgbox_text"));
                        form.Close();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        // Mono's own file and folder dialogs: the name is typed, then Open, Save or OK.
                        object dialog = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                            .Select(f => f.GetValue(form)).First(v => v is CommonDialog);
                        if (dialog is FileDialog && Answers.Count == 0)
                        {
                            Messages.Add("Unexpected file dialog");
                            Field<Button>(dialog, "cancelButton").PerformClick();
                        }
                        else if (dialog is FileDialog)
                        {
                            Field<ComboBox>(dialog, "fileNameComboBox").Text = Answers.Dequeue();
                            Field<Button>(dialog, "openSaveButton").PerformClick();
                        }
                        else
                        {
                            Field<Button>(dialog, "okButton").PerformClick();
                        }
                    }
                }));
            }
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Opens a tool form from a menu, as frmMenu does, and waits until it is shown.</summary>
        public static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.GetType().GetMethod("SetDialogMenu").Invoke(form, new object[] { new frmMenu() });
            form.Show();
            Pump(300);
            return form;
        }

        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
            Pump(100);
        }

        /// <summary>Lets the form's background workers finish and their completion run.</summary>
        public static void WaitForWorkers(Form form)
        {
            DateTime end = DateTime.Now.AddMinutes(2);
            while (form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                       .Select(f => f.GetValue(form)).OfType<System.ComponentModel.BackgroundWorker>().Any(w => w.IsBusy)
                   && DateTime.Now < end)
            {
                Pump(50);
            }
            Pump(300);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }
    }
}
