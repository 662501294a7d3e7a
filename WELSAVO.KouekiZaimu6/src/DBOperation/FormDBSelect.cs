/*
 * Lists the year entries held in the DBInfo table and lets the user pick one, which sets
 * Configuration.Year and closes the form. On load the grid cells are bound to ID and Year, the
 * table adapter fills the table, and the name and term cells are written into each row. The select
 * key and a row double-click both go through SelectYear, which reads the row at the binding's
 * current position.
 */
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.DBOperation
{
    /// <summary>
    /// データ選択画面クラス（選択した年度をプログラムの年度にする）
    /// </summary>
    public partial class FormDBSelect : FormBase
    {
        protected override IFkey myFkey
        {
            get
            {
                // A new FkeyDBSelect is built on every read of this property.
                return new FkeyDBSelect();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormDBSelect()
        {
            InitializeComponent();
            // 画面のテキストを設定
            this.Text = ConstSystem.c_DB_SELECT;
        }

        /// <summary>
        /// 画面ロードイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void FormDBSelect_Load(object sender, EventArgs e)
        {
            AlterMode(MoveModeType.Init);
            //F9～F11（新規作成・復元・削除）は非表示
            gcFunctionKey.FunctionKeyButtons[8].Visible = false;
            gcFunctionKey.FunctionKeyButtons[9].Visible = false;
            gcFunctionKey.FunctionKeyButtons[10].Visible = false;

            // 一覧に表示する列
            Template tpl = gcMultiRow1.Template;
            // Only ID and Year are data-bound, and the template is reassigned to the grid
            // afterwards; the name and term cells stay unbound and are filled in the loop below.
            tpl.Row.Cells["textBoxCellID"].DataField = "ID";
            tpl.Row.Cells["textBoxCellYear"].DataField = "Year";
            gcMultiRow1.Template = tpl;

            // 年度の新しい順
            dBInfoTableAdapter.Fill(dsWELSAVO_SYS_CFG.DBInfo);
            // Grid row i is read from bindingSource item i, since the grid is bound to that
            // source. The term shows both dates as yyyy/MM/dd, joined by ～.
            for (int i = 0; i < gcMultiRow1.RowCount; i++)
            {
                var r = (DsWELSAVO_SYS_CFG.DBInfoRow)((DataRowView)bindingSource[i]).Row;
                // Every row shows the same 法人名称 from Configuration.RowMHoujin, not a value from
                // its own DBInfo row.
                gcMultiRow1.SetValue(i, "textBoxCellHoujinName", Configuration.RowMHoujin.法人名称);
                gcMultiRow1.SetValue(i, "textBoxCellTerm", string.Format("{0:yyyy/MM/dd}～{1:yyyy/MM/dd}", r.StartDate, r.EndDate));
            }
        }

        /// <summary>
        /// ファンクションキー押下イベント
        /// </summary>
        /// <param name="sKeyCaption">キャプション</param>
        protected override void FKeyClicked(string sKeyCaption)
        {
            // Captions are matched literally, including the full-width space, so any other caption
            // falls through to default and does nothing.
            switch (sKeyCaption)
            {
                case "選　択":
                    this.SelectYear();
                    break;
                case "終　了":
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 行のダブルクリックで選択
        /// </summary>
        private void gcMultiRow1_CellDoubleClick(object sender, CellEventArgs e)
        {
            // Double-clicks outside the row area, such as on header cells, are ignored.
            if (e.Scope == CellScope.Row)
            {
                this.SelectYear();
            }
        }

        /// <summary>
        /// 選択行の年度をプログラムの年度にして（設定に保存）閉じる
        /// </summary>
        private void SelectYear()
        {
            // bindingSource.Current follows the grid's selected row, and with MultiSelect off
            // there is a single one.
            var r = (DsWELSAVO_SYS_CFG.DBInfoRow)((DataRowView)bindingSource.Current).Row;
            Configuration.Year = r.Year;
            this.Close();
        }
    }
}
