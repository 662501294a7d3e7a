/*
 * The constructor builds the child combo boxes, and the empty ISupportInitialize hooks load no
 * data, so callers must run Initialize.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSelectKbn : UserControl, ISupportInitialize
    {
        public UcSelectKbn()
        {
            InitializeComponent();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

    }
}
