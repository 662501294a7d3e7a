/*
 * Shows a small fixed dialog with a centred message, runs the assigned Func once when the form is
 * first shown, keeps its return value in Result and then closes itself. Set Func and Description
 * before showing it and read Result after it closes.
 */
using System;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 処理中メッセージを表示しながら Func を実行するダイアログ
    /// </summary>
    public class FormWaiting : Form
    {
        private Label labelDescription;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormWaiting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 実行する処理
        /// </summary>
        public Func<int> Func { get; set; }

        /// <summary>
        /// 処理の結果
        /// </summary>
        public int Result { get; private set; }

        /// <summary>
        /// 表示メッセージ
        /// </summary>
        public string Description
        {
            get { return labelDescription.Text; }
            set { labelDescription.Text = value; }
        }

        /// <summary>
        /// 表示されたら処理を実行して閉じる
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Paints the message now, because Func then runs on the UI thread and blocks painting
            // until it returns.
            this.Refresh();
            Cursor = Cursors.WaitCursor;
            try
            {
                // With no Func assigned, Result keeps its earlier value, 0 on a new form.
                if (Func != null) Result = Func();
            }
            finally
            {
                Cursor = Cursors.Default;
                // The finally block restores the cursor and closes the dialog even when Func
                // throws.
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.Dock = DockStyle.Fill;
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormWaiting
            // 
            this.ClientSize = new System.Drawing.Size(320, 90);
            this.ControlBox = false;
            this.Controls.Add(this.labelDescription);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "お待ちください";
            this.ResumeLayout(false);
        }
    }
}
