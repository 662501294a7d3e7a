/*
 * Offers document kinds as a drop-down, built when the control is laid out in a container.
 * InitLayout, outside design mode, calls InitializeControl. That method puts the other kind first
 * only when CanOtherSet is true, then adds the important, general and old-important kinds. Each
 * entry uses its enum value as the ID and the label from LabeledEnumAttribute.GetLabel as the
 * text. Rows keep list order, so with CanOtherSet false there are three rows and index 0 is the
 * important kind. With it true there are four rows and index 0 is other.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboDocumentKind : UcMyComboBoxBase, ISupportInitialize
    {
        private IContainer components;

        [
        Description("その他を選択できるかを設定します。"),
        Category("WELSAVO"),
        ]
        public virtual bool CanOtherSet { get; set; }

        public UcComboDocumentKind()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Runs on every InitLayout call, rebuilding the table and rebinding DataSource each
            // time.
            if (!Configuration.IsDesignMode)
            {
                InitializeControl();
            }
        }

        /// <summary>
        /// Controlを初期化する処理を実装します
        /// </summary>
        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;

            //Item
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            var list = new List<KeyValuePair<int, string>>();

            if (CanOtherSet)
            {
                // [0]=その他
                list.Add(new KeyValuePair<int, string>((int)Common.DocumentKindType.Type0_Other, Common.LabeledEnumAttribute.GetLabel(Common.DocumentKindType.Type0_Other)));
            }

            // [1]=重要書類
            list.Add(new KeyValuePair<int, string>((int)Common.DocumentKindType.Type1_Important, Common.LabeledEnumAttribute.GetLabel(Common.DocumentKindType.Type1_Important)));

            // [2]=通常書類
            list.Add(new KeyValuePair<int, string>((int)Common.DocumentKindType.Type2_General, Common.LabeledEnumAttribute.GetLabel(Common.DocumentKindType.Type2_General)));

            // [3]=旧重要
            list.Add(new KeyValuePair<int, string>((int)Common.DocumentKindType.Type3_OldImportant, Common.LabeledEnumAttribute.GetLabel(Common.DocumentKindType.Type3_OldImportant)));

            foreach (var item in list)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key; ;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }
            DisplayMember = "Name";
            ValueMember = "ID";
            // Binding after the member names are set makes SelectedValue the int enum value, which
            // can be cast back to DocumentKindType.
            DataSource = dt;
        }

        #region ISupportInitializeの実装

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Empty: items come from InitLayout, not from the designer's EndInit.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
        }

        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base cleanup runs either
            // way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
