/*
 * Shows two radio buttons in a group box and maps each one to an integer (Value1 and Value2, which
 * default to 0 and 1). SelectedValue reads or chooses a button through those integers. Both
 * buttons share one CheckedChanged handler, which raises SelectedValueChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// GroupBox内に２つのRadioButtonを配置したUserControlsです。
    /// </summary>
    public partial class UcGrpRadioButtons : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// SelectedValue プロパティの値が Control で変更されたとき発生するイベントです。
        /// </summary>
        [Category("プロパティ変更"), Description("SelectedValue プロパティの値が Control で変更されたとき発生するイベントです。")]
        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// 現在選択されている値が取得または設定します。
        /// </summary>
        [Browsable(false), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedValue
        {
            // Whichever button is not radioButton1 counts as checked, so the getter never fails.
            get { return radioButton1.Checked ? _value1 : _value2; }
            set
            {
                // Any value other than _value1 selects radioButton2. For example, with the
                // defaults, setting 5 checks button 2 and SelectedValue then reads 1. Setting a
                // value that changes the checked button also raises SelectedValueChanged.
                if (value == _value1)
                {
                    radioButton1.Checked = true;
                }
                else
                {
                    radioButton2.Checked = true;
                }
            }
        }

        /// <summary>
        /// GroupBoxのテキストを取得または設定します。
        /// </summary>
        [Browsable(true), Category("表示"), DefaultValue(""), Description("GroupBoxのTextを設定します。")]
        public string TextGroupBox
        {
            get { return grpRadioButtons.Text; }
            set { grpRadioButtons.Text = value; }
        }
        /// <summary>
        /// RadioButton1のテキストを取得または設定します。
        /// </summary>
        [Browsable(true), Category("表示"), DefaultValue("radioButton1"), Description("radioButton1のTextを設定します。")]
        public string Text1
        {
            get { return radioButton1.Text; }
            set { radioButton1.Text = value; }
        }
        /// <summary>
        /// RadioButton2のテキストを取得または設定します。
        /// </summary>
        [Category("表示"), DefaultValue("radioButton2"), Description("radioButton2のTextを設定します。")]
        public string Text2
        {
            get { return radioButton2.Text; }
            set { radioButton2.Text = value; }
        }
        /// <summary>
        /// RadioButton1に対応する値を取得または設定します。
        /// </summary>
        [Category("データ"), DefaultValue(0), Description("radioButton1の値を設定します。")]
        public int Value1
        {
            // Changing a mapped value leaves the checked button as it is and raises no event.
            // SelectedValue simply returns the new number.
            get { return _value1;}
            set { _value1 = value;}
        }
        /// <summary>
        /// RadioButton2に対応する値を取得または設定します。
        /// </summary>
        [Category("データ"), DefaultValue(1), Description("radioButton2の値を設定します。")]
        public int Value2
        {
            get { return _value2;}
            set { _value2 = value;}
        }

        private int _value1 = 0;
        private int _value2 = 1;



        /// <summary>
        /// GroupBox内に２つのRadioButtonを配置したUserControlsです。
        /// </summary>
        public UcGrpRadioButtons()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent, so the designer's initial
            // Checked = true does not raise the event.
            radioButton1.CheckedChanged += new EventHandler(radioBtuttons_CheckedChanged);
            radioButton2.CheckedChanged += new EventHandler(radioBtuttons_CheckedChanged);
        }

        /// <summary>
        /// どちらかのラジオボタンがクリックされたときのイベントメソッドです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtuttons_CheckedChanged(object sender, EventArgs e)
        {
            // A switch fires CheckedChanged on both buttons. Ignoring the one that became
            // unchecked gives one event per switch.
            if (!((RadioButton)sender).Checked) return;

            if (SelectedValueChanged != null) { SelectedValueChanged(this, new EventArgs()); }
        }
    }
}
