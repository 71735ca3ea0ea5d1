using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SharedLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaoJiShi.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: on a UI thread of their own, through the
    /// handlers their designers wire, answering every modal window they open.
    /// </summary>
    internal static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>The modal windows answered already, at any depth.</summary>
        static readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>Runs body on a fresh STA thread, as the program's own UI thread, and rethrows what fails there.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Close();
                // Mono does not dispose a message box; finalized after its owner, it would crash the run.
                foreach (Form form in seen.ToList())
                    form.Dispose();
                seen.Clear();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("the UI did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>config.ini in the program's folder, holding only these lines.</summary>
        public static void Config(params string[] lines)
        {
            File.WriteAllLines(Path.Combine(Folder, "config.ini"), new[] { "[sys]" }.Concat(lines));
            ConfigFile.Instanse.fileName = "";
        }

        public static string Setting(string key)
        {
            return ConfigFile.Instanse[key];
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                    return (T)field.GetValue(target is Type ? null : target);
            }
            throw new MissingMemberException(name);
        }

        /// <summary>Calls a handler of the form's own, as its designer wires it.</summary>
        public static void Call(object form, string handler, EventArgs e = null)
        {
            MethodInfo method = form.GetType().GetMethod(handler, Any);
            try
            {
                method.Invoke(form, new object[] { form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException t)
            {
                ExceptionDispatchInfo.Capture(t.InnerException).Throw();
            }
        }

        public static void Key(Form form, Keys key)
        {
            Call(form, form.Name + "_KeyUp", new KeyEventArgs(key));
        }

        /// <summary>
        /// Calls act; each message box it opens is answered with reply, and each other modal window
        /// (a common dialog, handed over as its dialog object, or a form of the program's) is given
        /// to answer, then closed with OK if still open. Returns the message boxes' texts.
        /// </summary>
        public static List<string> Modal(Action act, Action<object> answer = null, DialogResult reply = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(f, "msgbox_text"));
                        f.DialogResult = reply;
                        continue;
                    }
                    FieldInfo owner = f.GetType().GetField("owner", Any);
                    // A busy timer does not tick again, so what answer opens gets a timer of its own.
                    if (answer != null)
                        texts.AddRange(Modal(() => answer(owner != null ? owner.GetValue(f) : f), null, reply));
                    if (f.Visible)
                        f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Types a path into an open file dialog and presses its Open button.</summary>
        public static void ChooseFile(object dialog, string path)
        {
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Get<Button>(dialog, "openSaveButton").PerformClick();
        }

        /// <summary>A window of the program shown on a UI thread of its own (its Load has run), then closed.</summary>
        public static void With<T>(Action<T> look) where T : Form, new()
        {
            Run(() =>
            {
                var form = new T();
                form.Show();
                look(form);
            });
        }

        public static string[] Rows(Form1 form)
        {
            return Get<ListView>(form, "listViewHuanJie").Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();
        }

        /// <summary>What the stand-in player prints while act runs.</summary>
        public static string Played(Action act)
        {
            TextWriter old = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { act(); }
            finally { Console.SetOut(old); }
            return output.ToString();
        }
    }
}
