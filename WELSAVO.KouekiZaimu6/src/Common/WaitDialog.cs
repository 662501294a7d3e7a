/*
 * Modal wait dialog that runs a Func<int> on a BackgroundWorker while a marquee progress bar and
 * the Description text are shown. Load reads Description and starts the worker, so both Func and
 * Description must be set before the form is shown. On completion the worker's return value goes
 * to Result, or its exception to Error with DialogResult set to Abort, and the form closes itself.
 * The close button is removed through the window class style and ControlBox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 待機中ダイアログ
    /// </summary>
    public class WaitDialog : Form
    {
        #region プロパティ

        /// <summary>
        /// 待機中に実行する処理を設定します.
        /// </summary>
        public Func<int> Func { set { _func = value; } }

        /// <summary>
        /// 待機中に表示するメッセージを取得または設定します.
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// 待機中に実行した処理の戻り値を取得します.
        /// </summary>
        public int Result { get; private set; }

        /// <summary>
        /// 待機中に実行した処理で発生した例外を取得します.
        /// </summary>
        public Exception Error { get; private set; }

        #endregion

        #region 変数

        /// <summary>
        /// 待機中に実行する処理です.
        /// </summary>
        private Func<int> _func;

        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        private Label lblTitle;
        private ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker;

        #endregion

        #region CreateParams

        /// <summary>
        /// ウィンドウを生成するためのパラメータを取得します.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // CS_NOCLOSE is OR-ed into the existing class style so the other style bits are
                // kept.
                createParams.ClassStyle = createParams.ClassStyle | Win32.CS_NOCLOSE;
                return createParams;
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// WaitDialogクラスの新しいインスタンスを初期化します.
        /// </summary>
        public WaitDialog()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        #endregion

        #region イベント

        /// <summary>表示直後イベント</summary>
        private void WaitDialog_Load(object sender, EventArgs e)
        {
            // プログレスバー設定
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.MarqueeAnimationSpeed = 100;
            // Description is read only here, so changing it after the form loads does not update
            // the label.
            lblTitle.Text = this.Description;

            // 処理未設定時は閉じる
            if (null == _func)
            {
                // Without a function the dialog closes at once, leaving Result at 0 and Error
                // null.
                this.Close();
                return;
            }

            // DoWork runs on a worker thread; the completed handler runs back on the thread that
            // started it, which is why it can close the form.
            backgroundWorker.RunWorkerAsync();

        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // _func runs on a worker thread, so it must not touch this form's controls; its return
            // value is stored and exposed through Result.
            e.Result = _func();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is checked first because reading e.Result after a failed run throws.
            if (e.Error != null)
            {
                this.Error = e.Error;
                this.DialogResult = DialogResult.Abort;
            }
            else
            {
                // The boxed return value of _func is unboxed back to int.
                this.Result = (int)e.Result;
            }
            this.Close();
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The type test is false when components is null, so nothing is disposed when it
                // was never created.
                if (components is IContainer)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(25, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(233, 40);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(18, 53);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(243, 36);
            this.progressBar1.TabIndex = 3;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // WaitDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 114);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.WaitDialog_Load);
            this.ResumeLayout(false);

        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        #endregion

        /// <summary>WindowAPI</summary>
        private static class Win32
        {
            /// <summary>ウィンドウの閉じるボタンを無効にする</summary>
            public const int CS_NOCLOSE = 0x200;
        }
    }
}
