/*
 * Opens Form1 with Mapa on a dedicated thread per test and gives tests short verbs to steer it.
 * Tests can select pages, press buttons, click words in rich text boxes and raise protected event
 * methods by reflection. The dialog timer is a WinForms timer on the same thread, so it keeps
 * ticking inside any modal loop a step starts. Each tick answers one dialog from the queue filled
 * by Answer. Most actions end with Pump, so queued messages are handled before the test reads the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BajkaOkienkowa.Tests
{
    /// <summary>
    /// The story window as Program opens it (Form1 in front of Mapa), driven from a test: runs on an
    /// STA thread, answers the modal dialogs that a step opens and records what they said.
    /// </summary>
    sealed class Story : IDisposable
    {
        public readonly Form1 Form;
        readonly Mapa mapa;
        readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 30 };
        readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        /// <summary>Caption and text of every dialog answered, as "caption: text".</summary>
        public readonly List<string> Said = new List<string>();

        static Story()
        {
            // Makes relative file paths resolve against the folder holding the test assembly
            // rather than the runner's working directory; it runs once, before the first Story is
            // made.
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(Story).Assembly.CodeBase).LocalPath);
        }

        public Story()
        {
            Form = new Form1();
            // Mapa is shown before Form1, so Form1 ends up in front; Mapa reaches the form through
            // mainForm.
            mapa = new Mapa { mainForm = Form };
            mapa.Show();
            Form.Show();
            dialogs.Tick += AnswerDialog;
            dialogs.Start();
            // Lets the load and show messages of both windows be handled before the test body
            // starts.
            Pump();
        }

        /// <summary>Runs a test body on an STA thread with a new story window.</summary>
        public static void Run(Action<Story> body)
        {
            Exception error = null;
            // WinForms controls need a single-threaded apartment, so the body runs on its own STA
            // thread while the test thread waits on Join.
            var thread = new Thread(() =>
            {
                try
                {
                    using (var story = new Story())
                        body(story);
                }
                catch (Exception e)
                {
                    // An uncaught exception on this thread would end the process instead of
                    // failing the test. It is therefore carried back and rethrown on the test
                    // thread, with the original kept as InnerException.
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        void AnswerDialog(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Only modal forms other than the two story windows count as dialogs to answer.
                if (f == Form || f == mapa || !f.Modal) continue;
                // The text is read from a private msgbox_text field when the dialog's type has
                // one; otherwise only the caption and ": " are recorded.
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Said.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                // Setting DialogResult closes the modal form and ends its loop. Returning after
                // the first match means nested dialogs are answered on later ticks.
                f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                return;
            }
        }

        /// <summary>The answers, in order, for the next dialogs (OK when none is left).</summary>
        public Story Answer(params DialogResult[] results)
        {
            foreach (var r in results) answers.Enqueue(r);
            return this;
        }

        public void Pump(int ms = 60)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                // The do-while calls DoEvents at least once even when ms is zero. Sleep keeps the
                // loop from spinning while timers come due. The default 60 ms spans two ticks of
                // the dialog timer.
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches Form1 and all its nested controls, not Mapa. A missing name throws at [0]
            // and a wrong T throws at the cast.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public object Field(string name)
        {
            // An unknown field name makes GetField return null, and the call then throws.
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void SetField(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public TabPage Page
        {
            get { return Get<TabControl>("wizard").SelectedTab; }
        }

        public string PageName
        {
            get { return Page.Name; }
        }

        public string Title
        {
            get { return Get<Label>("labelTitle").Text; }
        }

        public void Go(string page)
        {
            // Jumps straight to the page without pressing Next or Back; handlers on the selection
            // change still run, and Pump lets them finish.
            Get<TabControl>("wizard").SelectedTab = Get<TabPage>(page);
            Pump();
        }

        public void Press(string button)
        {
            Get<Button>(button).PerformClick();
            Pump();
        }

        public void Next() { Press("buttonNext"); }

        public void Back() { Press("buttonBack"); }

        /// <summary>Left-clicks the first place in the box where the words stand.</summary>
        public void Click(string box, string words)
        {
            var b = Get<RichTextBox>(box);
            // Find returns the first case-sensitive match or -1. The click aims at the middle
            // character, nudged 1 pixel right and 3 down to land inside the glyph. For "sss" found
            // at 40 it aims at character 40 + 3/2 = 41.
            int index = b.Find(words, RichTextBoxFinds.MatchCase);
            Assert.True(index >= 0, words + " is not shown in " + box);
            var p = b.GetPositionFromCharIndex(index + words.Length / 2);
            // Both down and up are raised because the control may act on either one.
            Mouse(b, "OnMouseDown", p.X + 1, p.Y + 3);
            Mouse(b, "OnMouseUp", p.X + 1, p.Y + 3);
            Pump();
        }

        public static void Mouse(Control c, string what, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Raise(c, what, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>Calls the control's protected On... method, as its window would.</summary>
        public static void Raise(Control c, string what, EventArgs e)
        {
            // GetMethod also finds inherited protected methods, and Invoke dispatches virtually,
            // so an override on the control's class runs. An unknown name makes GetMethod return
            // null and the call throws.
            c.GetType().GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        public void Type(string textBox, string text)
        {
            // Only Text changes, so TextChanged handlers run but key handlers do not.
            Get<TextBox>(textBox).Text = text;
            Pump();
        }

        public void Dispose()
        {
            // The timer stops first, so nothing answers dialogs any more. The closing handler must
            // therefore go before Close, or its confirmation dialog would stay open and block the
            // thread.
            dialogs.Stop();
            // Delegates with the same target and method compare equal, so this newly built
            // delegate removes the handler bound to Form1_FormClosing.
            Form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), Form, "Form1_FormClosing");
            Form.Close();
            mapa.Close();
            Form.Dispose();
            mapa.Dispose();
            // Handles the close and dispose messages before the thread ends.
            Pump(10);
        }
    }
}
