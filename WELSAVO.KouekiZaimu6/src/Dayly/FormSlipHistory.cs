/*
 * Displays the edit history of journal entries for the configured year, as a list of history
 * records plus a before/after comparison of the selected record. The search function key works out
 * a date range from the year's period rows and the condition control. It then fills four related
 * history tables of one typed dataset and binds only the manager table to the top grid. FillHead
 * and FillDetail fill the header and detail grids cell by cell for the binding source's current
 * manager row, both after a search and on every cell entry in the top grid. Cells whose before
 * value differs from the after value get the configured error colour, and the zoom slider position
 * is restored on initialisation and saved on closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using FncZ = WELSAVO.KouekiZaimu6.Common.FncZ;
using Props = WELSAVO.KouekiZaimu6.Properties;
using Msg = WELSAVO.KouekiZaimu6.Common.MessageDialog;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 054:仕訳修正履歴画面
    /// </summary>
    /// <remarks>
    /// 作成日 2008/07/08
    /// </remarks>
    public partial class FormSlipHistory : FormSlipHistoryBase
    {
        /// <summary>修正前事業区分列名</summary>
        public const string CELL_BEFORE_FACILITIESCD = "labelCellBefore_FacilitiesCD";
        /// <summary>修正前事業区分列名</summary>
        public const string CELL_BEFORE_FACILITIESNAME = "labelCellBefore_FacilitiesName";
        /// <summary>修正前検索番号列名</summary>
        protected const string CELL_BEFORE_SEARCHNO = "labelCellBefore_SearchNo";
        /// <summary>修正前伝票番号列名</summary>
        protected const string CELL_BEFORE_SLIPID = "labelCellBefore_SlipID";
        /// <summary>修正前証憑番号列名</summary>
        public const string CELL_BEFORE_TAG = "labelCellBefore_Tag";
        /// <summary>修正前仮登録</summary>
        protected const string CELL_BEFORE_KARIREGNAME = "labelCell1Before_KariRegName";
        /// <summary>修正前資金収支手入力</summary>
        public const string CELL_BEFORE_SECONDJOURNALNAME = "checkBoxCellBefore_CFDirect";
        /// <summary>修正前年月日</summary>
        public const string CELL_BEFORE_YMD = "labelCellBefore_YMD";
        /// <summary>修正前決済列名</summary>
        public const string CELL_BEFORE_SETTELEMENT = "checkBoxCellIBefore_Settlement";
        /// <summary>修正前摘要見出し列名</summary>
        protected const string CELL_BEFORE_STICKYNOTE = "labelCellBefore_Stickynote";
        /// <summary>修正前担当者名</summary>
        public const string CELL_BEFORE_UPD_USERNAME = "labelCellBefore_upd_UserName";
        /// <summary>修正前最終更新日時</summary>
        protected const string CELL_BEFORE_UPD_DATE = "labelCellBefore_upd_date";
        /// <summary>修正後事業区分列名</summary>
        public const string CELL_AFTER_FACILITIESCD = "labelCellAfter_FacilitiesCD";
        /// <summary>修正後事業区分列名</summary>
        public const string CELL_AFTER_FACILITIESNAME = "labelCellAfter_FacilitiesName";
        /// <summary>修正後検索番号列名</summary>
        protected const string CELL_AFTER_SEARCHNO = "labelCellAfter_SearchNo";
        /// <summary>修正後伝票番号列名</summary>
        protected const string CELL_AFTER_SLIPID = "labelCellAfter_SlipID";
        /// <summary>修正後証憑番号列名</summary>
        public const string CELL_AFTER_TAG = "labelCellAfter_Tag";
        /// <summary>修正後仮登録</summary>
        protected const string CELL_AFTER_KARIREGNAME = "labelCellAfter_KariRegName";
        /// <summary>修正後資金収支手入力</summary>
        public const string CELL_AFTER_SECONDJOURNALNAME = "checkBoxCellAfter_CFDirect";
        /// <summary>修正後年月日</summary>
        public const string CELL_AFTER_YMD = "labelCellAfter_YMD";
        /// <summary>修正後決済列名</summary>
        public const string CELL_AFTER_SETTELEMENT = "checkBoxCellAfter_Settlement";
        /// <summary>修正後摘要見出し列名</summary>
        protected const string CELL_AFTER_STICKYNOTE = "labelCellAfter_Stickynote";
        /// <summary>修正後担当者名</summary>
        public const string CELL_AFTER_UPD_USERNAME = "labelCellAfter_upd_UserName";
        /// <summary>修正後最終更新日時</summary>
        protected const string CELL_AFTER_UPD_DATE = "labelCellAfter_upd_date";
        /// <summary>添付件数</summary>
        protected const string CELL_FILEEDIT_COUNT = "labelCell1FileEditCount";
        /// <summary>
        /// Head-grid cell, written only on row 0, that receives the number of body lines FillDetail
        /// found changed; only the Type2_Edit state increases that count.
        /// </summary>
        protected const string CELL_DETAIL_COUNT = "labelCell1DetailCount";

        #region 詳細行セル名

        /// <summary>ヘッダー行</summary>
        public const string CELL_HEADER = "rowHeaderCell";

        /// <summary>編集行</summary>
        public const string CELL_EDITBEFOREAFTER = "labelCellEditBeforeAfter";

        /// <summary>No</summary>
        public const string CELL_NO = "labelCellNo";

        /// <summary>借方項目（大項目コード）</summary>
        public const string CELL_KARI_ITEML = "labelCellDrLInpID";

        /// <summary>借方項目（大項目コード）</summary>
        public const string CELL_KARI_ITEML_NAME = "labelCellDrLNameShort";

        /// <summary>借方項目（中項目コード）</summary>
        public const string CELL_KARI_ITEMM = "labelCellDrMInpID";

        /// <summary>借方項目（中項目コード）</summary>
        protected const string CELL_KARI_ITEMM_NAME = "labelCellDrMNameShort";

        /// <summary>貸方項目（大項目コード）</summary>
        public const string CELL_KASI_ITEML = "labelCellCrLInpID";

        /// <summary>貸方項目（大項目コード）</summary>
        public const string CELL_KASI_ITEML_NAME = "labelCellCrLNameShort";

        /// <summary>貸方項目（中項目コード）</summary>
        public const string CELL_KASI_ITEMM = "labelCellCrMInpID";

        /// <summary>貸方項目（中項目コード）</summary>
        protected const string CELL_KASI_ITEMM_NAME = "labelCellCrMNameShort";

        /// <summary>借方支払先</summary>
        public const string CELL_KARI_SHIHARAI = "labelCellDrPayeeCD";

        /// <summary>借方支払先</summary>
        public const string CELL_KARI_SHIHARAI_NAME = "labelCellDrPayeeNM";

        /// <summary>貸方支払先</summary>
        public const string CELL_KASI_SHIHARAI = "labelCellCrPayeeCD";

        /// <summary>貸方支払先</summary>
        public const string CELL_KASI_SHIHARAI_NAME = "labelCellCrPayeeNM";

        /// <summary>借方消費税区分</summary>
        public const string CELL_KARI_ZEI_CD = "labelCellDrSzeiKbnInpID";

        /// <summary>借方消費税区分</summary>
        public const string CELL_KARI_ZEI_NAME = "labelCellDrSzeiKbnNameShort";

        /// <summary>貸方消費税区分</summary>
        public const string CELL_KASI_ZEI_CD = "labelCellCrSzeiKbnInpID";

        /// <summary>貸方消費税区分</summary>
        public const string CELL_KASI_ZEI_NAME = "labelCellCrSzeiKbnNameShort";

        /// <summary>借方適格請求書区分ID</summary>
        public const string CELL_KARI_INVOICE_SEG_TYPE = "labelCellDrInvoiceSegType";
        /// <summary>借方適格請求書区分</summary>
        public const string CELL_KARI_INVOICE_SEG_NAME = "labelCellDrInvoiceSegName";

        /// <summary>貸方適格請求書区分ID</summary>
        public const string CELL_KASI_INVOICE_SEG_TYPE = "labelCellCrInvoiceSegType";
        /// <summary>貸方適格請求書区分</summary>
        public const string CELL_KASI_INVOICE_SEG_NAME = "labelCellCrInvoiceSegName";

        /// <summary>借方金額</summary>
        public const string CELL_KARI_MONEY = "gcNumberCellDrMny";

        /// <summary>貸方金額</summary>
        public const string CELL_KASI_MONEY = "gcNumberCellCrMny";

        /// <summary>摘要1</summary>
        public const string CELL_REMARK1 = "labelCellRemark1";

        /// <summary>摘要2</summary>
        public const string CELL_REMARK2 = "labelCellRemark2";
        #endregion

        #region "フィールド"

        /// <summary>
        /// Scratch table rebuilt by FillDetail for the current manager row. It holds only the body
        /// lines to display: before/after pairs for an edit, or before lines alone for a delete, in
        /// Seq order. It stays null until Fill creates it, so FillDetail can only run after the
        /// first Fill.
        /// </summary>
        private DsJurnalHistory.J仕訳BodyHistoryDataTable _JournalBodyHistoryDataTable;

        #endregion

        #region "プロパティ"

        /// <summary>
        /// FunctionKeyOperator を返す
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                // A new function-key definition is created on every access; nothing is cached
                // here.
                return new FunctionKeySlipHistory();
            }
        }

        #endregion

        #region "コンストラクタ"

        /// <summary>
        /// 新規インスタンスを初期化します
        /// </summary>
        public FormSlipHistory()
        {
            // Builds the controls, bindings and table adapters declared in the designer part; no
            // data is loaded until a search runs.
            InitializeComponent();
        }

        #endregion

        #region "Event Handler"

        /// <summary>
        /// ファンクションキー押下時の処理を行います
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // Captions are compared literally, including the full-width spaces and half-width
            // katakana, so they must match the function-key definition exactly; any other caption
            // is ignored.
            switch (stKeyCaption)
            {
                case "検  索":
                    Fill();
                    // Index 1 is the results tab, the second page added to the tab control; the
                    // switch also happens when Fill found nothing and returned early.
                    tabControl1.SelectedIndex = 1;
                    break;
                case "検索条件ｸﾘｱ":
                    ucSlipHistory.Clear();
                    // DefSet runs after the clear so the provisional-registration check is turned
                    // back on after the reset.
                    DefSet();
                    break;
                case "終\u3000了":
                    this.Close();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// 検索条件に合致する修正履歴を取得して表示します
        /// </summary>
        private void Fill()
        {
            #region 前処理

            // Layout of the top grid stays suspended until it is rebound; both exit paths,
            // including the empty-result return, resume it.
            gcMultiRowManager.SuspendLayout();

            // All three grids are detached before dsJurnalHistory.Clear empties the tables, so
            // none of them is bound to rows while they are removed.
            gcMultiRowManager.DataSource = null;
            gcMultiRowHead.DataSource = null;
            gcMultiRowDetail.DataSource = null;

            dsJurnalHistory.Clear();

            // A fresh scratch table replaces the previous one on every search; FillDetail clears
            // and refills it for each selected manager row.
            _JournalBodyHistoryDataTable = new DsJurnalHistory.J仕訳BodyHistoryDataTable();

            #endregion

            #region 表示設定

            var strSorttxt = string.Empty;

            // Sorting by business segment, then slip number, then EditNo descending lists the
            // newest edit of each slip first; this DataView sort string is applied to the binding
            // source after loading.
            strSorttxt = "事業区分ID,伝票番号, EditNo DESC";
            #endregion

            #region データの取得

                // KessanKi stays 0 unless a settlement bound is set; -1 in KessanS or KessanE, the
                // designer default, means that bound is not set.
                int KessanKi = 0;
                DateTime? slipDateS = null;
                DateTime? slipDateE = null;

                using (var ShuDate = new Data.DsCalc.M集計期間DataTable())
                using (var ShuDateTableAdapter = new M集計期間TableAdapter())
                {
                    // Loads the period rows of the configured year; the default range and KessanKi
                    // below are taken from them.
                    ShuDateTableAdapter.FillByYear(ShuDate, Configuration.Year);

                    // When either settlement bound is set, the ID of the first date-range period
                    // row becomes KessanKi; if no such row exists it stays 0.
                    if (ucSlipHistory.KessanS >= 0 || ucSlipHistory.KessanE >= 0)
                    {
                        if (ShuDate.Where(x => x.TermType == (int)Data.DsCalc.M集計期間DataTable.IsType.日付範囲).Any())
                        {
                            KessanKi = ShuDate.Where(x => x.TermType == (int)Data.DsCalc.M集計期間DataTable.IsType.日付範囲).First().ID;
                        }
                    }

                    // The default start is the earliest StartDate among start-date period rows.
                    // First throws when the year has no such row, so Fill needs at least one.
                    slipDateS = ShuDate.Where(x => x.TermType == (int)Data.DsCalc.M集計期間DataTable.IsType.開始日).OrderBy(x => x.StartDate).First().StartDate;

                    if (ucSlipHistory.SlipDateS.HasValue)
                    {
                        // A start date entered in the condition control overrides the year
                        // default; the end date is resolved the same way below.
                        slipDateS = ucSlipHistory.SlipDateS;
                    }

                    // The default end is the EndDate of the start-date row whose EndDate is
                    // latest, so the range spans all such periods of the year.
                    slipDateE = ShuDate.Where(x => x.TermType == (int)Data.DsCalc.M集計期間DataTable.IsType.開始日).OrderByDescending(x => x.EndDate).First().EndDate;

                    if (ucSlipHistory.SlipDateE.HasValue)
                    {
                        slipDateE = ucSlipHistory.SlipDateE;
                    }
                }

            // The manager query decides whether anything is shown. The head, body and file queries
            // below get the same conditions, so their rows can be reached from each manager row
            // through the dataset relations.
            journalHistoryManagerTableAdapter.Fill(dsJurnalHistory.J仕訳HistoryManager, Convert.ToInt32(ucSlipHistory.FacilitiesID)
                                                        , slipDateS
                                                        , slipDateE
                                                        , ucSlipHistory.KessanS
                                                        , ucSlipHistory.KessanE
                                                        , KessanKi
                                                        , ucSlipHistory.SlipNoS
                                                        , ucSlipHistory.SlipNoE
                                                        , ucSlipHistory.UserAdd
                                                        , ucSlipHistory.SlipAddDateS, ucSlipHistory.SlipAddDateE);

            // With no manager rows the grids stay detached and FillHead and FillDetail are
            // skipped; only the count label and a warning are shown.
            if (dsJurnalHistory.J仕訳HistoryManager.Rows.Count == 0)
            {
                labelTotal.Text = "履歴件数：0件";
                Msg.ShowExclamation("検索条件に合致するデータは存在しません。");
                gcMultiRowManager.ResumeLayout();
                return;
            }
            else
            {
                // The label counts manager rows, not head or body lines.
                labelTotal.Text = string.Format("履歴件数：{0}件",
                                                   dsJurnalHistory.J仕訳HistoryManager.Rows.Count);
                
            }
            
            journalHeadHistoryTableAdapter.Fill(dsJurnalHistory.J仕訳HeadHistory, Convert.ToInt32(ucSlipHistory.FacilitiesID), slipDateS, slipDateE, ucSlipHistory.KessanS, ucSlipHistory.KessanE, KessanKi, ucSlipHistory.SlipNoS, ucSlipHistory.SlipNoE, ucSlipHistory.UserAdd, ucSlipHistory.SlipAddDateS, ucSlipHistory.SlipAddDateE);
            // The body query also takes the selected accounting unit from comboKaikei; the cast to
            // int throws if SelectedValue is null.
            journalBodyHistoryTableAdapter.Fill(dsJurnalHistory.J仕訳BodyHistory, (int)comboKaikei.SelectedValue, Convert.ToInt32(ucSlipHistory.FacilitiesID), slipDateS, slipDateE, ucSlipHistory.KessanS, ucSlipHistory.KessanE, KessanKi, ucSlipHistory.SlipNoS, ucSlipHistory.SlipNoE, ucSlipHistory.UserAdd, ucSlipHistory.SlipAddDateS, ucSlipHistory.SlipAddDateE);
            journalFileDetailHistoryTableAdapter.Fill(dsJurnalHistory.JournalFileDetailHistory, (int)comboKaikei.SelectedValue, (int)ucSlipHistory.FacilitiesID, ucSlipHistory.SlipDateS, ucSlipHistory.SlipDateE, ucSlipHistory.KessanS, ucSlipHistory.KessanE, KessanKi, ucSlipHistory.SlipNoS, ucSlipHistory.SlipNoE, -1, -1, ucSlipHistory.UserAdd, ucSlipHistory.SlipAddDateS, ucSlipHistory.SlipAddDateE);
            #endregion

            #region 後処理
            // The sort is set before binding, so the row at the starting position read by FillHead
            // is the newest edit of the first slip in sort order.
            JournalHistoryManagerBindingSource.Sort = strSorttxt;
            gcMultiRowManager.DataSource = JournalHistoryManagerBindingSource;
            gcMultiRowManager.ResumeLayout();

            // Head must be filled before detail, because FillDetail writes its change counts into
            // row 0 of the head grid.
            FillHead();
            FillDetail();
            #endregion

        }

        /// <summary>
        /// 初期値を画面に代入
        /// </summary>
        private void DefSet()
        {
            // Only the provisional-registration check is set here; other conditions keep whatever
            // ucSlipHistory.Clear or Initialize left.
            ucSlipHistory.KariRegCheck = true;
        }


        private void FillHead()
        {
            #region 前処理

            // Reads the manager row at the binding source's current position; this fails on an
            // empty source, which Fill avoids by returning before calling here.
            var drvJournalHistoryManager = JournalHistoryManagerBindingSource[JournalHistoryManagerBindingSource.Position] as DataRowView;
            var drJournalHistoryManager = drvJournalHistoryManager.Row as DsJurnalHistory.J仕訳HistoryManagerRow;
            // Child head rows come through the dataset relation between the manager and head
            // tables; each becomes one grid row with paired before and after cells.
            var drJournalHeadHistory = drJournalHistoryManager.GetJ仕訳HeadHistoryRows();

            gcMultiRowHead.SuspendLayout();
            // Clearing and recreating the rows also drops colours set for the previous selection,
            // since SetListColor only ever sets a colour and never resets it.
            gcMultiRowHead.Rows.Clear();


            gcMultiRowHead.RowCount = drJournalHeadHistory.Length;

            #endregion

            int cnt = 0;
            foreach (var dr in drJournalHeadHistory)
            {
                // Null columns are skipped and their cell stays empty; SetListColor reads an empty
                // cell as an empty string, so null against a value counts as different.
                if (!dr.IsBefore_事業区分CDNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_FACILITIESCD, dr.Before_事業区分CD);
                }

                if (!dr.IsAfter_事業区分CDNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_FACILITIESCD, dr.After_事業区分CD);
                }

                // Highlighting applies only when the record's EditState is Type2_Edit. For any
                // other state both sides are shown without colour.
                if (drJournalHistoryManager.EditState == (Int16)EditState.Type2_Edit)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_FACILITIESCD, CELL_AFTER_FACILITIESCD);
                }

                if (!dr.IsBefore_事業区分名Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_FACILITIESNAME, dr.Before_事業区分名);
                }

                if (!dr.IsAfter_事業区分名Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_FACILITIESNAME, dr.After_事業区分名);
                }

                if (drJournalHistoryManager.EditState == (Int16)EditState.Type2_Edit)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_FACILITIESNAME, CELL_AFTER_FACILITIESNAME);
                }

                if (!dr.IsBefore_検索番号Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_SEARCHNO, dr.Before_検索番号);
                }

                if (!dr.IsAfter_検索番号Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_SEARCHNO, dr.After_検索番号);
                }

                if (drJournalHistoryManager.EditState == (Int16)EditState.Type2_Edit)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_SEARCHNO, CELL_AFTER_SEARCHNO);
                }

                if (!dr.IsBefore_伝票番号Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_SLIPID, dr.Before_伝票番号);
                }

                if (!dr.IsAfter_伝票番号Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_SLIPID, dr.After_伝票番号);
                }

                if (drJournalHistoryManager.EditState == (Int16)EditState.Type2_Edit)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_SLIPID, CELL_AFTER_SLIPID);
                }

                if (!dr.IsBefore_証憑番号Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_TAG, dr.Before_証憑番号);
                }

                if (!dr.IsAfter_証憑番号Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_TAG, dr.After_証憑番号);
                }

                if (drJournalHistoryManager.EditState == (Int16)EditState.Type2_Edit)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_TAG, CELL_AFTER_TAG);
                }

                if (!dr.IsBefore_仮登録Null())
                {
                    // The null check is on the flag column, but the cell shows the matching name
                    // column.
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_KARIREGNAME, dr.Before_仮登録Name);
                }

                if (!dr.IsAfter_仮登録Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_KARIREGNAME, dr.After_仮登録Name);
                }

                if (drJournalHistoryManager.EditState == (Int16)EditState.Type2_Edit)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_KARIREGNAME, CELL_AFTER_KARIREGNAME);
                }

                if (!dr.IsBefore_資金収支手入力Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_SECONDJOURNALNAME, dr.Before_資金収支手入力);
                }

                if (!dr.IsAfter_資金収支手入力Null())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_SECONDJOURNALNAME, dr.After_資金収支手入力);
                }

                if (drJournalHistoryManager.EditState == (int)EditBeforeAfter.Type2_After)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_SECONDJOURNALNAME, CELL_AFTER_SECONDJOURNALNAME);
                }

                if (!dr.IsBefore_YMDDSPNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_YMD, dr.Before_YMDDSP);
                }

                if (!dr.IsAfter_YMDDSPNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_YMD, dr.After_YMDDSP);
                }

                if (drJournalHistoryManager.EditState == (int)EditBeforeAfter.Type2_After)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_YMD, CELL_AFTER_YMD);
                }

                if (!dr.IsBefore_SettlementNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_SETTELEMENT, dr.Before_Settlement);
                }

                if (!dr.IsAfter_SettlementNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_SETTELEMENT, dr.After_Settlement);
                }

                if (drJournalHistoryManager.EditState == (int)EditBeforeAfter.Type2_After)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_SETTELEMENT, CELL_AFTER_SETTELEMENT);
                }


                // The user name is shown when the login user ID is present; the ID itself is not
                // displayed.
                if (!dr.IsBefore_upd_LoginUserIDNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_UPD_USERNAME, dr.Before_upd_UserName);
                }

                if (!dr.IsAfter_upd_LoginUserIDNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_UPD_USERNAME, dr.After_upd_UserName);
                }

                if (drJournalHistoryManager.EditState == (int)EditBeforeAfter.Type2_After)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_UPD_USERNAME, CELL_AFTER_UPD_USERNAME);
                }

                if (!dr.IsBefore_upd_dateNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_BEFORE_UPD_DATE, dr.Before_upd_date);
                }

                if (!dr.IsAfter_upd_dateNull())
                {
                    gcMultiRowHead.SetValue(cnt, CELL_AFTER_UPD_DATE, dr.After_upd_date);
                }

                if (drJournalHistoryManager.EditState == (int)EditBeforeAfter.Type2_After)
                {
                    SetListColor(gcMultiRowHead, cnt, CELL_BEFORE_UPD_DATE, CELL_AFTER_UPD_DATE);
                }

                cnt++;
            }

            #region 後処理
            gcMultiRowHead.ResumeLayout();
            #endregion
        }

        private void FillDetail()
        {
            #region 前処理

            var drvJournalHistoryManager = JournalHistoryManagerBindingSource[JournalHistoryManagerBindingSource.Position] as DataRowView;
            var drJournalHistoryManager = drvJournalHistoryManager.Row as DsJurnalHistory.J仕訳HistoryManagerRow;
            // File and body rows are both reached through relations from the same manager row, so
            // they belong to the selected history record only.
            var drJournalFileDetailHistory = drJournalHistoryManager.GetJournalFileDetailHistoryRows();
            var drJournalBodyHistory = drJournalHistoryManager.GetJ仕訳BodyHistoryRows();
            // Drops the lines built for the previously selected manager row.
            _JournalBodyHistoryDataTable.Clear();

            // EditStateNo selects the mode for both sections. Type2_Edit compares before with
            // after, and Type3_Delete counts or lists the before side only. Any other state leaves
            // both counts at 0 and the detail grid empty.
            var EditStateNo = drJournalHistoryManager.EditState;
            #endregion

            #region 添付のデータを取得
            // CountFile is the highest FileNo present, so the loop also visits numbers that have
            // no rows; such a number compares two placeholders and is not counted. Example: files
            // 1 and 3 give CountFile 3, and file 2 adds nothing.
            Int16 CountFile = 0;
            if ((from x in drJournalFileDetailHistory where !x.IsFileNoNull() select x).Count() > 0)
            {
                CountFile = (from x in drJournalFileDetailHistory where !x.IsFileNoNull() select x.FileNo).Max();
            }
            int Count = 0;
            

            // The temporary table only supplies detached placeholder rows; none of them is added
            // to it, and it is disposed after the loop.
            using (var TmpJournalFileDetailHistory = new DsJurnalHistory.JournalFileDetailHistoryDataTable())
            {
                for (Int16 iFileNo = 1; iFileNo <= CountFile; iFileNo++)
                {
                    var drJournalFileDetailHistoryBefore = TmpJournalFileDetailHistory.NewJournalFileDetailHistoryRow();
                    var drJournalFileDetailHistoryAfter = TmpJournalFileDetailHistory.NewJournalFileDetailHistoryRow();

                    #region 編集前のデータセットを作成
                    // A before row found for this file number replaces the placeholder; under a
                    // delete, each file that has a before row counts as one change.
                    if ((from x in drJournalFileDetailHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type1_Before && x.FileNo == iFileNo select x).Any())
                    {
                        drJournalFileDetailHistoryBefore = (from x in drJournalFileDetailHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type1_Before && x.FileNo == iFileNo select x).First();

                        if (EditStateNo == (Int16)EditState.Type3_Delete)
                        {
                            Count++;
                        }
                    }
                    else
                    {
                        // A file with no before row gets a placeholder whose EditNo and BranchNo
                        // are 0, so an after row with EditNo or BranchNo other than 0 counts as a
                        // change.
                        drJournalFileDetailHistoryBefore.HistoryID = drJournalHistoryManager.HistoryID;
                        drJournalFileDetailHistoryBefore.EditBeforeAfter = (short)EditBeforeAfter.Type1_Before;
                        drJournalFileDetailHistoryBefore.JournalID = drJournalHistoryManager.id;
                        drJournalFileDetailHistoryBefore.FileNo = iFileNo;
                        drJournalFileDetailHistoryBefore.EditNo = 0;
                        drJournalFileDetailHistoryBefore.BranchNo = 0;
                    }
                    #endregion

                    #region 編集後のデータセットを作成
                    if (EditStateNo == (Int16)EditState.Type2_Edit)
                    {
                        if ((from x in drJournalFileDetailHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type2_After && x.FileNo == iFileNo select x).Any())
                        {
                            drJournalFileDetailHistoryAfter = (from x in drJournalFileDetailHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type2_After && x.FileNo == iFileNo select x).First();
                        }
                        else
                        {
                            drJournalFileDetailHistoryAfter.HistoryID = drJournalHistoryManager.HistoryID;
                            drJournalFileDetailHistoryAfter.EditBeforeAfter = (short)EditBeforeAfter.Type2_After;
                            drJournalFileDetailHistoryAfter.JournalID = drJournalHistoryManager.id;
                            drJournalFileDetailHistoryAfter.FileNo = iFileNo;
                            drJournalFileDetailHistoryAfter.EditNo = 0;
                            drJournalFileDetailHistoryAfter.BranchNo = 0;
                        }
                        
                        // A file counts once when EditNo differs, or otherwise when BranchNo
                        // differs. Example: before EditNo 2 and BranchNo 1 against after EditNo 2
                        // and BranchNo 2 adds 1; identical numbers add nothing.
                        if (!(drJournalFileDetailHistoryBefore.EditNo == drJournalFileDetailHistoryAfter.EditNo))
                        {
                            Count++;
                        }
                        else if (!(drJournalFileDetailHistoryBefore.BranchNo == drJournalFileDetailHistoryAfter.BranchNo))
                        {
                            Count++;
                        }

                    }
                    #endregion
                }
            }

            #endregion

            // The count goes into row 0 of the head grid, so FillHead must have created at least
            // one head row; the Rows[0] accesses below throw otherwise.
            gcMultiRowHead.SetValue(0, CELL_FILEEDIT_COUNT, Count);

            
            // Zero gets an explicit empty colour and any other count the error colour, so the
            // cell's colour always reflects the current count.
            if (Count == 0)
            {
                gcMultiRowHead.Rows[0].Cells[CELL_FILEEDIT_COUNT].Style.BackColor = Color.Empty;
                gcMultiRowHead.Rows[0].Cells[CELL_FILEEDIT_COUNT].Style.SelectionBackColor = Color.Empty;
            }
            else
            {
                // ColorError is stored in VB6 colour format and converted before use; every
                // highlight on this form uses the same conversion.
                gcMultiRowHead.Rows[0].Cells[CELL_FILEEDIT_COUNT].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                gcMultiRowHead.Rows[0].Cells[CELL_FILEEDIT_COUNT].Style.SelectionBackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
            }
            
            #region 詳細のデータを取得

            _JournalBodyHistoryDataTable.Clear();


            // bodyCount is the highest Seq among before and after lines, or 0 when there are none.
            // Every Seq from 1 up to it is checked, so a line present on one side only is compared
            // against a placeholder.
            var bodyCount = drJournalBodyHistory.Any() ? drJournalBodyHistory.Max(x => x.Seq) : 0;
            Count = 0;
            for (Int16 iSeq = 1; iSeq <= bodyCount; iSeq++)
            {
                var drJournalBodyHistoryBefore = _JournalBodyHistoryDataTable.NewJ仕訳BodyHistoryRow();
                var drJournalBodyHistoryAfter = _JournalBodyHistoryDataTable.NewJ仕訳BodyHistoryRow();

                #region 編集前のデータセットを作成
                if ((from x in drJournalBodyHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type1_Before && x.Seq == iSeq select x).Any())
                {
                    // Copying ItemArray puts every column value into a new row of the scratch
                    // table; both tables share the same typed schema, so the column order matches.
                    drJournalBodyHistoryBefore.ItemArray = (from x in drJournalBodyHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type1_Before && x.Seq == iSeq select x).First().ItemArray;
                }
                else
                {
                    // A missing before line becomes a placeholder that carries only the keys and
                    // Seq; its other columns keep their defaults.
                    drJournalBodyHistoryBefore.HistoryID = drJournalHistoryManager.HistoryID;
                    drJournalBodyHistoryBefore.EditBeforeAfter = (Int16)EditBeforeAfter.Type1_Before;
                    drJournalBodyHistoryBefore.id = drJournalHistoryManager.id;
                    drJournalBodyHistoryBefore.Seq = iSeq;
                }

                if (EditStateNo == (Int16)EditState.Type3_Delete)
                {
                    // For a delete, every Seq from 1 to bodyCount contributes its before line,
                    // found or placeholder, and Count is not increased.
                    _JournalBodyHistoryDataTable.AddJ仕訳BodyHistoryRow(drJournalBodyHistoryBefore);
                }
                #endregion

                #region 編集後のデータセットを作成
                if (EditStateNo == (Int16)EditState.Type2_Edit)
                {
                    if ((from x in drJournalBodyHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type2_After && x.Seq == iSeq select x).Any())
                    {
                        drJournalBodyHistoryAfter.ItemArray = (from x in drJournalBodyHistory where x.EditBeforeAfter == (Int16)EditBeforeAfter.Type2_After && x.Seq == iSeq select x).First().ItemArray;
                    }
                    else
                    {
                        drJournalBodyHistoryAfter.HistoryID = drJournalHistoryManager.HistoryID;
                        drJournalBodyHistoryAfter.EditBeforeAfter = (Int16)EditBeforeAfter.Type2_After;
                        drJournalBodyHistoryAfter.id = drJournalHistoryManager.id;
                        drJournalBodyHistoryAfter.Seq = iSeq;
                    }

                    // checkItemArray turns true at the first differing column. EditBeforeAfter
                    // always differs between the two sides, so it is skipped, and row_no is
                    // skipped as well.
                    bool checkItemArray = false;

                    foreach (DataColumn elem in _JournalBodyHistoryDataTable.Columns)
                    {
                        if (elem.ColumnName != "EditBeforeAfter"
                                && elem.ColumnName != "row_no")
                        {
                            // Object.Equals compares the boxed values, so two DBNull values are
                            // equal, while DBNull against a value, as with a placeholder, counts
                            // as a change.
                            if (!drJournalBodyHistoryBefore[elem.ColumnName].Equals(drJournalBodyHistoryAfter[elem.ColumnName]))
                            {
                                checkItemArray = true;

                                break;
                            }
                        }
                    }

                    // Only changed lines are listed, always as a before row directly followed by
                    // its after row, and SetListDetailColor relies on this pairing. Example: Seq 1
                    // with a changed debit amount and Seq 2 unchanged give two grid rows and a
                    // count of 1.
                    if (checkItemArray)
                    {
                        _JournalBodyHistoryDataTable.AddJ仕訳BodyHistoryRow(drJournalBodyHistoryBefore);
                        _JournalBodyHistoryDataTable.AddJ仕訳BodyHistoryRow(drJournalBodyHistoryAfter);
                        Count++;
                    }
                }
                #endregion
            }
            #endregion
            gcMultiRowHead.SetValue(0, CELL_DETAIL_COUNT, Count);

            if (Count == 0)
            {
                gcMultiRowHead.Rows[0].Cells[CELL_DETAIL_COUNT].Style.BackColor = Color.Empty;
                gcMultiRowHead.Rows[0].Cells[CELL_DETAIL_COUNT].Style.SelectionBackColor = Color.Empty;
            }
            else
            {
                gcMultiRowHead.Rows[0].Cells[CELL_DETAIL_COUNT].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                gcMultiRowHead.Rows[0].Cells[CELL_DETAIL_COUNT].Style.SelectionBackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
            }
            gcMultiRowDetail.SuspendLayout();
            // Recreating the rows to match the scratch table also drops colours left from the
            // previous selection.
            gcMultiRowDetail.Rows.Clear();

            gcMultiRowDetail.RowCount = _JournalBodyHistoryDataTable.Rows.Count;


            #region 行表示

            int cnt = 0;
            foreach (DsJurnalHistory.J仕訳BodyHistoryRow dr in _JournalBodyHistoryDataTable)
            {
                // The header cell joins the label of the EditBeforeAfter value with the Seq number
                // and 行, so each row names its side and line.
                gcMultiRowDetail.SetValue(cnt, CELL_HEADER, string.Format(LabeledEnumAttribute.GetLabel((EditBeforeAfter)dr.EditBeforeAfter) + "{0}行", dr.Seq));
                // The raw EditBeforeAfter value is kept in its own cell so the colouring loop
                // below can pick out the after rows.
                gcMultiRowDetail.SetValue(cnt, CELL_EDITBEFOREAFTER, dr.EditBeforeAfter);

                if (!dr.IsSeqNull())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_NO, dr.Seq);
                }

                // Codes of 0 or less stay blank, and so do amounts below; name cells are filled
                // whenever their column is not null.
                if (!(dr.IsDrItemCDNull()) && (0 < dr.DrItemCD))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_ITEML, dr.DrItemCD);
                }

                if (!dr.IsDrItemNameNull())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_ITEML_NAME, dr.DrItemName);
                }

                if (!(dr.IsCrItemCDNull()) && (0 < dr.CrItemCD))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_ITEML, dr.CrItemCD);
                }

                if (!dr.IsCrItemNameNull())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_ITEML_NAME, dr.CrItemName);
                }

                if (!(dr.IsDrHojyoCDNull()) && (0 < dr.DrHojyoCD))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_ITEMM, dr.DrHojyoCD);
                }

                if (!dr.IsDrHojyoNameNull())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_ITEMM_NAME, dr.DrHojyoName);
                }

                if (!(dr.IsCrHojyoCDNull()) && (0 < dr.CrHojyoCD))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_ITEMM, dr.CrHojyoCD);
                }

                if (!dr.IsCrHojyoNameNull())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_ITEMM_NAME, dr.CrHojyoName);
                }

                if (!(dr.Is借消費税IDNull()) && (0 < dr.借消費税ID))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_ZEI_CD, dr.借消費税ID);
                }

                if (!dr.Is借消費税名Null())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_ZEI_NAME, dr.借消費税名);
                }

                if (!(dr.Is貸消費税IDNull()) && (0 < dr.貸消費税ID))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_ZEI_CD, dr.貸消費税ID);
                }

                if (!dr.Is貸消費税名Null())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_ZEI_NAME, dr.貸消費税名);
                }

                if (!dr.IsDrInvoiceSegTypeNull() && 0 < dr.DrInvoiceSegType)
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_INVOICE_SEG_TYPE, dr.DrInvoiceSegType);
                }

                if (!dr.IsDrInvoiceSegNameNull())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_INVOICE_SEG_NAME, dr.DrInvoiceSegName);
                }

                if (!dr.IsCrInvoiceSegTypeNull() && 0 < dr.CrInvoiceSegType)
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_INVOICE_SEG_TYPE, dr.CrInvoiceSegType);
                }

                if (!dr.IsCrInvoiceSegNameNull())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_INVOICE_SEG_NAME, dr.CrInvoiceSegName);
                }

                // A payee with a positive code shows the code and its short name; otherwise the
                // free-text counterpart name, if present, fills the name cell alone.
                if (!(dr.IsDrPayeeCDNull()) && (0 < dr.DrPayeeCD))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_SHIHARAI, dr.DrPayeeCD);
                    if (!dr.IsDrPayeeNMSNull())
                    {
                        gcMultiRowDetail.SetValue(cnt, CELL_KARI_SHIHARAI_NAME, dr.DrPayeeNMS);
                    }
                }
                else if (!dr.Is借取引先名Null())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_SHIHARAI_NAME, dr.借取引先名);
                }

                if (!(dr.IsCrPayeeCDNull()) && (0 < dr.CrPayeeCD))
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_SHIHARAI, dr.CrPayeeCD);
                    if (!dr.IsCrPayeeNMSNull())
                    {
                        gcMultiRowDetail.SetValue(cnt, CELL_KASI_SHIHARAI_NAME, dr.CrPayeeNMS);
                    }
                }
                else if (!dr.Is貸取引先名Null())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_SHIHARAI_NAME, dr.貸取引先名);
                }

                if (!dr.Is借金額Null() && 0 < dr.借金額)
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KARI_MONEY, dr.借金額);
                }

                if (!dr.Is貸金額Null() && 0 < dr.貸金額)
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_KASI_MONEY, dr.貸金額);
                }

                if (!dr.Is摘要1Null())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_REMARK1, dr.摘要1);
                }

                if (!dr.Is摘要2Null())
                {
                    gcMultiRowDetail.SetValue(cnt, CELL_REMARK2, dr.摘要2);
                }

                cnt++;
            }

            // Highlighting runs after all values are set, because each after row is compared with
            // the row above it, which is its before partner.
            if (EditStateNo == (Int16)EditState.Type2_Edit)
            {
                for (int i = 0; i < gcMultiRowDetail.RowCount; i++)
                {
                    // Nz.Replace reads an empty cell as 0 before the conversion to byte.
                    if (WELSAVO.DB.Nz.Replace(gcMultiRowDetail[i, CELL_EDITBEFOREAFTER].Value, 0).ToByte() == (byte)EditBeforeAfter.Type2_After)
                    {
                        // Each changed column colours the cell in the before row, not in the after
                        // row; unchanged columns keep the default colour.
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_ITEML);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_ITEML_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_ITEML);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_ITEML_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_ITEMM);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_ITEMM_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_ITEMM);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_ITEMM_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_SHIHARAI);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_SHIHARAI_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_SHIHARAI);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_SHIHARAI_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_ZEI_CD);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_ZEI_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_ZEI_CD);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_ZEI_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_INVOICE_SEG_TYPE);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_INVOICE_SEG_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_INVOICE_SEG_TYPE);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_INVOICE_SEG_NAME);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KARI_MONEY);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_KASI_MONEY);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_REMARK1);
                        SetListDetailColor(gcMultiRowDetail, i, CELL_REMARK2);
                    }
                }
            }


            #endregion

            #region 後処理
            gcMultiRowDetail.ResumeLayout();
            #endregion

        }

        /// <summary>
        /// Compares the before and after cells of one head row as strings, with null read as an
        /// empty string, and colours only the before cell when they differ. It never clears a
        /// colour, so callers start from freshly created rows.
        /// </summary>
        private void SetListColor(GrapeCity.Win.MultiRow.GcMultiRow MultiRow, int rowcount, string CellNameBefore, string CellNameAfter)
        {
            if (Nz.Replace(MultiRow.Rows[rowcount].Cells[CellNameBefore].Value, "").ToString() != Nz.Replace(MultiRow.Rows[rowcount].Cells[CellNameAfter].Value, "").ToString())
            {
                MultiRow.Rows[rowcount].Cells[CellNameBefore].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                MultiRow.Rows[rowcount].Cells[CellNameBefore].Style.SelectionBackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
            }
        }

        /// <summary>
        /// Compares one column of a row with the same column in the row above and colours the upper
        /// row when they differ. Callers pass only after rows, whose index is at least 1 because
        /// each follows its before row.
        /// </summary>
        private void SetListDetailColor(GrapeCity.Win.MultiRow.GcMultiRow MultiRow, int rowcount, string CellName)
        {
            if (Nz.Replace(MultiRow.Rows[rowcount - 1].Cells[CellName].Value, "").ToString() != Nz.Replace(MultiRow.Rows[rowcount].Cells[CellName].Value, "").ToString())
            {
                MultiRow.Rows[rowcount - 1].Cells[CellName].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                MultiRow.Rows[rowcount - 1].Cells[CellName].Style.SelectionBackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
            }
        }
        #endregion

        #region "Method"

        /// <summary>
        /// フォームを初期化します
        /// </summary>
        protected override void InitializeForm()
        {
            AlterMode(MoveModeType.Init);

            // The condition control is initialised before DefSet so the provisional-registration
            // check set there is not overwritten.
            ucSlipHistory.Initialize();

            // Assigning the restored value raises ValueChanged, which applies the zoom to all
            // three grids; a saved value outside the track bar's range of 0 to 40 makes this
            // assignment throw.
            trackBar.Value = Props.Settings.Default.SlipHistory_Zoom;

            DefSet();

            labelTotal.Text = "履歴件数：0件";

            //処理年度設定
            comboYear1.Fill();
            // A failure when selecting the configured year is shown as an error and initialisation
            // continues; the year combo is disabled in the designer, so it only displays the year.
            try
            {
                comboYear1.SelectedValue = Configuration.Year;
            }
            catch (Exception ex)
            {
                Msg.ShowError(ex.Message);
            }
        }
        #endregion

        private void FormSlipHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The slider position, not the zoom factor, is saved; InitializeForm reads it back on
            // the next start.
            Props.Settings.Default.SlipHistory_Zoom = trackBar.Value;
            Props.Settings.Default.Save();
        }

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // Each slider step is 10 percent: a value of 12 shows 120% and sets a zoom of 1.2, and
            // the maximum of 40 gives 400%.
            this.labelZoomFactor.Text = (trackBar.Value * 10).ToString() + "%";

            // At 0 the label reads 0%, but the grids are set to a zoom of 0.1 instead of 0.
            if (0 < trackBar.Value)
            {
                gcMultiRowManager.ZoomFactor = (float)(trackBar.Value * 0.1);
                gcMultiRowHead.ZoomFactor = (float)(trackBar.Value * 0.1);
                gcMultiRowDetail.ZoomFactor = (float)(trackBar.Value * 0.1);
            }
            else
            {
                gcMultiRowManager.ZoomFactor = 0.1f;
                gcMultiRowHead.ZoomFactor = 0.1f;
                gcMultiRowDetail.ZoomFactor = 0.1f;
            }
        }

        private void gcMultiRowManager_CellEnter(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // Entering any cell, not only a new row, rebuilds head and detail from the binding
            // source's current position, which follows the row entered in the bound grid.
            FillHead();
            FillDetail();
        }


    }


}
