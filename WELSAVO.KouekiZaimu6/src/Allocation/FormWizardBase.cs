/*
 * Base wizard form whose constructors build the designer components and apply the resource icon;
 * the string overload also records a process name for derived forms.
 */
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Allocation
{
    /// <summary>
    /// ウィザード形式画面の基底フォーム（左に処理の流れ、右に各ページ、下に前へ・次へ等のボタン）
    /// </summary>
    public partial class FormWizardBase : Form
    {
        /// <summary>
        /// 処理名
        /// </summary>
        protected string ProcName { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormWizardBase()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.ZAIMU;
        }

        /// <summary>
        /// 処理名を指定して、コンストラクタです。
        /// </summary>
        public FormWizardBase(string stProc)
            : this()
        {
            // Runs after the chained parameterless constructor, so the components and icon are
            // already set up.
            ProcName = stProc;
        }
    }
}
