/*
 * A read-only label showing a slip's lock state. Setting CurrentMode writes the enum's label into
 * the inner text box; unlike the input-mode label, it raises no event. A resize handler wired in
 * the designer code keeps the inner box filling the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WELSAVO.KouekiZaimu6;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSlipLockState : UserControl
    {
        #region プロパティ
        /// <summary>
        /// The text box stays blank until CurrentMode is assigned, because only the setter writes
        /// the label.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Common.SlipLockType _CurrentMode;

        /// <summary>
        /// 表示モード
        /// </summary>
        [System.ComponentModel.DefaultValue(WELSAVO.KouekiZaimu6.Common.SlipLockType.Unlocked)]
        public WELSAVO.KouekiZaimu6.Common.SlipLockType CurrentMode
        {
            get { return this._CurrentMode; }
            set
            {
                // The label is looked up from the enum value's labeled attribute each time the
                // mode is set.
                this.gcTextBox.Text = WELSAVO.KouekiZaimu6.Common.LabeledEnumAttribute.GetLabel(value);
                this._CurrentMode = value;
            }
        }

        #endregion

        #region コンストラクタ
        public UcSlipLockState()
        {
            InitializeComponent();
        }
        #endregion

        #region 事象
        /// <summary>
        /// サイズ変更時にコントロールのサイズを変更する
        /// </summary>
        /// <param name="sender">ユーザコントロール</param>
        /// <param name="e">発火イベントパラメータ（未使用）</param>
        private void UcSlipInpMode_Resize(object sender, EventArgs e)
        {
            // The box is stretched to the control's full width and height whenever the control is
            // resized.
            this.gcTextBox.Size = new Size(this.Size.Width, this.Size.Height);
        }
        #endregion
    }
}
