using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ProtocolEditorApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProtocolEditorApp.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: opens them, finds their controls by name,
    /// clicks, and answers the dialogs that they open.
    /// </summary>
    static class UI
    {
        public static string Shipped(string fileName) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Presets", fileName);

        public static string TempFile(string fileName)
        {
            var folder = Path.Combine(Path.GetTempPath(), "ProtocolEditorAppTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, fileName);
        }

        /// <summary>Writes a copy of a shipped preset, changed by change, to a new file.</summary>
        public static string Preset(Action<WorkloadDataModel> change, string shipped = "GeneExpression.preset")
        {
            var model = WorkloadDataModel.Load(Shipped(shipped));
            change(model);
            var path = TempFile("test.preset");
            model.SaveToFile(path, false);
            return path;
        }

        public static MainForm Open(string presetPath)
        {
            var form = new MainForm(presetPath);
            form.Show();
            Pump();
            return form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; ++i)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control => root.Controls.Find(name, true).OfType<T>().First();

        /// <summary>The tiles (or tab headers) shown inside a control, by their text.</summary>
        public static string[] Buttons(Control bar) => ButtonsIn(bar).Where(b => b.Visible).Select(b => b.Text).ToArray();

        public static void Click(Control bar, string text)
        {
            ButtonsIn(bar).First(b => b.Text == text).PerformClick();
            Pump();
        }

        public static void ClickMenu(Form form, string menu, string item)
        {
            var top = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text.Replace("&", "") == menu);
            top.DropDownItems.Cast<ToolStripItem>().First(i => i.Text.Replace("&", "") == item).PerformClick();
            Pump();
        }

        /// <summary>
        /// Runs action, answering each modal window of the kind that which picks through answer;
        /// returns what was answered.
        /// </summary>
        public static List<T> Answering<T>(Func<Form, bool> which, Func<Form, T> answer, Action action)
        {
            var answered = new List<T>();
            var seen = new HashSet<Form>();
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Stopped while answering, so that a window opened by the answer is left to it.
                timer.Stop();
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && which(f) && seen.Add(f)).ToList())
                {
                    try
                    {
                        answered.Add(answer(form));
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        form.Close();
                    }
                }
                timer.Start();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
                throw new Exception("Answering a window failed", failure);
            return answered;
        }

        /// <summary>Runs action, answering each message box with result; returns their texts.</summary>
        public static List<string> MessageBoxes(DialogResult result, Action action)
        {
            return Answering(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                var text = form.Text + ": " + Field(form, "msgbox_text");
                form.DialogResult = result;
                return text;
            }, action);
        }

        /// <summary>Runs action, choosing path in the file dialog that it opens.</summary>
        public static void PickFile(string path, Action action)
        {
            Answering(form => form.GetType().Name == "DialogForm", form =>
            {
                var dialog = Field(form, "owner");
                typeof(FileDialog).GetMethod("SetFileAndDirectory", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { path });
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
                return path;
            }, action);
        }

        private static IEnumerable<Button> ButtonsIn(Control bar) => bar.Controls.Cast<Control>().SelectMany(c => c is Button ? new[] { c } : c.Controls.Cast<Control>()).OfType<Button>();

        private static object Field(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
