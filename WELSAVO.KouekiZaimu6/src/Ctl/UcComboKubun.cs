/*
 * Offers three FilekubunType members as a drop-down, bound when the control is laid out.
 * InitLayout, outside design mode, calls InitializeControl. For each member it casts the value to
 * int for the ID column and takes the Name text from LabeledEnumAttribute.GetLabel. The displayed
 * text therefore follows the enum's labels, and SelectedValue can be cast back to FilekubunType.
 * Only the scanner, electronic trading and other members are listed, whatever else the enum holds.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboKubun : UcMyComboBoxBase , ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboKubun()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Skipped in the designer, where the box stays empty.
            if (!Configuration.IsDesignMode)
            {
                // Runs on every InitLayout call, rebuilding the table and rebinding DataSource.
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
            dt.Columns.Add("ID", typeof (int));
            dt.Columns.Add("Name", typeof (string));

            // Rows appear in list order, so index 0 is the scanner member whatever its numeric
            // value.
            var list = new List<KeyValuePair<int, string>>
            {
                //1=スキャナ
                new KeyValuePair<int, string>((int)Common.FilekubunType.Type1_Scanner, Common.LabeledEnumAttribute.GetLabel(Common.FilekubunType.Type1_Scanner)),
             
                //2=電子請求
                new KeyValuePair<int, string>((int)Common.FilekubunType.Type2_ElectronicTrading, Common.LabeledEnumAttribute.GetLabel(Common.FilekubunType.Type2_ElectronicTrading)),
                
                //3=その他
                new KeyValuePair<int, string>((int)Common.FilekubunType.Type3_Other, Common.LabeledEnumAttribute.GetLabel(Common.FilekubunType.Type3_Other)),
            };

            foreach (var item in list)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }
            DisplayMember = "Name";
            ValueMember = "ID";
            // Binding after the member names are set makes SelectedValue the int enum value from
            // the ID column.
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
