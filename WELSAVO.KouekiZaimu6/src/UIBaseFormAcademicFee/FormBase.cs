/*
 * Base Windows Forms window whose GrapeCity function-key bar forwards each key press to an
 * overridable handler, passing the matching button's caption text. On load it calls the
 * overridable InitializeForm hook and then sets the window icon. ModeChange reconfigures the key
 * bar for a KindOfState through the myFkey object and records that state in Mode. Derived forms
 * override myFkey, InitializeForm, ActionFnKeyPress and ModeChange to add their own behavior.
 */
using GrapeCity.Win.Bars;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    public partial class FormBase : Form
    {
        //モードを保持
        private KindOfState _mode;

        /// <summary>
        /// Setting Mode only stores the value; it does not reconfigure the key bar, which only
        /// ModeChange does.
        /// </summary>
        public KindOfState Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        
        //ファンクションキーの変更を行うためのインターフェース型のフィールドを定義
        //継承するフォーム側でフレームワークからインスタンスを取得し、使用する
        protected virtual IFunctionKey myFkey
        {
            // A new FunctionKeyBasic is built on every access, so nothing it holds carries over
            // between calls.
            get { return new FunctionKeyBasic(); }
        }

        //コンストラクタ
        public FormBase()
        {
            // InitializeComponent must run first so the controls exist and the Load and
            // FunctionKeyDown handlers are attached.
            InitializeComponent();

            //フォームの開始位置をモニタの中央に設定
            StartPosition = FormStartPosition.CenterScreen;
        }

        //ファンクションキーリスナー
        private void gcFunctionKey_FunctionKeyDown(object sender, KeyEventArgs e)
        {
            // ファンクションキー押下でのイベントはこれを使用 ******************

            //ファンクションキーの共通テキスト内容に対する内容の変更は
            //各フォームでThis.fKeySample.～と記述することは回避すること。
            //フォームごとで、同じ作業が必要となる。

            //ファンクションキー押下で押された各キーを判定して指定したイベントを実行する。

            //押されたファンクションキーの番号を保持
            int no = 0;

            //押されたファンクションキーの番号を判定
            //ファンクションキーが押下したときのコード
            switch (e.KeyCode)
            {
                // F1 to F12 map to button indexes 0 to 11, e.g. F3 gives index 2, the search
                // button; any other key code leaves no at 0.
                case Keys.F1:
                    no = 0;
                    break;
                case Keys.F2:
                    no = 1;
                    break;
                case Keys.F3:
                    no = 2;
                    break;
                case Keys.F4:
                    no = 3;
                    break;
                case Keys.F5:
                    no = 4;
                    break;
                case Keys.F6:
                    no = 5;
                    break;
                case Keys.F7:
                    no = 6;
                    break;
                case Keys.F8:
                    no = 7;
                    break;
                case Keys.F9:
                    no = 8;
                    break;
                case Keys.F10:
                    no = 9;
                    break;
                case Keys.F11:
                    no = 10;
                    break;
                case Keys.F12:
                    no = 11;
                    break;
                default:
                    break;
            }

            //押下した番号に対応するファンクションキーボタンの内容をコマンド文に指定してActionFnKeyPressメソッドを呼び出し
            ActionFnKeyPress(this.gcFunctionKey.FunctionKeyButtons[no].Text);
        }

        //フォームロード完了時の処理
        private void FormBase_Load(object sender, EventArgs e)
        {
            // Controls already exist at this point, so an overriding InitializeForm can use them;
            // the icon is set only after it returns.
            InitializeForm();
            this.Icon = KouekiZaimu6.Properties.Resources.ZAIMU;
        }
        
        //ファンクションキー押下での処理を行うメソッド
        protected virtual void ActionFnKeyPress(string procedureName)
        {
            //継承するForm側でオーバーライドして使用する

            //「閉じる」を選択した場合は、フォームを閉じる
            if (procedureName == "閉じる")
            {
                // The comparison is exact string equality against the caption text passed in.
                this.Close();
            }
        }

        //フォームの初期化処理。FormBaseのLoad時に必ず呼び出される。
        protected virtual void InitializeForm()
        {
            //継承するForm側でオーバーライドして使用する
        }

        //モードによって、表示、挙動を変更する
        protected virtual void ModeChange(KindOfState state)
        {
            //継承するForm側でオーバーライドして使用する

            //Formのモード変更
            myFkey.SetFkeyCollection(gcFunctionKey, state);

            //選択したモードを保存しておく
            Mode = state;

            //各モードに応じて表示、挙動を変更
            switch (state)
            {
                //初期状態
                case KindOfState.First:
                    // Each case does nothing in the base class; the key bar and Mode are already
                    // updated before the switch runs.
                    break;

                //検索
                case KindOfState.Search:
                    break;

                //新規登録
                case KindOfState.NewEntry:
                    break;

                //変更
                case KindOfState.Modify:
                    break;

                //非編集
                case KindOfState.Selected:
                    break;

                default:
                    break;
            }
        }
    }
}
