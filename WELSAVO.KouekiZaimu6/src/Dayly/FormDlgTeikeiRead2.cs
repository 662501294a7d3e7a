/*
 * Small dialog that shows a stored tekiyo text in a disabled box and collects a replacement string
 * the user types. The caller sets TekiyoStr before showing it; the execute key closes with
 * IsCancel false, the cancel key closes with IsCancel true, and ReplaceStr reads the input box
 * directly.
 */
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    public partial class FormDlgTeikeiRead2 : WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.FormBase
    {
        /// <summary>
        /// ファンクションボタン名称の設定
        /// </summary>
        protected override IFunctionKey myFkey => new FunctionKeyMasterKamokuAdd();


        /// <summary>
        /// 中止フラグ
        /// </summary>
        private bool _IsCancel;
        /// <summary>
        /// False until the cancel key is pressed; InitializeForm resets it when the form loads.
        /// </summary>
        public bool IsCancel
        {
            get
            {
                return _IsCancel;
            }
        }

        private string _ReplaceStr;
        /// <summary>
        /// Returns the current text of the input box, not the _ReplaceStr field.
        /// </summary>
        public string ReplaceStr
        {
            get
            {
                return gcTextBox1.Text;
            }
        }

        public string TekiyoStr
        {
            set
            {
                gcTextBoxTekiyo.Text = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormDlgTeikeiRead2()
        {
            //
            // 必須。Windows フォーム デザイナでのサポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// 起動時処理
        /// </summary>
        protected override void InitializeForm()
        {
            ModeChange(KindOfState.First);
            _IsCancel = false;
            gcTextBox1.Text = "";
        }

        /// <summary>
        /// ファンクションキー押下時処理
        /// </summary>
        /// <param name="procedureName">プロシージャー名</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits any pending edit in the focused box before the form closes, so
            // ReplaceStr sees the final input.
            this.Validate();
            switch (procedureName)
            {
                case "実 行": //実行
                    _IsCancel = false;
                    _ReplaceStr = gcTextBoxTekiyo.Text;
                    this.Close();
                    break;
                case "中 止": //中止
                    _IsCancel = true;
                    this.Close();
                    break;
            }
        }

    }
}
