/*
 * Test harness around MainForm. Start, Click and Run first queue the answers, then run an action
 * that blocks inside modal dialogs; a timer ticking in those dialogs' loops hands each new dialog
 * the next answer and records it in Shown. Get and Call reach private MainForm fields and methods
 * by reflection. Tests run one at a time, since open forms, the timer and the current folder are
 * shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PasswordsStorage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PasswordsStorage.Tests
{
    //Runs MainForm in a temporary folder and answers its modal dialogs from a timer that ticks inside their loops
    class Ui
    {
        /// <summary>
        /// A random folder per Ui keeps each instance's Storage.dat apart.
        /// </summary>
        public readonly string DataFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Storage.dat");
        //Each dialog shown: the text of a message box, else the form's class name
        public readonly List<string> Shown = new List<string>();
        public MainForm Main;
        readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        /// <summary>
        /// A Forms timer ticks on the UI thread, including inside a modal dialog's loop.
        /// </summary>
        readonly Timer Ticker = new Timer { Interval = 50 };
        /// <summary>
        /// The dialog last answered; it can stay open for a few ticks while closing.
        /// </summary>
        Form Answered;

        public Ui()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DataFile));
            Ticker.Tick += (s, e) =>
            {
                // The last open modal, visible form is the innermost dialog, such as a message box
                // over a form.
                Form Top = Application.OpenForms.Cast<Form>().LastOrDefault(F => F.Modal && F.Visible);
                // Answers a dialog only once, and does nothing once the queue is empty.
                if (Top == null || Top == Answered || Answers.Count == 0) return;
                Answered = Top;
                // msgbox_text exists only on message boxes; for other forms the null falls back to
                // the class name.
                Shown.Add((string)Top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(Top) ?? Top.GetType().Name);
                Answers.Dequeue()(Top);
            };
        }

        public static Action<Form> Press(DialogResult Result)
        {
            //A message box's buttons carry no DialogResult under Mono
            return F =>
            {
                Button Pressed = F.Controls.OfType<Button>().FirstOrDefault(B => B.DialogResult == Result);
                // Setting the form's DialogResult also closes a modal form.
                if (Pressed == null) F.DialogResult = Result;
                else Pressed.PerformClick();
            };
        }

        //Fills the dialog's text boxes in order and presses OK
        public static Action<Form> Fill(params string[] Texts)
        {
            return F =>
            {
                List<TextBox> Boxes = F.Controls.OfType<TextBox>().ToList();
                // Boxes follow the order they were added to Controls. Fewer texts leave the
                // remaining boxes unchanged, and more texts than boxes throw.
                for (int i = 0; i < Texts.Length; i++) Boxes[i].Text = Texts[i];
                Press(DialogResult.OK)(F);
            };
        }

        public void Run(Action Act, params Action<Form>[] Replies)
        {
            foreach (Action<Form> Reply in Replies) Answers.Enqueue(Reply);
            Ticker.Start();
            Act();
            Ticker.Stop();
            //Takes up the quit message that Application.Exit leaves behind
            Application.DoEvents();
            // Every queued answer must have been used; a leftover means an expected dialog never
            // appeared.
            Assert.Empty(Answers);
        }

        public MainForm Start(params Action<Form>[] Replies)
        {
            Main = new MainForm();
            // Set before Show runs, so this run works on the Ui's temp file.
            typeof(MainForm).GetField("DataFileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Main, DataFile);
            Shown.Clear();
            Run(Main.Show, Replies);
            return Main;
        }

        public T Get<T>(string Field)
        {
            return (T)typeof(MainForm).GetField(Field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        public object Call(string Method, params object[] Args)
        {
            // A wrong member name yields null and so a NullReferenceException.
            return typeof(MainForm).GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, Args);
        }

        public void Click(string Item, params Action<Form>[] Replies)
        {
            // PerformClick runs the item's handler synchronously, so its dialogs are answered
            // inside Run.
            Run(Get<ToolStripItem>(Item).PerformClick, Replies);
        }
    }
}
