/*
 * Dialog whose write-only FileName property shows which file is being updated while HttpIO pumps
 * it during a download.
 */
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Download
{
    /// <summary>
    /// 更新ファイル名通知用ダイアログ
    /// </summary>
    /// 
    public partial class UpdateDialog : Form
    {
        /// <summary>
        /// 更新ファイル名を設定するプロパティ
        /// </summary>
        public string FileName
        {
            // For example, "a.csv" is shown as "[a.csv]更新中".
            set { labelTitle.Text = string.Format("[{0}]更新中", value); }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UpdateDialog()
        {
            InitializeComponent();
        }
    }
}
