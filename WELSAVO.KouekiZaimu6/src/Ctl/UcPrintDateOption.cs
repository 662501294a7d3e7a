using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 印刷日付の出力オプション
    /// </summary>
    public partial class UcPrintDateOption : UserControl
    {
        /// <summary>
        /// 印刷日付の出力形式
        /// </summary>
        public enum PrintOutPutType
        {
            /// <summary>印字しない</summary>
            None = 0,
            /// <summary>西暦</summary>
            Seireki = 1,
            /// <summary>和暦</summary>
            Wareki = 2,
        }

        /// <summary>
        /// 印刷日付の出力設定
        /// </summary>
        public class PrintOutDateOption
        {
            /// <summary>出力形式</summary>
            public PrintOutPutType OutputType { get; set; } = PrintOutPutType.Wareki;

            /// <summary>配置</summary>
            public HorizontalAlignment Alignment { get; set; } = HorizontalAlignment.Right;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcPrintDateOption()
        {
            InitializeComponent();
        }
    }
}
