/*
 * Base window for slip history screens: it lays out a full-size container with a function key bar
 * holding eight buttons captioned for F1 to F8, and turns each function key press into a call to
 * the virtual FKeyClicked, passing the caption of the matching button. On Load it runs the
 * InitializeForm hook that subclasses supply and then sets the window icon. AlterMode lets a
 * subclass switch processing mode: it reconfigures the key bar through myFkey and then records the
 * mode in MoveMode. ActionFnKeyPress closes the form for the close command and leaves every other
 * command to overrides.
 */
using System;
using System.Windows.Forms;

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Common {
    /// <summary>
    /// 伝票過去表示（共通画面・代表）
    /// </summary>
    public class FormSlipHistoryBase : System.Windows.Forms.Form {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Protected so derived forms can place their own controls in the main container and
        /// relabel the function key buttons.
        /// </summary>
        protected GrapeCity.Win.Containers.GcContainer gcContainerMain;
        protected GrapeCity.Win.Bars.GcFunctionKey gcFunctionKey;
        /// <summary>
        /// The eight buttons are added to the bar in F1 to F8 order, so each button's position in
        /// FunctionKeyButtons equals its key number minus one, which the key handler relies on.
        /// </summary>
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonSave;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonDelete;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonSearch;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonCancel;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonPrint;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonBack;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonNext;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonExit;

        /// <summary>
        /// ファンクションボタン名称の設定
        /// </summary>
        protected virtual IFkey myFkey => new FkeyDefault();


        /// <summary>
        /// ファンクション名
        /// </summary>
        protected string ProcName { get; set; }


        /// <summary>
        /// 処理状態
        /// </summary>
        protected MoveModeType MoveMode { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSlipHistoryBase() {
            // InitializeComponent must run first so the controls and the Load handler exist before
            // any derived constructor touches them.
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }
 

        /// <summary>
        /// ファンクションキーが押下されたら各処理へ
        /// </summary>
        /// <param name="stKeyCaption">キー名</param>
        protected virtual void FKeyClicked(string stKeyCaption) { }

        /// <summary>
        /// ファンクションキー押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcFunctionKey_FunctionKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // キー値をFKeyClickedに渡す形に変換
            var index = 0;
            // Maps the key to a zero-based position, for example F3 gives 2, and the caption of
            // the button at that position is forwarded; a key not listed leaves index at 0, which
            // selects the F1 button.
            switch (e.KeyCode) {
                case Keys.F1:
                    index = 0;
                    break;

                case Keys.F2:
                    index = 1;
                    break;

                case Keys.F3:
                    index = 2;
                    break;

                case Keys.F4:
                    index = 3;
                    break;

                case Keys.F5:
                    index = 4;
                    break;

                case Keys.F6:
                    index = 5;
                    break;

                case Keys.F7:
                    index = 6;
                    break;

                case Keys.F8:
                    index = 7;
                    break;

                case Keys.F9:
                    index = 8;
                    break;

                case Keys.F10:
                    index = 9;
                    break;

                case Keys.F11:
                    index = 10;
                    break;

                case Keys.F12:
                    index = 11;
                    break;
            }
            //押下されたボタンのテキストからMethodNameを返す
            FKeyClicked(this.gcFunctionKey.FunctionKeyButtons[index].Text);

        }


        /// <summary>
        /// ファンクションキー押下時処理
        /// </summary>
        /// <param name="procedureName">プロシージャー名</param>
        protected virtual void ActionFnKeyPress(string procedureName) {
            // Matches only the exact name '閉じる'; any other string, including a caption that
            // carries its key label such as '閉じる F8', falls through and leaves the form open.
            switch (procedureName) {
                case "閉じる":   //閉じる
                    this.Close();
                    break;
            }
        }


        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBase_Load(object sender, EventArgs e) {
            // The subclass hook runs before the icon is assigned, so an icon set inside
            // InitializeForm is replaced by the ZAIMU resource.
            InitializeForm();

            this.Icon = Resources.ZAIMU;
        }


        /// <summary>
        /// 初期処理
        /// </summary>
        protected virtual void InitializeForm() { }


        /// <summary>
        /// モードの切替え
        /// </summary>
        /// <param name="Mode">処理モード</param>
        protected virtual void AlterMode(MoveModeType Mode) {
            //ファンクションキーアクション設定
            myFkey.SetFkeyCollection(this.gcFunctionKey, Mode);

            //処理モード設定
            MoveMode = Mode;

            //コントロール制御
            switch (Mode) {
                case MoveModeType.Init:
                    break;
                case MoveModeType.New:
                    break;
                case MoveModeType.Revise:
                    break;
                case MoveModeType.Search:
                    break;
                case MoveModeType.Sort:
                    break;
            }
        }


        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // The components field in this class is never assigned by InitializeComponent, so it
            // stays null here and only base.Dispose releases the controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.gcContainerMain = new GrapeCity.Win.Containers.GcContainer();
            this.gcFunctionKey = new GrapeCity.Win.Bars.GcFunctionKey();
            this.fKeyButtonSave = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonDelete = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonSearch = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonCancel = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonPrint = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonBack = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonNext = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonExit = new GrapeCity.Win.Bars.FunctionKeyButton();

            this.gcContainerMain.SuspendLayout();
            this.SuspendLayout();
            //
            // gcContainerMain
            //
            this.gcContainerMain.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Center, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.NoEffect, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainerMain.Controls.Add(this.gcFunctionKey);
            this.gcContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainerMain.Location = new System.Drawing.Point(0, 0);
            this.gcContainerMain.Name = "gcContainerMain";
            this.gcContainerMain.Size = new System.Drawing.Size(1004, 678);
            this.gcContainerMain.TabIndex = 3;
            //
            // gcFunctionKey
            //
            this.gcFunctionKey.AutoSize = false;
            this.gcFunctionKey.CombinationKeyDisplayMode = GrapeCity.Win.Bars.CombinationKeyDisplayMode.Text;
            this.gcFunctionKey.FunctionKeyButtons.AddRange(new GrapeCity.Win.Bars.FunctionKeyButton[] {
                fKeyButtonSave,
                fKeyButtonDelete,
                fKeyButtonSearch,
                fKeyButtonCancel,
                fKeyButtonPrint,
                fKeyButtonBack,
                fKeyButtonNext,
                fKeyButtonExit});
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 638);
            this.gcFunctionKey.Name = "gcFunctionKey";
            this.gcFunctionKey.ShowItemToolTips = false;
            this.gcFunctionKey.Size = new System.Drawing.Size(1004, 40);
            this.gcFunctionKey.TabIndex = 1;
            this.gcFunctionKey.Text = "gcFunctionKey";
            this.gcFunctionKey.FunctionKeyDown += new System.Windows.Forms.KeyEventHandler(this.gcFunctionKey_FunctionKeyDown);
            //
            // fKeyButtonSave
            //
            this.fKeyButtonSave.AutoSize = false;
            this.fKeyButtonSave.FunctionKey = System.Windows.Forms.Keys.F1;
            this.fKeyButtonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonSave.Name = "fKeyButtonSave";
            this.fKeyButtonSave.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonSave.Text = "登 録 F1";
            this.fKeyButtonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fKeyButtonDelete
            //
            this.fKeyButtonDelete.AutoSize = false;
            this.fKeyButtonDelete.FunctionKey = System.Windows.Forms.Keys.F2;
            this.fKeyButtonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonDelete.Name = "fKeyButtonDelete";
            this.fKeyButtonDelete.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonDelete.Text = "削 除 F2";
            this.fKeyButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fKeyButtonSearch
            //
            this.fKeyButtonSearch.AutoSize = false;
            this.fKeyButtonSearch.FunctionKey = System.Windows.Forms.Keys.F3;
            this.fKeyButtonSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonSearch.Name = "fKeyButtonSearch";
            this.fKeyButtonSearch.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonSearch.Text = "検 索 F3";
            this.fKeyButtonSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fKeyButtonCancel
            //
            this.fKeyButtonCancel.AutoSize = false;
            this.fKeyButtonCancel.FunctionKey = System.Windows.Forms.Keys.F4;
            this.fKeyButtonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonCancel.Name = "fKeyButtonCancel";
            this.fKeyButtonCancel.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonCancel.Text = "中 止 F4";
            this.fKeyButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fKeyButtonPrint
            //
            this.fKeyButtonPrint.AutoSize = false;
            this.fKeyButtonPrint.FunctionKey = System.Windows.Forms.Keys.F5;
            this.fKeyButtonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonPrint.Name = "fKeyButtonPrint";
            this.fKeyButtonPrint.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonPrint.Text = "印 刷 F5";
            this.fKeyButtonPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fKeyButtonBack
            //
            this.fKeyButtonBack.AutoSize = false;
            this.fKeyButtonBack.FunctionKey = System.Windows.Forms.Keys.F6;
            this.fKeyButtonBack.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonBack.Name = "fKeyButtonBack";
            this.fKeyButtonBack.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonBack.Text = "前 へ F6";
            this.fKeyButtonBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fKeyButtonNext
            //
            this.fKeyButtonNext.AutoSize = false;
            this.fKeyButtonNext.FunctionKey = System.Windows.Forms.Keys.F7;
            this.fKeyButtonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonNext.Name = "fKeyButtonNext";
            this.fKeyButtonNext.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonNext.Text = "次 へ F7";
            this.fKeyButtonNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fKeyButtonExit
            //
            this.fKeyButtonExit.Alignment = ToolStripItemAlignment.Right;
            this.fKeyButtonExit.AutoSize = false;
            this.fKeyButtonExit.FunctionKey = System.Windows.Forms.Keys.F8;
            this.fKeyButtonExit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonExit.Name = "fKeyButtonExit";
            this.fKeyButtonExit.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonExit.Text = "閉じる F8";
            this.fKeyButtonExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // FormBase
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.gcContainerMain);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBase";
            this.Load += new System.EventHandler(this.FormBase_Load);
            this.gcContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
