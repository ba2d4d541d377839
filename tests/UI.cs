using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the files beside the program, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives forms as a user would: by control name, pumping messages while background answers
    /// arrive, and answering the modal windows that open.
    /// </summary>
    static class UI
    {
        public static readonly string ProgramDir = AppDomain.CurrentDomain.BaseDirectory;

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static object Field(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Runs the action and answers the first modal window it opens (by default, closes it);
        /// returns that window's message (or title), or null when none opened.
        /// </summary>
        public static string AnswerModal(Action action, Action<Form> answer = null)
        {
            string text = null;
            List<Form> before = new List<Form>();
            foreach (Form form in Application.OpenForms)
                before.Add(form);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Modal || before.Contains(form) || text != null)
                        continue;
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    text = message != null ? (string)message.GetValue(form) : form.Text;
                    (answer ?? (modal => modal.Close()))(form);
                    break;
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }

        /// <summary>
        /// Shows the form as a dialog and, once ready() holds, runs the steps on one tick each of
        /// its message loop.
        /// </summary>
        public static DialogResult ShowDialog(Form form, Func<bool> ready, params Action[] steps)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            DateTime end = DateTime.Now.AddSeconds(15);
            int step = 0;
            timer.Tick += delegate {
                if (step < steps.Length && ready())
                {
                    timer.Stop();
                    steps[step++]();
                    if (step < steps.Length)
                        timer.Start();
                }
                else if (DateTime.Now > end)
                {
                    timer.Stop();
                    form.Close();
                }
            };
            timer.Start();
            DialogResult result = form.ShowDialog();
            timer.Dispose();
            return result;
        }

        /// <summary>
        /// Every setting of the form by control name, as a user sees it.
        /// </summary>
        public static Dictionary<string, string> Settings(Control container, Dictionary<string, string> settings = null)
        {
            settings = settings ?? new Dictionary<string, string>();
            foreach (Control control in container.Controls)
            {
                if (control is CheckBox)
                    settings[control.Name] = ((CheckBox)control).Checked.ToString();
                else if (control is RadioButton)
                    settings[control.Name] = ((RadioButton)control).Checked.ToString();
                else if (control is NumericUpDown)
                    settings[control.Name] = ((NumericUpDown)control).Value.ToString();
                else if (control is TextBox || control is ComboBox)
                    settings[control.Name] = control.Text;
                else
                    Settings(control, settings);
            }
            return settings;
        }

        /// <summary>
        /// Lists lines in a stand-in's text file beside the program; null removes the file.
        /// </summary>
        public static void List(string file, params string[] lines)
        {
            string path = Path.Combine(ProgramDir, file);
            if (lines == null)
                File.Delete(path);
            else
                File.WriteAllLines(path, lines);
        }

        public static string TempFile(string contents = null)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, contents ?? "");
            return path;
        }
    }
}
