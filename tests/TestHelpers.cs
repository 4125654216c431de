using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.Tests
{
    /// <summary>
    /// Reaches the program's private parts and answers its modal windows. The settings and the
    /// registers are one singleton, so tests run one at a time.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        /// <summary>Clicks a private event handler as the designer wired it.</summary>
        public static void Click(object owner, string handler)
        {
            Call(owner, handler, owner, EventArgs.Empty);
        }

        /// <summary>
        /// Runs show, answering each modal window that opens with the next answer. An answer
        /// gets the window and may click or close it; the window is closed afterwards if still
        /// open. Returns the texts of the message boxes seen.
        /// </summary>
        public static List<string> Answer(Action show, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            List<Form> answered = new List<Form>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
            {
                before.Add(f);
            }
            int next = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (before.Contains(f) || !f.Visible || !f.Modal)
                    {
                        continue;
                    }
                    before.Add(f);
                    answered.Add(f);
                    seen.Add(Text(f));
                    if (next < answers.Length)
                    {
                        answers[next++](f);
                    }
                    if (!f.IsDisposed && f.Visible)
                    {
                        f.Close();
                    }
                    return;
                }
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            foreach (Form f in answered)
            {
                // The program leaves its closed dialogs to the finalizer, which under Mono fails
                // on a dialog whose owner is already gone and ends the test run.
                f.Owner = null;
                if (f.GetType().Assembly != typeof(Form).Assembly)
                {
                    f.Dispose();
                }
            }
            return seen;
        }

        /// <summary>A main window menu item by the start of its name, e.g. "goDefault".</summary>
        public static ToolStripMenuItem Menu(MainGUIForm form, string name)
        {
            return Get<ToolStripMenuItem>(form, name + "ToolStripMenuItem");
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }

        /// <summary>A window's title and every text on it, for a message box its message.</summary>
        public static string Text(Control c)
        {
            string text = c.Text;
            FieldInfo message = c.GetType().GetField("msgbox_text", Any);
            if (message != null)
            {
                // Mono's message box draws its message instead of holding it in a label.
                text += "|" + message.GetValue(c);
            }
            foreach (Control child in c.Controls)
            {
                text += "|" + Text(child);
            }
            return text;
        }

        /// <summary>
        /// Answers Mono's file dialog with a path, once the thread listing its folder has ended
        /// (a late BeginInvoke from that thread ends the process).
        /// </summary>
        public static Action<Form> Pick(FileDialog dialog, string path)
        {
            return delegate
            {
                object folderView = typeof(FileDialog).GetField("vfs", Any).GetValue(dialog);
                Thread lister = (Thread)folderView.GetType().GetField("worker", Any).GetValue(folderView);
                while (lister != null && !lister.Join(10))
                {
                    Application.DoEvents();
                }
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
            };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Starts the main window as Program.Main does, with a fresh per-user folder unless one is
        /// given, and with or without the board stand-in answering.
        /// </summary>
        public static MainGUIForm Start(bool board = false, string userFolder = null)
        {
            Board(board);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", userFolder ?? NewFolder());
            MainGUIForm form = null;
            Answer(delegate { form = new MainGUIForm(); });
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Stop(MainGUIForm form)
        {
            Get<System.Windows.Forms.Timer>(form, "autoUpdate_Timer").Enabled = false;
            Idle(form);
            form.Close();
            form.Dispose();
            // Takes the quit that Application.Exit leaves behind, which would end the next modal.
            Application.DoEvents();
            Board(false);
        }

        /// <summary>
        /// Waits for the main window's board poll to finish. Call it before Board while a main
        /// window is open: changing the environment while the poll reads it can crash.
        /// </summary>
        public static void Idle(MainGUIForm form)
        {
            BackgroundWorker worker = Get<BackgroundWorker>(form, "backgroundWorker");
            while (worker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Board(bool pluggedIn)
        {
            Environment.SetEnvironmentVariable("TIHERA_NO_DEVICE", pluggedIn ? null : "1");
            bool found = Memory.deviceDetected;
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cdce62002_tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static Memory Memory
        {
            get { return CDCE62002_Globals.Instance.memory; }
        }
    }
}
