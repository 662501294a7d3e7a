using System.ComponentModel;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// パネル表示のステータスバー
    /// </summary>
    public class MyStatusBar : StatusBar
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MyStatusBar(IContainer container)
        {
            container?.Add(this);
            this.ShowPanels = true;
        }
    }
}
