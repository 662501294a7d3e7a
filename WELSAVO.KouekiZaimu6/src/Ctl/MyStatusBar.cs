/*
 * A status bar that shows its panels and, on a 200 ms timer, asks each KeyStatePanel among them to
 * refresh; other panel types are skipped. Each KeyStatePanel maps its style to one key and one
 * label, and shows the label only while Control.IsKeyLocked reports that key as on, or empty text
 * otherwise. The timer starts in the constructor and is disposed with the status bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// パネル表示のステータスバー（キー状態パネルを定期的に更新）
    /// </summary>
    public class MyStatusBar : StatusBar
    {
        private readonly Timer _timer;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MyStatusBar(IContainer container)
        {
            container?.Add(this);
            this.ShowPanels = true;
            // When a container is given, the timer joins it too; Dispose below also disposes it
            // directly.
            _timer = container == null ? new Timer() : new Timer(container);
            _timer.Interval = 200;
            // A Windows Forms timer raises Tick on the UI thread, so panel text can be changed
            // here directly.
            _timer.Tick += (s, e) => UpdateKeyState();
            _timer.Start();
        }

        /// <summary>
        /// キー状態パネルの表示を更新
        /// </summary>
        private void UpdateKeyState()
        {
            foreach (StatusBarPanel panel in this.Panels)
            {
                (panel as KeyStatePanel)?.UpdateState();
            }
        }

        /// <summary>
        /// 破棄
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// キー状態（挿入・NumLock・CapsLock）を表示するパネル
    /// </summary>
    public class KeyStatePanel : StatusBarPanel
    {
        /// <summary>
        /// 表示するキー
        /// </summary>
        public enum KeyStatePanelStyle
        {
            Insert,
            NumLock,
            CapsLock,
        }

        private readonly KeyStatePanelStyle _style;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KeyStatePanel(KeyStatePanelStyle style)
        {
            _style = style;
            // Sets the first text at once, so the panel is right before the first tick.
            UpdateState();
        }

        /// <summary>
        /// キーの状態を表示に反映
        /// </summary>
        public void UpdateState()
        {
            Keys key;
            string label;
            switch (_style)
            {
                case KeyStatePanelStyle.Insert:
                    key = Keys.Insert;
                    label = "INS";
                    break;
                case KeyStatePanelStyle.NumLock:
                    key = Keys.NumLock;
                    label = "NUM";
                    break;
                // Every style other than Insert and NumLock is shown as CapsLock.
                default:
                    key = Keys.CapsLock;
                    label = "CAPS";
                    break;
            }
            bool on;
            try
            {
                on = Control.IsKeyLocked(key);
            }
            catch (NotSupportedException)
            {
                on = false;
            }
            catch (NotImplementedException)
            {
                on = false;
            }
            string text = on ? label : string.Empty;
            // Assigns only on a change, so an unchanged panel is not updated every 200 ms.
            if (this.Text != text)
            {
                this.Text = text;
            }
        }
    }
}
