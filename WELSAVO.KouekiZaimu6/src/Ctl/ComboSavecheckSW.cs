/*
 * A dropdown-only ComboBox that at run time lists every SavecheckSWType value. It shows each
 * value's LabeledEnum label, and SelectedValue is the value cast to Int16. The empty
 * ISupportInitialize members let designer code call BeginInit and EndInit on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 保存要件（電子帳簿チェック状態）コンボボックス
    /// </summary>
    public class ComboSavecheckSW : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// レイアウト直後初期化
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            // Skipped in design mode, so the designer neither binds the list nor serializes it.
            if (!DesignMode)
            {
                this.DropDownStyle = ComboBoxStyle.DropDownList;
                var items = new List<KeyValuePair<Int16, string>>();
                foreach (SavecheckSWType type in Enum.GetValues(typeof(SavecheckSWType)))
                {
                    // The cast requires every enum value to fit in Int16.
                    items.Add(new KeyValuePair<Int16, string>((Int16)type, LabeledEnumAttribute.GetLabel(type)));
                }
                this.DisplayMember = "Value";
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them from the start.
                this.ValueMember = "Key";
                this.DataSource = items;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
