/*
 * A fixed two-choice drop-down of accounting tab types that needs no database. EndInit builds an
 * in-memory table in which each row pairs an integer ID with a display name. ID is the TabType
 * value cast to int, and the name comes from the enum's label attribute. The control binds to that
 * table, so SelectedValue returns the integer form of the chosen TabType. The build is skipped
 * when the shared Configuration.IsDesignMode flag is set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboKaikei : ComboBox, ISupportInitialize
    {
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcComboKaikei()
        {
            //// この呼び出しは、コンポーネント デザイナで必要です。
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 会計の選択肢を作成
        /// </summary>
        private void InitializeControl()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            // 表示用テーブル
            DataTable source = new DataTable();
            source.Columns.Add("ID", typeof(int));
            source.Columns.Add("Name", typeof(string));

            // 表示データをリストで用意
            List<KeyValuePair<int, string>> _sourceList = new List<KeyValuePair<int, string>>();
            // List order is display order, so Furikae appears first and Syuusi second. Casting to
            // int stores the enum's numeric value, and GetLabel supplies the visible text.
            _sourceList.Add(new KeyValuePair<int, string>((int)TabType.Furikae, LabeledEnumAttribute.GetLabel(TabType.Furikae)));
            _sourceList.Add(new KeyValuePair<int, string>((int)TabType.Syuusi, LabeledEnumAttribute.GetLabel(TabType.Syuusi)));

            // 表示データを作成
            foreach (KeyValuePair<int, string> source_item in _sourceList)
            {
                DataRow _row = source.NewRow();

                _row["ID"] = source_item.Key;
                _row["Name"] = source_item.Value;

                source.Rows.Add(_row);
            }

            // The member names are set before DataSource, so the columns are already chosen when
            // the binding is made.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";

            this.DataSource = source;
        }

        #region ISupportInitialize メンバ

        void ISupportInitialize.BeginInit()
        {
            // Do Nothing
        }

        void ISupportInitialize.EndInit()
        {
            // This checks a shared configuration flag rather than the control's DesignMode
            // property.
            if (!Configuration.IsDesignMode)
            {
                InitializeControl();
            }
        }

        #endregion

        #region DISPOSE

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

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
