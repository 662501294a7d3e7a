/*
 * A read-only label showing the slip input mode. Assigning CurrentMode writes the enum's label
 * into the inner text box and then raises ValueChanged with the new mode. ChangeMode flips the
 * mode between OneToOne and OneToMany. The resize handler keeps the inner box the same size as the
 * control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WELSAVO.KouekiZaimu6;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSlipInpMode : UserControl, System.ComponentModel.ISupportInitialize
    {

        #region プロパティ
        /// <summary>
        /// The field starts at OneToOne, but the text box stays blank until CurrentMode is first
        /// assigned.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Common.SlipInpModeType _CurrentMode = WELSAVO.KouekiZaimu6.Common.SlipInpModeType.OneToOne;
        [System.ComponentModel.Browsable(false)]
        public WELSAVO.KouekiZaimu6.Common.SlipInpModeType CurrentMode
        {
            get { return this._CurrentMode; }
            set
            {
                // The label text is updated before the event fires, so handlers see matching text.
                // The event fires on every assignment, even when the value is unchanged.
                this.gcTextBoxSlipInpMode.Text = WELSAVO.KouekiZaimu6.Common.LabeledEnumAttribute.GetLabel(value);
                this._CurrentMode = value;
                // The null check covers the case where no handler is subscribed.
                if (this.ValueChanged != null)
                {
                    SelectedModeChangeEventArgs e = new SelectedModeChangeEventArgs();
                    e.SlipInpMode = value;
                    this.ValueChanged(this, e);
                }
            }
        }

        #endregion

        #region イベント
        public event SelectedModeChangeEventHandler ValueChanged;
        #endregion

        #region デリゲート
        public delegate void SelectedModeChangeEventHandler(object sender, SelectedModeChangeEventArgs e);
        #endregion

        #region コンストラクタ
        public UcSlipInpMode()
        {
            InitializeComponent();
        }
        #endregion

        private void UcSlipInpMode_Resize(object sender, EventArgs e)
        {
            // The inner box is sized to the full control. For example, a 91×24 control gives a
            // 91×24 box.
            this.gcTextBoxSlipInpMode.Size = new Size(this.Size.Width, this.Size.Height);
        }

        public void ChangeMode()
        {
            // Any mode other than OneToOne, not only OneToMany, switches to OneToOne. Each switch
            // goes through the setter, so ValueChanged fires.
            if (this.CurrentMode == WELSAVO.KouekiZaimu6.Common.SlipInpModeType.OneToOne)
            {
                this.CurrentMode = WELSAVO.KouekiZaimu6.Common.SlipInpModeType.OneToMany;
            }
            else
            {
                this.CurrentMode = WELSAVO.KouekiZaimu6.Common.SlipInpModeType.OneToOne;
            }
        }

        #region ISupportInitialize メンバ
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
        }
        #endregion
    }

    /// <summary>
    /// This carries the mode that was just assigned to CurrentMode.
    /// </summary>
    public class SelectedModeChangeEventArgs : EventArgs
    {
        public WELSAVO.KouekiZaimu6.Common.SlipInpModeType SlipInpMode;
    }

}
