/*
 * A small fixed dialog with a progress bar, a text label and a 停止 button, driven by its caller.
 * The caller sets the range, advances it with PerformStep or ProgressValue, and polls IsAborting
 * to end its own loop. The button only sets IsAborting and disables itself; it neither closes the
 * form nor interrupts work. Each change of maximum, value, format or minimum rewrites the label.
 */
using System;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 停止ボタン付き進行状況ダイアログ
    /// </summary>
    public class FormProgressBar : Form
    {
        private ProgressBar progressBar1;
        private Label labelText;
        private Button buttonCancel;
        /// <summary>
        /// With value 3 and maximum 10, the default shows "3 / 10".
        /// </summary>
        private string _progressTextFormat = "{0} / {1}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 最小値
        /// </summary>
        public int ProgressMin
        {
            get { return progressBar1.Minimum; }
            set { progressBar1.Minimum = value; ShowProgressText(); }
        }

        /// <summary>
        /// 最大値
        /// </summary>
        public int ProgressMax
        {
            get { return progressBar1.Maximum; }
            // Never set below Minimum. Example: Minimum 5 with value 0 gives Maximum 5.
            set { progressBar1.Maximum = Math.Max(value, progressBar1.Minimum); ShowProgressText(); }
        }

        /// <summary>
        /// 増分
        /// </summary>
        public int ProgressStep
        {
            get { return progressBar1.Step; }
            set { progressBar1.Step = value; }
        }

        /// <summary>
        /// 現在値
        /// </summary>
        public int ProgressValue
        {
            get { return progressBar1.Value; }
            // The value is clamped to the range. Example: with range 0–10, 15 becomes 10 and -1
            // becomes 0.
            set { progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, value)); ShowProgressText(); }
        }

        /// <summary>
        /// 進捗表示の書式（{0}:現在値 {1}:最大値、空なら表示しない）
        /// </summary>
        public string ProgressTextFormat
        {
            get { return _progressTextFormat; }
            set { _progressTextFormat = value; ShowProgressText(); }
        }

        /// <summary>
        /// 停止ボタンの表示
        /// </summary>
        public bool CancelButtonVisible
        {
            get { return buttonCancel.Visible; }
            set { buttonCancel.Visible = value; }
        }

        /// <summary>
        /// 停止ボタンが押された
        /// </summary>
        public bool IsAborting { get; private set; }

        /// <summary>
        /// 1 増分進める
        /// </summary>
        public void PerformStep()
        {
            // A step that would pass Maximum sets the value to Maximum. Example: value 9, step 5,
            // maximum 10 gives 10.
            if (progressBar1.Value + progressBar1.Step <= progressBar1.Maximum)
                progressBar1.PerformStep();
            else
                progressBar1.Value = progressBar1.Maximum;
            ShowProgressText();
            // Forces an immediate repaint, so progress shows even while the caller's loop keeps
            // the UI thread busy.
            labelText.Update();
            progressBar1.Update();
        }

        private void ShowProgressText()
        {
            // A null or empty format clears the label. Otherwise {0} is the current value and {1}
            // the maximum.
            labelText.Text = string.IsNullOrEmpty(_progressTextFormat) ? string.Empty
                : string.Format(_progressTextFormat, progressBar1.Value, progressBar1.Maximum);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Disabling the button shows that the stop was accepted. The caller must still check
            // IsAborting.
            IsAborting = true;
            buttonCancel.Enabled = false;
        }

        /// <summary>
        /// ControlBox is off, so the window has no close button and the 停止 button is the only way
        /// to ask for a stop.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.labelText = new Label();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 34);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 23);
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(12, 9);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(360, 20);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(297, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonCancel.Text = "停止";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // FormProgressBar
            // 
            this.ClientSize = new System.Drawing.Size(384, 100);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormProgressBar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
