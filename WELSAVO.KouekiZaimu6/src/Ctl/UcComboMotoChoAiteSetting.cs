/*
 * A drop-down-only combo box listing every AiteKamokuType value, where the visible text is the
 * label from LabeledEnumAttribute and SelectedValue is the value as an int. Items are loaded from
 * InitLayout at run time only, so the designer shows an empty box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 元帳の相手科目の表示方法コンボボックス
    /// </summary>
    public class UcComboMotoChoAiteSetting : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// レイアウト直後初期化
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            if (!DesignMode)
            {
                InitializeControl();
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            var items = new List<KeyValuePair<int, string>>();
            foreach (AiteKamokuType type in Enum.GetValues(typeof(AiteKamokuType)))
            {
                items.Add(new KeyValuePair<int, string>((int)type, LabeledEnumAttribute.GetLabel(type)));
            }
            DisplayMember = "Value";
            ValueMember = "Key";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses Value
            // for text and Key for the value from the start.
            DataSource = items;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
