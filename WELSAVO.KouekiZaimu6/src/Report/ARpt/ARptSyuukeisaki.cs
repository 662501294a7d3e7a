/*
 * Prints the account hierarchy nested by the group headers on TopID, LargeID, MiddleID, SmallID
 * and NarrowID. The gh2 and gh3 Format handlers raise a flag when a new middle or small group
 * starts, and Detail_Format reads and clears those flags. ReportStart stores one print time, which
 * every page footer then shows.
 */
using GrapeCity.ActiveReports;
using System;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 科目集計先一覧
    /// </summary>
    public partial class ArptSyuukeisaki : SectionReport
    {

        #region プロパティ

        /// <summary>印刷領域の小科目解説の表示フラグ</summary>
        private bool _SmallVisible { get; set; } = false;

        /// <summary>印刷領域の中科目解説の表示フラグ</summary>
        private bool _MiddleVisible { get; set; } = false;

        /// <summary>印刷日時</summary>
        private DateTime _PrintDateTime { get; set; }

        #endregion プロパティ

        public ArptSyuukeisaki()
        {
            // Wires the section Format handlers and ReportStart to the methods below.
            InitializeComponent();
        }

        /// <summary>
        /// 明細部（Detail）が印刷される前のイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Detail_Format(object sender, EventArgs e)
        {
            // 節「gh2」で記憶した中科目解説の表示フラグで表示を制御
            this.textBoxMiddleID.Visible = this._MiddleVisible;
            this.textBoxMiddleName.Visible = this._MiddleVisible;
            // 節「gh3」で記憶した小科目解説の表示フラグで表示を制御
            this.textBoxSmallID.Visible = this._SmallVisible;
            this.textBoxSmallName.Visible = this._SmallVisible;
            // 表示フラグを初期化
            this._MiddleVisible = false;
            // Clearing after each detail row hides repeated values: if a MiddleID group has three
            // rows, only the first shows the middle ID and name.
            this._SmallVisible = false;
        }

        /// <summary>
        /// 中科目ヘッダー（gh2）が印刷される前のイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gh2_Format(object sender, EventArgs e)
        {
            // 節「Detail」で使用する中科目の表示フラグを制御
            this._MiddleVisible = true;
        }

        /// <summary>
        /// 小科目ヘッダー（gh3）が印刷される前のイベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gh3_Format(object sender, EventArgs e)
        {
            // 小科目の表示フラグを制御
            this._SmallVisible = true;
        }

        /// <summary>
        /// The format does not zero-pad, so 9:05:03 prints as "9:5:3".
        /// </summary>
        private void PageFooter_Format(object sender, EventArgs e)
        {
            // 印刷日時取得
            this.labelNow.Text = _PrintDateTime.ToString("yyyy年M月d日 H:m:s");
        }

        /// <summary>
        /// Captured once, so every page shows the same time rather than when it was rendered.
        /// </summary>
        private void ArptSyuukeisaki_ReportStart(object sender, EventArgs e)
        {
            // 印刷日時取得
            _PrintDateTime = DateTime.Now;
        }
    }
}
