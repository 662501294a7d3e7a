/*
 * Fiscal-year picker. Fill() reads the DBInfo table through DBInfoTableAdapter and passes it to
 * Fill(table). Fill(table) sorts the rows by Year, newest first, and binds them as ID/Name pairs:
 * the ID is the Year column, and the text is FncZ.ConvertToYearFormatEraAlphapet applied to the
 * calendar year of StartDate. The control derives from UcMyComboBoxBase. Its InitLayout runs
 * InitializeControl unless Configuration.IsDesignMode is true, and InitializeControl styles the
 * box, loads the data and selects the first row. The ISupportInitialize methods do nothing.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 会計年度コンボ
    /// </summary>
    public class UcComboYear : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboYear()
        {
            InitializeComponent();
        }

        #endregion

        // ---------------------------------------------------
        #region â– â– â–  メソッド ■■■
        // ---------------------------------------------------

        /// <summary>
        /// レイアウト直後初期化イベント
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            // InitLayout fires after the control joins a container, so the database read happens
            // then, and again on each later InitLayout.
            if (!Configuration.IsDesignMode)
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
            this.FlatStyle = FlatStyle.Flat;

            // Loads from the database on every initialization; there is no caching between calls.
            Fill();

            // Rows are sorted newest first, so index 0 is the newest year. With no rows
            // this becomes -1, which clears the selection.
            this.SelectedIndex = Items.Count > 0 ? 0 : -1;
        }

        #region テーブルフィル処理

        /// <summary>
        /// テーブルフィル
        /// </summary>
        public void Fill()
        {
            var dtDBInfo = new DsWELSAVO_SYS_CFG.DBInfoDataTable();
            // The adapter is disposed as soon as the rows are loaded, before any binding happens.
            using (DBInfoTableAdapter ta = new DBInfoTableAdapter())
            {
                ta.Fill(dtDBInfo);
            }
            // Hands off to the public overload, which can also be called directly with a prepared
            // table to rebind the box.
            Fill(dtDBInfo);
        }

        /// <summary>
        /// テーブルフィル
        /// </summary>
        public void Fill(DsWELSAVO_SYS_CFG.DBInfoDataTable dtYear)
        {
            var dt = new DataTable();

            // The ID column is typed short, while the keys collected below are ints.
            dt.Columns.Add("ID", typeof(short));
            dt.Columns.Add("Name", typeof(string));

            var items = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();

            // Sorting is by Year, descending. For example, rows with Year 3, 5, 4 come out as 5,
            // 4, 3, which puts the newest year at index 0.
            foreach (var row in dtYear.OrderByDescending(x => x.Year))
            {
                // The display text is derived from StartDate's calendar year, not from the Year
                // column used as the ID.
                var name = FncZ.ConvertToYearFormatEraAlphapet(row.StartDate.Year);

                items.Add(new System.Collections.Generic.KeyValuePair<int, string>(row.Year, name));
            }

            foreach (var item in items)
            {
                var dr = dt.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                dt.Rows.Add(dr);
            }

            // Here DataSource is set before DisplayMember and ValueMember, the reverse of the
            // other combos; the visible text and SelectedValue follow once both members are set.
            DataSource = dt;

            this.DisplayMember = "Name";
            this.ValueMember = "ID";
        }
        #endregion

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Empty; loading is driven by InitLayout, not by the designer's EndInit.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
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
