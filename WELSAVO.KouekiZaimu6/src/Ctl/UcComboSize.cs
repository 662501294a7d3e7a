/*
 * Offers the five FileSizeType members from Type0_Non to Type4_B4 as a drop-down, bound when the
 * control is laid out. InitLayout, outside design mode, calls InitializeControl. That method casts
 * each member to int for the ID column and takes its Name text from LabeledEnumAttribute.GetLabel,
 * then binds the DataTable. The first row is the Type0_Non member, so a caller can select it to
 * leave the size unspecified.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboSize : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboSize()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Skipped in the designer, where the box stays empty.
            if (!Configuration.IsDesignMode)
            {
                // Runs on every InitLayout call, rebuilding the table and rebinding DataSource
                // each time.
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

            // Rows follow list order, so SelectedIndex 0 is Type0_Non and SelectedIndex 4 is
            // Type4_B4, whatever their numeric values.
            var list = new List<KeyValuePair<int, string>>
            {
                //0=指定なし
                new KeyValuePair<int, string>((int)Common.FileSizeType.Type0_Non, Common.LabeledEnumAttribute.GetLabel(Common.FileSizeType.Type0_Non)),

                //1=入力用
                new KeyValuePair<int, string>((int)Common.FileSizeType.Type1_Input, Common.LabeledEnumAttribute.GetLabel(Common.FileSizeType.Type1_Input)),

                //2=A4
                new KeyValuePair<int, string>((int)Common.FileSizeType.Type2_A4, Common.LabeledEnumAttribute.GetLabel(Common.FileSizeType.Type2_A4)),

                //3=A3
                new KeyValuePair<int, string>((int)Common.FileSizeType.Type3_A3, Common.LabeledEnumAttribute.GetLabel(Common.FileSizeType.Type3_A3)),

                //4=B4
                new KeyValuePair<int, string>((int)Common.FileSizeType.Type4_B4, Common.LabeledEnumAttribute.GetLabel(Common.FileSizeType.Type4_B4)),
            };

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
            // can be cast back to FileSizeType.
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
