/*
 * Offers a fixed choice among the four AutoCreateCFKamokuType values. Each row's ID is the enum
 * value cast to int, and its text comes from LabeledEnumAttribute.GetLabel for that same value.
 * The constructor only creates the component container. The list is built later, when
 * designer-generated code calls ISupportInitialize.EndInit, and that step is skipped while
 * DesignMode is true. InitializeControl copies the pairs into an ID/Name DataTable and binds it,
 * so the box shows the label and SelectedValue returns the int ID.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 自動作成CF科目選択ルール
    /// </summary>
    public class UcComboAutoCreateCFKamoku : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// Set by InitializeComponent during construction, so it is non-null afterwards; Dispose
        /// releases it only when disposing is true.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboAutoCreateCFKamoku()
        {
            InitializeComponent();
        }

        #endregion

        // ---------------------------------------------------
        #region â– â– â–  メソッド ■■■
        // ---------------------------------------------------

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeControl()
        {
            // DropDownList blocks typed text, so the user can only pick one of the bound rows.
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            // The order of this list is the display order: Non, Jigyo, Tousi, Zaimu.
            var items = new List<KeyValuePair<int, string>>();
            items.Add(new KeyValuePair<int, string>((int)AutoCreateCFKamokuType.Non, LabeledEnumAttribute.GetLabel(AutoCreateCFKamokuType.Non)));
            items.Add(new KeyValuePair<int, string>((int)AutoCreateCFKamokuType.Jigyo, LabeledEnumAttribute.GetLabel(AutoCreateCFKamokuType.Jigyo)));
            items.Add(new KeyValuePair<int, string>((int)AutoCreateCFKamokuType.Tousi, LabeledEnumAttribute.GetLabel(AutoCreateCFKamokuType.Tousi)));
            items.Add(new KeyValuePair<int, string>((int)AutoCreateCFKamokuType.Zaimu, LabeledEnumAttribute.GetLabel(AutoCreateCFKamokuType.Zaimu)));

            foreach (var item in items)
            {
                var dr = dt.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                dt.Rows.Add(dr);
            }

            // These strings must match the column names added above, because binding looks the
            // columns up by name.
            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = dt;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // InitializeControl is reached only from here, so a control created in code without an
            // EndInit call keeps an empty list.
            if (!this.DesignMode)
            {
                InitializeControl();
            }
        }

        #endregion

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// 使用中のリソースを破棄します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
