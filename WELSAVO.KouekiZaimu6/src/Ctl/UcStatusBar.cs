/*
 * A status-bar wrapper whose Text property reads and writes the first panel of the inner status
 * bar. Because _Invalid always returns true, the constructor returns right after
 * InitializeComponent. The control therefore keeps the designer layout: a single spring-sized
 * panel that holds the text.
 */
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcStatusBar : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Panels[0] is the statusBarPanel added by InitializeComponent, so Text works only after
        /// the constructor has run.
        /// </summary>
        public override string Text
        {
            get { return this.myStatusBar.Panels[0].Text; }
            set { this.myStatusBar.Panels[0].Text = value; }
        }

        /// <summary>
        /// This returns a constant true.
        /// </summary>
        private bool _Invalid
        {
            get
            {
                return true;
            }
        }

        public UcStatusBar()
        {
            InitializeComponent();

            // With _Invalid true, construction ends here. The status bar keeps the size and
            // location set by the designer code.
            if (_Invalid) return;

            // StatusBarの設定
            this.myStatusBar.SizingGrip = false;
            this.myStatusBar.Dock = DockStyle.Fill;
            this.myStatusBar.ShowPanels = true;

            // キーステータス
            // 挿入モード
            KeyStatePanel keyStatInsert = new KeyStatePanel(KeyStatePanel.KeyStatePanelStyle.Insert);
                keyStatInsert.Alignment = HorizontalAlignment.Center;
                keyStatInsert.AutoSize = StatusBarPanelAutoSize.None;
                keyStatInsert.BorderStyle = StatusBarPanelBorderStyle.Sunken;
                keyStatInsert.Style = StatusBarPanelStyle.Text;
                keyStatInsert.Width = 43;
                this.myStatusBar.Panels.Add(keyStatInsert);
            // NumLock
            KeyStatePanel keyStatNumLock = new KeyStatePanel(KeyStatePanel.KeyStatePanelStyle.NumLock);
                keyStatNumLock.Alignment = HorizontalAlignment.Center;
                keyStatNumLock.AutoSize = StatusBarPanelAutoSize.None;
                keyStatNumLock.BorderStyle = StatusBarPanelBorderStyle.Sunken;
                keyStatNumLock.Style = StatusBarPanelStyle.Text;
                keyStatNumLock.Width = 43;
                this.myStatusBar.Panels.Add(keyStatNumLock);
            // CapsLock
            KeyStatePanel keyStatCapsLock = new KeyStatePanel(KeyStatePanel.KeyStatePanelStyle.CapsLock);
                keyStatCapsLock.Alignment = HorizontalAlignment.Center;
                keyStatCapsLock.AutoSize = StatusBarPanelAutoSize.None;
                keyStatCapsLock.BorderStyle = StatusBarPanelBorderStyle.Sunken;
                keyStatCapsLock.Style = StatusBarPanelStyle.Text;
                keyStatCapsLock.Width = 43;
                this.myStatusBar.Panels.Add(keyStatCapsLock);
        }

    }
}
