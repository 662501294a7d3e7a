/*
 * Answers the program's message boxes during a test and records what they said. A background
 * thread checks the open forms every 100 ms for message-box windows. For each box it stores the
 * text in Messages and clicks the button that Answer picks, doing the click on the box's own UI
 * thread. Constructing the watcher starts the polling, and Dispose stops it and waits for the
 * thread to end, so tests wrap any code that may show a box in a using block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>
    /// Answers the message boxes the program shows while a test runs, the way a user would, and keeps
    /// their texts. The answer is chosen by <see cref="Answer"/> (OK/Yes unless set).
    /// </summary>
    public sealed class DialogWatcher : IDisposable
    {
        private readonly Thread _thread;
        /// <summary>
        /// Dispose writes this flag and the watcher thread reads it, so it is volatile to make the
        /// new value seen by the loop.
        /// </summary>
        private volatile bool _stop;

        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// Runs on the watcher thread once per box, with the recorded text, and its result picks
        /// the button.
        /// </summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;

        public DialogWatcher()
        {
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            _thread = new Thread(Watch) { IsBackground = true };
            _thread.Start();
        }

        private void Watch()
        {
            while (!_stop)
            {
                Thread.Sleep(100);
                Form[] forms;
                // Forms can open or close while OpenForms is enumerated, which throws
                // InvalidOperationException, so that round is skipped and the next one retries.
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                // BeginInvoke needs a window handle, so forms whose handle is not created yet wait
                // for a later round.
                foreach (var form in forms.Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated))
                {
                    var field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The box's text comes from a private field, read by reflection; if the field
                    // is absent or not a string, the window caption is used.
                    var text = (field?.GetValue(form) as string) ?? form.Text;
                    lock (Messages) Messages.Add(text);
                    var answer = Answer(text);
                    form.BeginInvoke((Action)(() =>
                    {
                        var buttons = form.Controls.OfType<Button>().ToArray();
                        // If Answer returns No but the box has only OK, the OK button is clicked;
                        // a box with no OK falls back to its first button, and one with no buttons
                        // is closed.
                        var button = buttons.FirstOrDefault(b => b.DialogResult == answer)
                            ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK)
                            ?? buttons.FirstOrDefault();
                        if (button != null) button.PerformClick(); else form.Close();
                    }));
                    // Gives the click time to close the box, so the next round does not record and
                    // answer the same box again.
                    Thread.Sleep(300);
                }
            }
        }

        public void Dispose()
        {
            _stop = true;
            _thread.Join();
        }
    }
}
