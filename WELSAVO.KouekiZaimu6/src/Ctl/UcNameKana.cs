/*
 * Holds a name text box and a kana text box. When KanaReadingStringOutput is true, the GcIme
 * component is set to send the reading of text typed into the name box to the kana box. Setting
 * the property to false passes null, which removes that link again. The ISupportInitialize members
 * do nothing.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 名称とカナの入力（名称の読みをカナ欄へ出力）
    /// </summary>
    public partial class UcNameKana : UserControl, ISupportInitialize
    {
        private bool _kanaReadingStringOutput;

        /// <summary>
        /// 名称入力時の読みをカナ欄に出力するか
        /// </summary>
        [DefaultValue(false)]
        public bool KanaReadingStringOutput
        {
            get { return _kanaReadingStringOutput; }
            set
            {
                _kanaReadingStringOutput = value;
                // The ReadingStringOutput object is rebuilt on every set of the property, and
                // false clears it with null.
                gcIme.SetReadingStringOutput(gcTextName, value ? new ReadingStringOutput(gcTextKana, ReadingStringOutputMode.None, false) : null);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcNameKana()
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
