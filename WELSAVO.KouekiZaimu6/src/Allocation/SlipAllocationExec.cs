/*
 * Reallocates the slips of one segment across segments by allocation settings, staging all new
 * rows in the shared dsSlip before one SaveData call. The constructor loads the kamoku,
 * sub-account, segment-item and allocation tables for the configured year. ExecMain fixes each
 * segment's starting slip number. Then, for each selected 集計ID and matching slip, it fills a
 * scratch DsSlip with a reversing slip, allocated or fallback lines and their heads, copies that
 * into dsSlip through AddData, and marks the source slip confirmed. The per-segment number table
 * _dtSlipNo is advanced by the builders and rolled back whenever ExecMain fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Allocation
{
    /// <summary>
    /// Works on the segment held in AllocationSegID and the slips whose 集計ID is a key of lsIds; the
    /// kamoku and allocation-setting tables are filled once in the constructor and only read by the
    /// allocation steps, while JAllocationManage and dsSlip are written.
    /// </summary>
    public sealed class SlipAllocationExec : SlipAllocationBase
    {
        /// <summary>
        /// Remark template for reversing-slip lines; string.Replace turns every letter n in it into
        /// the source slip number.
        /// </summary>
        private const string c_REVERSE_SLIP_REMARK_STR = "伝票番号:n 逆仕訳";
        /// <summary>
        /// Remark for a line re-posted without an allocation setting; n becomes the source slip
        /// number.
        /// </summary>
        private const string c_NON_ALLOCATION_SLIP_STAY_REMARK_STR = "伝票番号:n 配分率未設定明細の再起票";
        /// <summary>
        /// First remark when a line is moved to the fallback segment; m becomes the allocating
        /// segment's name.
        /// </summary>
        private const string c_NON_ALLOCATION_SLIP_MOVE_REMARK1_STR = "配分事業:m";
        private const string c_NON_ALLOCATION_SLIP_MOVE_REMARK2_STR = "伝票番号:n 配分率未設定明細の再起票";

        /// <summary>
        /// Name written into the move remark by CreateNonAllocationSlip.
        /// </summary>
        private string _AllocationSegName { get; set; }                                                 //事業区分名称
        /// <summary>
        /// When true, ExecMain recomputes every segment's starting slip number from the highest
        /// number already in dsSlip; when false, only rows lacking one are filled.
        /// </summary>
        private bool _IsSlipNoAuto { get; set; }                                                        //伝票番号自動設定有無
        /// <summary>
        /// Segment that receives lines without an allocation setting; zero or less disables the
        /// move, and the segment must also carry the line's items (see CreateNonAllocationSlip).
        /// </summary>
        private Int32 _MoveAllocationSegID { get; set; }                                                //配分率未設定明細 再起票事業
        /// <summary>
        /// One row per segment, keyed by ID, whose StartSlipNo is the next slip number to hand out;
        /// CreateReverseSlip and CreateSlipHead read and increment it, and ExecMain rolls it back
        /// on failure.
        /// </summary>
        private Data.DsSlip.usp_LastAllocationSlipNoEverySegIDDataTable _dtSlipNo { get; set; }         //事業区分別最大伝票番号（稼働表示用）

        /// <summary>
        /// Account master for the year; CreateSlipBody reads its DrCFItemID or CrCFItemID to find
        /// the item paired with an allocation target.
        /// </summary>
        private Data.DsKamokuTableAdapters.M科目TableAdapter _mKamokuTableAdapter = new Data.DsKamokuTableAdapters.M科目TableAdapter();
        /// <summary>
        /// Segment-to-item table queried by ExistsSegKamoku.
        /// </summary>
        private Data.DsKamokuTableAdapters.M事業区分別科目TableAdapter _mSegKamokuTableAdapter = new Data.DsKamokuTableAdapters.M事業区分別科目TableAdapter();
        /// <summary>
        /// Sub-account master, matched by ItemID and HojyoCD in CreateSlipBody.
        /// </summary>
        private Data.DsKamokuTableAdapters.M補助TableAdapter _mHojyoTableAdapter = new Data.DsKamokuTableAdapters.M補助TableAdapter();

        /// <summary>
        /// Allocation setting heads, matched by SegID, ItemID and optional HojyoID; their body rows
        /// carry the target segment, item and percentage.
        /// </summary>
        private Data.DsAllocationTableAdapters.MAllocationHeadTableAdapter _mAllocationHeadTableAdapter = new Data.DsAllocationTableAdapters.MAllocationHeadTableAdapter();
        private Data.DsAllocationTableAdapters.MAllocationBodyTableAdapter _mAllocationBodyTableAdapter = new Data.DsAllocationTableAdapters.MAllocationBodyTableAdapter();

        /// <summary>
        /// Holds the three kamoku tables above, filled only in the constructor.
        /// </summary>
        private Data.DsKamoku _dsKamoku = new Data.DsKamoku();
        /// <summary>
        /// Filtered by SettingID in ExecMain to reach the chosen setting head and, through its
        /// relation, its body rows.
        /// </summary>
        private BindingSource _mAllocationHeadBindingSource = new BindingSource();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="AlSegID">     事業区分ID        </param>
        /// <param name="AlSegName">   事業区分名称      </param>
        /// <param name="SlipNoAuto">  伝票番号自動設定  </param>
        /// <param name="dtSpNo">      稼働表示用DT      </param>
        /// <param name="ls">          対象伝票ID        </param>
        public SlipAllocationExec(Int32 AlSegID, string AlSegName, bool SlipNoAuto, Int32 MoveAlSegID, Data.DsSlip.usp_LastAllocationSlipNoEverySegIDDataTable dtSpNo, List<KeyValuePair<int, string>> ls)
        {
            //破棄中
            if (IsDispose) { return; }

            // Any failure while assigning or loading is shown to the user and this object is
            // disposed instead of the exception being rethrown, so the caller still receives an
            // instance.
            try
            {
                AllocationSegID = AlSegID;
                _AllocationSegName = AlSegName;
                _IsSlipNoAuto = SlipNoAuto;
                _MoveAllocationSegID = MoveAlSegID;
                _dtSlipNo = dtSpNo;
                // Only the keys of lsIds, the 集計ID values, are used by ExecMain.
                lsIds = ls;

                //バインディングセット
                _mAllocationHeadBindingSource.DataSource = dsAllocation;
                // ToString on the table supplies its name as the data member, so the binding
                // source lists MAllocationHead rows.
                _mAllocationHeadBindingSource.DataMember = dsAllocation.MAllocationHead.ToString();

                //使用テーブル取得
                _mKamokuTableAdapter.FillByYear(_dsKamoku.M科目, Configuration.Year);
                _mHojyoTableAdapter.FillByYear(_dsKamoku.M補助, Configuration.Year);
                _mSegKamokuTableAdapter.Fill(_dsKamoku.M事業区分別科目, Configuration.Year);
                // Allocation heads and bodies for the year are both loaded so
                // GetMAllocationBodyRows can reach a head's bodies.
                _mAllocationHeadTableAdapter.Fill(dsAllocation.MAllocationHead, Configuration.Year);
                _mAllocationBodyTableAdapter.Fill(dsAllocation.MAllocationBody, Configuration.Year);

                // Loaded so ExecMain can append one JAllocationManage row per processed 集計ID.
                jAllocationManageTableAdapter.Fill(dsAllocation.JAllocationManage);

            }
            catch (Exception ex)
            {
                Common.MessageDialog.ShowError(ex.Message);
                //画面を閉じる
                this.Dispose();
            }

        }

        /// <summary>
        /// 破棄通知
        /// </summary>
        public override void Dispose()
        {
            // The base object is released first, then each adapter, the kamoku dataset and the
            // binding source owned by this class.
            base.Dispose();

            if (_mKamokuTableAdapter != null) { _mKamokuTableAdapter.Dispose(); }
            if (_mHojyoTableAdapter != null) { _mHojyoTableAdapter.Dispose(); }
            if (_mSegKamokuTableAdapter != null) { _mSegKamokuTableAdapter.Dispose(); }
            if (_mAllocationHeadTableAdapter != null) { _mAllocationHeadTableAdapter.Dispose(); }
            if (_mAllocationBodyTableAdapter != null) { _mAllocationBodyTableAdapter.Dispose(); }
            if (_dsKamoku != null) { _dsKamoku.Dispose(); }
            if (_mAllocationHeadBindingSource != null) { _mAllocationHeadBindingSource.Dispose(); }


        }

        /// <summary>
        /// 配分
        /// </summary>
        /// <returns></returns>
        public bool ExecMain()
        {
            // Accepting pending changes first makes the RejectChanges calls in both catch blocks
            // restore StartSlipNo to its values at the start of this call, undoing every number
            // handed out in a failed run.
            try
            {
                _dtSlipNo.AcceptChanges();

                //事業区分別開始伝票番号の確定
                //----------------------------
                if (_IsSlipNoAuto) { 
                    // Auto mode: each segment's next number is one past the largest 伝票番号 already
                    // in dsSlip for it, e.g. existing 5, 9 and 12 give 13; a segment with none
                    // starts at 1.
                    for (int i = 0; i < _dtSlipNo.Rows.Count; i++)
                    {
                        Data.DsSlip.usp_LastAllocationSlipNoEverySegIDRow SpRow = (_dtSlipNo.Rows[i] as Data.DsSlip.usp_LastAllocationSlipNoEverySegIDRow);

                        if (dsSlip.J仕訳Head.Where(x => x.事業区分ID == SpRow.ID && !x.Is伝票番号Null()).Any())
                        {
                            SpRow.StartSlipNo = dsSlip.J仕訳Head.Where(x => x.事業区分ID == SpRow.ID && !x.Is伝票番号Null()).Select(x => x.伝票番号).Max() + 1;
                        }
                        else
                        { 
                            SpRow.StartSlipNo = 1; 
                        }
                    }
                }
                else
                {
                    // Manual mode fills only segments whose StartSlipNo is still null and keeps
                    // any value already present.
                    for (int i = 0; i < _dtSlipNo.Rows.Count; i++)
                    {
                        Data.DsSlip.usp_LastAllocationSlipNoEverySegIDRow SpRow = (_dtSlipNo.Rows[i] as Data.DsSlip.usp_LastAllocationSlipNoEverySegIDRow);
                        if (SpRow.IsStartSlipNoNull())
                        {
                            // A segment flagged AllocationSeg numbers from its highest existing
                            // slip, as in auto mode.
                            if (SpRow.AllocationSeg)
                            {
                                if (dsSlip.J仕訳Head.Where(x => x.事業区分ID == SpRow.ID && !x.Is伝票番号Null()).Any())
                                {
                                    SpRow.StartSlipNo = dsSlip.J仕訳Head.Where(x => x.事業区分ID == SpRow.ID && !x.Is伝票番号Null()).Select(x => x.伝票番号).Max() + 1;
                                }
                                else
                                {
                                    SpRow.StartSlipNo = 1;
                                }
                            }
                            else
                            {
                                // Other segments number from
                                // Configuration.RowMHoujin.AllocationMinSlipNo upward: with a
                                // minimum of 9000 and existing 120 and 9004, the next is 9005; if
                                // no slip reaches 9000, numbering starts at 9000.
                                if (dsSlip.J仕訳Head.Where(x => x.事業区分ID == SpRow.ID && !x.Is伝票番号Null() && x.伝票番号 >= Configuration.RowMHoujin.AllocationMinSlipNo).Any())
                                {
                                    SpRow.StartSlipNo = dsSlip.J仕訳Head.Where(x => x.事業区分ID == SpRow.ID && !x.Is伝票番号Null() && x.伝票番号 >= Configuration.RowMHoujin.AllocationMinSlipNo).Select(x => x.伝票番号).Max() + 1;
                                }
                                else
                                {
                                    SpRow.StartSlipNo = Configuration.RowMHoujin.AllocationMinSlipNo;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Nothing has been staged in dsSlip yet, so undoing the number table and reporting
                // is enough.
                _dtSlipNo.RejectChanges();
                Common.MessageDialog.ShowError(ex.Message);
                return false;
            }

            try
            {
                List<int> calcIds = lsIds.Select(x => x.Key).ToList();
                // count numbers created body rows across all slips of this run, giving each a
                // distinct provisional id until CreateSlipHead replaces it with its head's id.
                int count = 1;
                foreach (int calcId in calcIds)
                {
                    //対象仕訳明細
                    jSlipHeadBindingSource.Filter = "集計ID = " + calcId + " AND 事業区分ID = " + AllocationSegID.ToString() + " AND UsedSW = 1";
                    // The filter limits the walk to slips of this 集計ID in the allocating segment
                    // whose UsedSW is 1.
                    foreach (object rowObj in jSlipHeadBindingSource)
                    {
                        // Each source slip gets its own scratch dataset; constraints stay off
                        // while rows with provisional ids are added and are switched on only after
                        // CreateSlipHead has linked them to heads.
                        Data.DsSlip dsSlipIns = new Data.DsSlip();
                        Data.DsSlip.J仕訳HeadRow OrgHeadRow = ((rowObj as DataRowView).Row as Data.DsSlip.J仕訳HeadRow);
                        // K and S body rows are paired by array index below; a missing S row at
                        // the same index is passed as null.
                        Data.DsSlip.J仕訳BodyKRow[] BaseBodyKRows = OrgHeadRow.GetJ仕訳BodyKRows();
                        Data.DsSlip.J仕訳BodySRow[] BaseBodySRows = OrgHeadRow.GetJ仕訳BodySRows();
                        dsSlipIns.EnforceConstraints = false;

                        //逆仕訳伝票作成
                        CreateReverseSlip(ref dsSlipIns, OrgHeadRow, BaseBodyKRows, BaseBodySRows);

                        // For each K line a setting is looked up by its debit item first and, only
                        // if none exists, by its credit item; the side that matched decides which
                        // side CreateSlipBody replaces.
                        for (int i = 0; i < BaseBodyKRows.Length; i++)
                        {
                            bool ISDrBasedSide = true;
                            Int32 SettingID = 0;
                            bool SettingFound = false;

                            //配分条件判定(借方)
                            if (BaseBodyKRows[i].IsDrHojyoIDNull() || BaseBodyKRows[i].DrHojyoID == 0)
                            {
                                // An empty or zero debit sub-account matches any setting for the
                                // item regardless of its HojyoID; otherwise the sub-account must
                                // match as well.
                                SettingFound = dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].DrItemID).Any();
                            }
                            else
                            {
                                SettingFound = dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].DrItemID && x.HojyoID == BaseBodyKRows[i].DrHojyoID).Any();
                            }

                            if (SettingFound)
                            {
                                if (BaseBodyKRows[i].IsDrHojyoIDNull() || BaseBodyKRows[i].DrHojyoID == 0)
                                {
                                    // With several matching settings, the highest SettingID is
                                    // used.
                                    SettingID = dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].DrItemID).Max(x => x.SettingID);
                                }
                                else
                                {
                                    SettingID = dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].DrItemID && x.HojyoID == BaseBodyKRows[i].DrHojyoID).Max(x => x.SettingID);
                                }
                            }
                            else
                            {
                                //配分条件判定(貸方)
                                if (BaseBodyKRows[i].IsCrHojyoIDNull() || BaseBodyKRows[i].CrHojyoID == 0)
                                {
                                    SettingFound = dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].CrItemID).Any();
                                }
                                else
                                {
                                    SettingFound = dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].CrItemID && x.HojyoID == BaseBodyKRows[i].CrHojyoID).Any();
                                }

                                if (SettingFound)
                                {
                                    if (BaseBodyKRows[i].IsCrHojyoIDNull() || BaseBodyKRows[i].CrHojyoID == 0)
                                    {
                                        SettingID = dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].CrItemID).Max(x => x.SettingID);
                                    }
                                    else
                                    {
                                        SettingID= dsAllocation.MAllocationHead.Where(x => x.SegID == AllocationSegID && x.ItemID == BaseBodyKRows[i].CrItemID && x.HojyoID == BaseBodyKRows[i].CrHojyoID).Max(x => x.SettingID);
                                    }

                                    // Records that the credit side matched, so CreateSlipBody
                                    // replaces the credit item instead of the debit one.
                                    ISDrBasedSide = false;
                                    
                                }
                            }


                            //判定出来た場合は配分処理
                            if (SettingFound)
                            {
                                // Only the chosen setting's head is listed; its body rows give the
                                // target segment, item and percentage of each share.
                                _mAllocationHeadBindingSource.Filter = "SettingID = " + SettingID;
                                foreach (object rowObj2 in _mAllocationHeadBindingSource)
                                {
                                    Data.DsAllocation.MAllocationBodyRow[] rows = ((rowObj2 as DataRowView).Row as Data.DsAllocation.MAllocationHeadRow).GetMAllocationBodyRows();

                                    // wkm holds each share rounded down; mod gathers the
                                    // fractional parts lost by that rounding.
                                    decimal[] wkm = new decimal[rows.Length];
                                    decimal mod = 0;
                                    //最終パラでの端数(0.5 - 1.4 程度の想定)を集計
                                    for (int j = 0; j < rows.Length; j++)
                                    {
                                        // Example: 借金額 1001 split 50/50 gives 500.5 twice, so each
                                        // share floors to 500 and mod reaches 1.0.
                                        mod += (BaseBodyKRows[i].借金額 * rows[j].Allocation / 100) - Math.Floor(BaseBodyKRows[i].借金額 * rows[j].Allocation / 100);
                                        wkm[j] = Math.Floor(BaseBodyKRows[i].借金額 * rows[j].Allocation / 100);
                                    }

                                    //最終パラに端数を配分
                                    for (int j = 0; j < rows.Length; j++)
                                    {
                                        // The accumulated remainder is added to each body row
                                        // whose RoundUp is set; in the example a RoundUp second
                                        // row gets 501, so 500 + 501 = 1001.
                                        if (rows[j].RoundUp)
                                        {
                                            wkm[j] += mod;
                                        }

                                        // A share of zero creates no line, and count advances only
                                        // when a line is created.
                                        if (0 < wkm[j] || wkm[j] < 0)
                                        {
                                            //貸方科目の場合は借方からの変換によるものであり、対応する予算科目については伝票装飾画面から再取得
                                            //そのため配分先２件目以降の予算科目については不定となる可能性あり
                                            CreateSlipBody(ref dsSlipIns, rows[j], OrgHeadRow, BaseBodyKRows[i], BaseBodySRows.Length <= i ? null : BaseBodySRows[i], ISDrBasedSide, wkm[j], count);
                                            count++;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //配分設定に該当しない場合は不能ルールに基づいて仕訳作成
                                CreateNonAllocationSlip(ref dsSlipIns, OrgHeadRow, BaseBodyKRows[i], BaseBodySRows.Length <= i ? null : BaseBodySRows[i], count);
                                // Lines without any setting keep their amount and go either to the
                                // fallback segment or back to the allocating segment.
                                count++;
                            }
                        }

                        //対象集計ID範囲の仕訳明細から伝票IDの抽出
                        CreateSlipHead(ref dsSlipIns, OrgHeadRow);
                        // Turning constraints back on validates the linked rows; a violation
                        // throws into the catch below before any row of this slip reaches dsSlip.
                        dsSlipIns.EnforceConstraints = true;

                        // Copies the reversing slip and the new slips, with their bodies, into
                        // dsSlip under fresh negative ids.
                        AddData(dsSlipIns);


                        // The source slip is marked 確定 and stamped with UTC time and, when a user
                        // is logged in, that user's id.
                        OrgHeadRow.確定 = true;
                        OrgHeadRow.upd_date = DateTime.UtcNow;

                        if (Configuration.LoginUserID != null)
                        {
                            OrgHeadRow.upd_UserID = Configuration.LoginUserID.Value;
                        }

                        // Each original K row is marked deleted and an identical copy is added, so
                        // the slip's bodies then appear in dsSlip as a deleted row plus an added
                        // row with the same values.
                        foreach (Data.DsSlip.J仕訳BodyKRow row in BaseBodyKRows)
                        {
                            Data.DsSlip.J仕訳BodyKRow newrow = dsSlip.J仕訳BodyK.NewJ仕訳BodyKRow();
                            newrow.ItemArray = row.ItemArray;
                            row.Delete();
                            dsSlip.J仕訳BodyK.AddJ仕訳BodyKRow(newrow);
                        }

                        // The source slip's S rows are replaced the same way.
                        foreach (Data.DsSlip.J仕訳BodySRow row in BaseBodySRows)
                        {
                            Data.DsSlip.J仕訳BodySRow newrow = dsSlip.J仕訳BodyS.NewJ仕訳BodySRow();
                            newrow.ItemArray = row.ItemArray;
                            row.Delete();
                            dsSlip.J仕訳BodyS.AddJ仕訳BodySRow(newrow);
                        }
                    }
                    
                    //配分処理更新
                    dsAllocation.JAllocationManage.AddJAllocationManageRow(calcId, AllocationSegID, DateTime.UtcNow);
                }

                //集計ID更新
                foreach (var v in dsSlip.J仕訳Head.Where(a => a.RowState == DataRowState.Added).GroupBy(a => new { a.事業区分ID, a.集計ID }).Select(p => new { p.Key.事業区分ID, p.Key.集計ID }))
                {
                    // One J仕訳変更 row is queued for each distinct pair of 事業区分ID and 集計ID among head
                    // rows added in this run, so a pair shared by several new slips is recorded
                    // once.
                    Data.DsSlip.J仕訳変更Row newrow = dsSlip.J仕訳変更.NewJ仕訳変更Row();
                    newrow.事業区分ID = v.事業区分ID;
                    newrow.集計ID = v.集計ID;
                    dsSlip.J仕訳変更.AddJ仕訳変更Row(newrow);
                }
            }
            catch (Exception e)
            {
                // Only the number table is rolled back here; SaveData is not reached, so this
                // method saves nothing from the failed run.
                _dtSlipNo.RejectChanges();
                Common.MessageDialog.ShowError(e.Message);
                return false;
            }

            // Persisting is left to SaveData, whose result becomes this method's result.
            return SaveData();
        }

        /// <summary>
        /// Prefixes the remark with an asterisk; a 32-character remark loses its last character so
        /// the result stays 32 long, and an empty remark yields just the asterisk.
        /// </summary>
        private string GetRemarkStr(string Remark)
        {
            if (Remark.Length == 32)
            {
                return "*" + Remark.Substring(0, Remark.Length - 1);
            }

            return "*" + Remark;
        }

        /// <summary>
        /// 事業区分別科目存在判定
        /// </summary>
        /// <param name="SegID">  事業ID  </param>
        /// <param name="ItemID"> 科目ID  </param>
        /// <returns></returns>
        private bool ExistsSegKamoku(Int32 SegID, Int32 ItemID)
        {
            // True only when the segment has a row for the item with UsedSW set.
            return _dsKamoku.M事業区分別科目.Where(x => x.事業区分ID == SegID && x.ItemID == ItemID && x.UsedSW == true).Any();
        }

        /// <summary>
        /// 月次仕訳登録
        /// </summary>
        /// <param name="dsSlipIns"></param>
        private void AddData(Data.DsSlip dsSlipIns)
        {
            // Heads here are the reversing head and the heads from CreateSlipHead; their bodies
            // are found through the scratch relation, which works because CreateSlipHead gave them
            // the matching id.
            foreach (Data.DsSlip.J仕訳HeadRow objMeisaiRow in dsSlipIns.J仕訳Head.Rows)
            {
                Data.DsSlip.J仕訳BodyKRow[] arrjBodyKRow = objMeisaiRow.GetJ仕訳BodyKRows();
                Data.DsSlip.J仕訳BodySRow[] arrjBodySRow = objMeisaiRow.GetJ仕訳BodySRows();

                Data.DsSlip.J仕訳HeadRow newrow = dsSlip.J仕訳Head.NewJ仕訳HeadRow();
                newrow.ItemArray = objMeisaiRow.ItemArray;
                //伝票ID
                int SearchNo = 0;
                // SearchNo continues per segment from the highest already in dsSlip, including
                // rows added earlier in this run; a segment's first slip gets 1.
                if (dsSlip.J仕訳Head.Where(x => x.事業区分ID == newrow.事業区分ID && !x.IsSearchNoNull()).Any())
                {
                    SearchNo = dsSlip.J仕訳Head.Where(x => x.事業区分ID == newrow.事業区分ID && !x.IsSearchNoNull()).Max(x => x.SearchNo + 1);
                }
                else
                {
                    SearchNo = 1;
                }

                newrow.SearchNo = SearchNo;

                // New heads take ids below the smallest negative id already in dsSlip: -1 first,
                // then -2, -3 and so on.
                long wId = -1;
                if (dsSlip.J仕訳Head.Where(x => x.id < 0).Any())
                {
                    wId = (dsSlip.J仕訳Head.Where(x => x.id < 0).OrderBy(x => x.id).First().id - 1);
                }

                newrow.id = wId;
                dsSlip.J仕訳Head.AddJ仕訳HeadRow(newrow);

                // Bodies are re-pointed to the head's new id and have both 事業区分ID fields cleared.
                for (int i = 0; i < arrjBodyKRow.Length; i++)
                {
                    Data.DsSlip.J仕訳BodyKRow bodyrow = dsSlip.J仕訳BodyK.NewJ仕訳BodyKRow();
                    bodyrow.ItemArray = arrjBodyKRow[i].ItemArray;
                    //所属伝票ID
                    bodyrow.id = newrow.id;
                    bodyrow.Set借事業区分IDNull();
                    bodyrow.Set貸事業区分IDNull();
                    dsSlip.J仕訳BodyK.AddJ仕訳BodyKRow(bodyrow);
                }

                for (int i = 0; i < arrjBodySRow.Length; i++)
                {
                    Data.DsSlip.J仕訳BodySRow bodyrow = dsSlip.J仕訳BodyS.NewJ仕訳BodySRow();
                    bodyrow.ItemArray = arrjBodySRow[i].ItemArray;
                    bodyrow.id = newrow.id;
                    bodyrow.Set借事業区分IDNull();
                    bodyrow.Set貸事業区分IDNull();
                    dsSlip.J仕訳BodyS.AddJ仕訳BodySRow(bodyrow);
                }
            }




        }

        /// <summary>
        /// 配分不能処理時伝票作成
        /// </summary>
        /// <param name="dsSlipWk"></param>
        /// <param name="BaseHeadRow"></param>
        /// <param name="BaseBodyKRows"></param>
        /// <param name="BaseBodySRows"></param>
        /// <param name="id"></param>
        private void CreateNonAllocationSlip(ref Data.DsSlip dsSlipWk, Data.DsSlip.J仕訳HeadRow BaseHeadRow, Data.DsSlip.J仕訳BodyKRow BaseBodyKRows, Data.DsSlip.J仕訳BodySRow BaseBodySRows, int id)
        {
            // The line moves to _MoveAllocationSegID only when that segment is set and carries the
            // K row's debit and credit items, plus the S row's items whenever an S row will be
            // copied.
            bool MoveAllocationSegIDFlg = false;

            if (0 < _MoveAllocationSegID && ExistsSegKamoku(_MoveAllocationSegID, BaseBodyKRows.DrItemID) && ExistsSegKamoku(_MoveAllocationSegID, BaseBodyKRows.CrItemID))
            {
                if (BaseHeadRow.資金収支手入力 || BaseBodySRows == null)
                {
                    //仕訳明細(資金収支明細)なし、または手入力のための代入は不要

                    MoveAllocationSegIDFlg = true;
                }
                else if (ExistsSegKamoku(_MoveAllocationSegID, BaseBodySRows.DrItemID) && ExistsSegKamoku(_MoveAllocationSegID, BaseBodySRows.CrItemID))
                {
                    //指定予定単位が貸借用、またはその他収支用科目共に設定されている場合

                    MoveAllocationSegIDFlg = true;
                }
            }


            Data.DsSlip.J仕訳BodyKRow newrow = dsSlipWk.J仕訳BodyK.NewJ仕訳BodyKRow();
            newrow.ItemArray = BaseBodyKRows.ItemArray;

            // Moving writes the segment-name remark into 摘要1 and the slip-number remark into 摘要2;
            // staying writes only the slip-number remark into 摘要1.
            if (MoveAllocationSegIDFlg)
            {
                newrow.借事業区分ID = _MoveAllocationSegID;
                newrow.摘要1 = GetRemarkStr("") + (c_NON_ALLOCATION_SLIP_MOVE_REMARK1_STR.Replace("m", _AllocationSegName));
                newrow.摘要2 = GetRemarkStr("") + c_NON_ALLOCATION_SLIP_STAY_REMARK_STR.Replace("n", BaseHeadRow.伝票番号.ToString());
            }
            else
            {
                newrow.借事業区分ID = AllocationSegID;
                newrow.摘要1 = GetRemarkStr("") + c_NON_ALLOCATION_SLIP_STAY_REMARK_STR.Replace("n", BaseHeadRow.伝票番号.ToString());
            }
            // baseId keeps the copied id, the source slip's id, so CreateSlipHead groups the line
            // under that slip; id becomes the provisional count.
            newrow.baseId = newrow.id;
            newrow.id = id;

            dsSlipWk.J仕訳BodyK.AddJ仕訳BodyKRow(newrow);

            // The S row is copied only when 資金収支手入力 is false and a paired S row exists, matching
            // the condition used for the move check above.
            if (!BaseHeadRow.資金収支手入力 && BaseBodySRows != null)
            {
                Data.DsSlip.J仕訳BodySRow newrow2 = dsSlipWk.J仕訳BodyS.NewJ仕訳BodySRow();
                newrow2.ItemArray = BaseBodySRows.ItemArray;

                if (MoveAllocationSegIDFlg)
                {
                    newrow2.借事業区分ID = _MoveAllocationSegID;
                }
                else
                {
                    newrow2.借事業区分ID = AllocationSegID;
                }
                newrow2.baseId = newrow2.id;
                newrow2.id = id;

                dsSlipWk.J仕訳BodyS.AddJ仕訳BodySRow(newrow2);
            }


        }

        /// <summary>
        /// 逆仕訳伝票作成
        /// </summary>
        private void CreateReverseSlip(ref Data.DsSlip dsSlipWk, Data.DsSlip.J仕訳HeadRow BaseHeadRow, Data.DsSlip.J仕訳BodyKRow[] BaseBodyKRows, Data.DsSlip.J仕訳BodySRow[] BaseBodySRows)
        {
            // Builds the reversing copy of the source slip: same header, the next slip number of
            // its segment, and body lines with debit and credit swapped.
            Data.DsSlip.J仕訳HeadRow newrow = dsSlipWk.J仕訳Head.NewJ仕訳HeadRow();
            newrow.ItemArray = BaseHeadRow.ItemArray;
            newrow.id = BaseHeadRow.id * -1;//負の値は登録時編集用

            // Takes the segment's next number and advances it for the following head of that
            // segment; a segment missing from _dtSlipNo leaves SWk null, the next line throws, and
            // ExecMain returns false.
            Data.DsSlip.usp_LastAllocationSlipNoEverySegIDRow SWk = this._dtSlipNo.FindByID(newrow.事業区分ID);
            newrow.伝票番号 = SWk.StartSlipNo;
            SWk.StartSlipNo += 1;

            // Allocation_id links the reversing slip to its source, and CreateSlipHead's linking
            // loop compares body baseId against it.
            newrow.確定 = true;
            newrow.按分 = true;
            newrow.Allocation_id = BaseHeadRow.id;
            newrow.ReverseSlip = true;//対象伝票の複写防止ロジックを通らなくするため

            // The head's counterpart item and sub-account fields are swapped pairwise; a null
            // source field leaves the copied value on the other side unchanged.
            if (!BaseHeadRow.Is貸方用相手科目Null())
            {
                newrow.借方用相手科目 = BaseHeadRow.貸方用相手科目;
            }

            if (!BaseHeadRow.Is貸方用相手科目SNull())
            {
                newrow.借方用相手科目S = BaseHeadRow.貸方用相手科目S;
            }

            if (!BaseHeadRow.Is貸方用相手補助Null())
            {
                newrow.借方用相手補助 = BaseHeadRow.貸方用相手補助;
            }

            if (!BaseHeadRow.Is貸方用相手補助SNull())
            {
                newrow.借方用相手補助S = BaseHeadRow.貸方用相手補助S;
            }

            if (!BaseHeadRow.Is借方用相手科目Null())
            {
                newrow.貸方用相手科目 = BaseHeadRow.借方用相手科目;
            }

            if (!BaseHeadRow.Is借方用相手科目SNull())
            {
                newrow.貸方用相手科目S = BaseHeadRow.借方用相手科目S;
            }

            if (!BaseHeadRow.Is借方用相手補助Null())
            {
                newrow.貸方用相手補助 = BaseHeadRow.借方用相手補助;
            }

            if (!BaseHeadRow.Is借方用相手補助SNull())
            {
                newrow.貸方用相手補助S = BaseHeadRow.借方用相手補助S;
            }

            // ins_UserID is set only when a user is logged in.
            if (Configuration.LoginUserID != null)
            {
                newrow.ins_UserID = Configuration.LoginUserID.Value;
            }
            newrow.UsedSW = true;

            dsSlipWk.J仕訳Head.AddJ仕訳HeadRow(newrow);

            //仕訳B-K
            for (int i = 0; i < BaseBodyKRows.Length; i++)
            {
                Data.DsSlip.J仕訳BodyKRow newrow2 = dsSlipWk.J仕訳BodyK.NewJ仕訳BodyKRow();
                newrow2.ItemArray = BaseBodyKRows[i].ItemArray;
                // Body ids are negated like the head's, so the scratch relation keeps them under
                // the reversing head.
                newrow2.id = BaseBodyKRows[i].id * -1;
                // Every reversing line is assigned to the source slip's own segment.
                newrow2.借事業区分ID = newrow.事業区分ID;
                // Debit and credit items and sub-accounts swap; a null sub-account on one side
                // becomes null on the other.
                newrow2.DrItemID = BaseBodyKRows[i].CrItemID;

                if (!BaseBodyKRows[i].IsCrHojyoIDNull())
                {
                    newrow2.DrHojyoID = BaseBodyKRows[i].CrHojyoID;
                }
                else
                {
                    newrow2.SetDrHojyoIDNull();
                }

                newrow2.CrItemID = BaseBodyKRows[i].DrItemID;

                if (!BaseBodyKRows[i].IsDrHojyoIDNull())
                {
                    newrow2.CrHojyoID = BaseBodyKRows[i].DrHojyoID;
                }
                else
                {
                    newrow2.SetCrHojyoIDNull();
                }

                //逆仕訳を行う場合、消費税ID、課税区分をそのまま使えない場合があるが
                //発生元仕訳より抽出している状況。当処理により内部的な不備はでるが
                //システム利用上の問題は、運用の統制で基本的には発現しない代物
                //-----
                //そのためツメを甘くし、借貸判断(消費税ID判定)は行わずツメを切らない
                newrow2.借消費税ID = BaseBodyKRows[i].貸消費税ID;
                newrow2.貸消費税ID = BaseBodyKRows[i].借消費税ID;
                newrow2.DrInvoiceSegType = BaseBodyKRows[i].CrInvoiceSegType;
                newrow2.CrInvoiceSegType = BaseBodyKRows[i].DrInvoiceSegType;
                // Amounts are kept as copied; swapping the sides is what reverses the entry.
                newrow2.摘要1 = GetRemarkStr("") + c_REVERSE_SLIP_REMARK_STR.Replace("n", BaseHeadRow.伝票番号.ToString());
                dsSlipWk.J仕訳BodyK.AddJ仕訳BodyKRow(newrow2);
            }

            //仕訳Sをコピー
            for (int i = 0; i < BaseBodySRows.Length; i++)
            {
                // S rows are reversed the same way, without the tax and invoice fields.
                Data.DsSlip.J仕訳BodySRow newrow2 = dsSlipWk.J仕訳BodyS.NewJ仕訳BodySRow();
                newrow2.ItemArray = BaseBodySRows[i].ItemArray;

                newrow2.id = BaseBodySRows[i].id * -1;

                newrow2.借事業区分ID = newrow.事業区分ID;
                newrow2.DrItemID = BaseBodySRows[i].CrItemID;

                if (!BaseBodySRows[i].IsCrHojyoIDNull())
                {
                    newrow2.DrHojyoID = BaseBodySRows[i].CrHojyoID;
                }
                else
                {
                    newrow2.SetDrHojyoIDNull();
                }

                newrow2.CrItemID = BaseBodySRows[i].DrItemID;

                if (!BaseBodySRows[i].IsDrHojyoIDNull())
                {
                    newrow2.CrHojyoID = BaseBodySRows[i].DrHojyoID;
                }
                else
                {
                    newrow2.SetCrHojyoIDNull();
                }

                newrow2.摘要1 = GetRemarkStr("") + c_REVERSE_SLIP_REMARK_STR.Replace("n", BaseHeadRow.伝票番号.ToString());
                dsSlipWk.J仕訳BodyS.AddJ仕訳BodySRow(newrow2);
            }
        }

        private void CreateSlipBody(ref Data.DsSlip dsSlipIns, Data.DsAllocation.MAllocationBodyRow MAllocationBodyRow, Data.DsSlip.J仕訳HeadRow BaseHeadRow, Data.DsSlip.J仕訳BodyKRow BaseBodyKRow, Data.DsSlip.J仕訳BodySRow BaseBodySRow, bool IsDr, decimal Mny, int id)
        {
            // Builds one allocated share: a copy of the source K line with both amounts set to
            // Mny, the target segment, and the matched side's item and sub-account replaced by the
            // setting's target.
            Data.DsSlip.J仕訳BodyKRow newrow = dsSlipIns.J仕訳BodyK.NewJ仕訳BodyKRow();
            newrow.ItemArray = BaseBodyKRow.ItemArray;
            // baseId keeps the source slip id for grouping in CreateSlipHead; id is the
            // provisional count.
            newrow.baseId = newrow.id;
            newrow.id = id;
            newrow.借事業区分ID = MAllocationBodyRow.AllocationSegID;

            newrow.借金額 = Mny;
            newrow.貸金額 = Mny;

            newrow.摘要1 = GetRemarkStr(BaseBodyKRow.摘要1);

            // Only the side whose setting matched is replaced; the other keeps the source item and
            // sub-account.
            if (IsDr)
            {
                newrow.DrItemID = MAllocationBodyRow.AllocationItemID;
                if (!MAllocationBodyRow.IsAllocationHojyoIDNull())
                {
                    newrow.DrHojyoID = MAllocationBodyRow.AllocationHojyoID;
                }
                else
                {
                    newrow.SetDrHojyoIDNull();
                }
            }
            else
            {
                newrow.CrItemID = MAllocationBodyRow.AllocationItemID;
                if (!MAllocationBodyRow.IsAllocationHojyoIDNull())
                {
                    newrow.CrHojyoID = MAllocationBodyRow.AllocationHojyoID;
                }
                else
                {
                    newrow.SetCrHojyoIDNull();
                }
            }

            dsSlipIns.J仕訳BodyK.AddJ仕訳BodyKRow(newrow);


            //月次仕訳Sの項目を月次仕訳Kと整合
            if (!BaseHeadRow.資金収支手入力 && BaseBodySRow != null)
            {
                // The paired S row gets the same segment and amount, but its item comes from the
                // target item's DrCFItemID or CrCFItemID in M科目 rather than from the setting.
                Data.DsSlip.J仕訳BodySRow newrow2 = dsSlipIns.J仕訳BodyS.NewJ仕訳BodySRow();
                newrow2.ItemArray = BaseBodySRow.ItemArray;
                newrow2.baseId = newrow2.id;
                newrow2.id = id;
                newrow2.借事業区分ID = MAllocationBodyRow.AllocationSegID;

                newrow2.借金額 = Mny;
                newrow2.貸金額 = Mny;

                if (IsDr)
                {
                    //借方科目の場合

                    //借方科目のためそのまま発生時収支に紐づく科目
                    if (_dsKamoku.M科目.Where(x => x.ItemID == MAllocationBodyRow.AllocationItemID && !x.IsDrCFItemIDNull()).Any())
                    {
                        // The first M科目 row for the target item supplies the paired item.
                        Int32 cfKamoku = _dsKamoku.M科目.Where(x => x.ItemID == MAllocationBodyRow.AllocationItemID).First().DrCFItemID;
                        newrow2.DrItemID = cfKamoku;
                        if (!MAllocationBodyRow.IsAllocationHojyoIDNull())
                        {
                            // With a target sub-account, the S sub-account is the M補助 row under
                            // the paired item with the same HojyoCD; if none exists, an exception
                            // names the paired item's 入力ID and 科目表示用.
                            if (_dsKamoku.M補助.Where(x => x.ItemID == cfKamoku && x.HojyoCD == MAllocationBodyRow.HojyoCD).Any())
                            {
                                newrow2.DrHojyoID = (_dsKamoku.M補助.Where(x => x.ItemID == cfKamoku && x.HojyoCD == MAllocationBodyRow.HojyoCD).First().HojyoID);
                            }
                            else
                            {
                                var vM = _dsKamoku.M科目.Where(x => x.ItemID == cfKamoku).First();
                                throw new Exception(vM.入力ID + ":" + vM.科目表示用 + "\r\nの補助科目が未設定です。");
                            }
                        }
                        else
                        {
                            newrow2.SetDrHojyoIDNull();
                        }
                    }
                    else
                    {
                        // A target item without a DrCFItemID throws; ExecMain catches it, shows
                        // the message and returns false.
                        var vM = _dsKamoku.M科目.Where(x => x.ItemID == MAllocationBodyRow.AllocationItemID).First();
                        throw new Exception(vM.入力ID + ":" + vM.科目表示用 + "\r\nに対応する借方発生時収支科目が未設定です。");
                    }
                }
                else
                {
                    //貸方科目の場合

                    //貸方科目のため発生時収支に紐づく科目を確認し、その貸方側に紐づく科目
                    if (_dsKamoku.M科目.Where(x => x.ItemID == MAllocationBodyRow.AllocationItemID && !x.IsCrCFItemIDNull()).Any())
                    {
                        Int32 cfKamoku = _dsKamoku.M科目.Where(x => x.ItemID == MAllocationBodyRow.AllocationItemID).First().CrCFItemID;
                        newrow2.CrItemID = cfKamoku;
                        if (!MAllocationBodyRow.IsAllocationHojyoIDNull())
                        {
                            if (_dsKamoku.M補助.Where(x => x.ItemID == cfKamoku && x.HojyoCD == MAllocationBodyRow.HojyoCD).Any())
                            {
                                newrow2.CrHojyoID = (_dsKamoku.M補助.Where(x => x.ItemID == cfKamoku && x.HojyoCD == MAllocationBodyRow.HojyoCD).First().HojyoID);
                            }
                            else
                            {
                                var vM = _dsKamoku.M科目.Where(x => x.ItemID == cfKamoku).First();
                                throw new Exception(vM.入力ID + ":" + vM.科目表示用 + "\r\nの補助科目が未設定です。");
                            }
                        }
                        else
                        {
                            newrow2.SetCrHojyoIDNull();
                        }
                    }
                    else
                    {
                        // Same failure for the credit side, with the message built from the
                        // largest 入力ID and 科目表示用 among the item's rows.
                        var vM = _dsKamoku.M科目.Where(x => x.ItemID == MAllocationBodyRow.AllocationItemID).Max(x => x.入力ID);
                        var vM1 = _dsKamoku.M科目.Where(x => x.ItemID == MAllocationBodyRow.AllocationItemID).Max(x => x.科目表示用);
                        throw new Exception(vM + ":" + vM1 + "\r\nに対応する貸方発生時収支科目が未設定です。");
                    }
                }

                // The S remark is re-prefixed only when the source has one; otherwise the copied
                // null stays.
                if (!BaseBodySRow.Is摘要1Null())
                {
                    newrow2.摘要1 = GetRemarkStr(BaseBodySRow.摘要1);
                }
                dsSlipIns.J仕訳BodyS.AddJ仕訳BodySRow(newrow2);
            }
        }

        /// <summary>
        /// Creates one new head per distinct pair of baseId and 借事業区分ID among the scratch K rows,
        /// then points each scratch body at its head.
        /// </summary>
        private void CreateSlipHead(ref Data.DsSlip dsSlipIns, Data.DsSlip.J仕訳HeadRow BaseHeadRow)
        {
            //新規伝票番号を納める行を用意する必要があるか抽出
            foreach (var rr in dsSlipIns.J仕訳BodyK.Where(x => !x.IsbaseIdNull() && (x.baseId == BaseHeadRow.id || x.baseId == 0)).GroupBy(x => new { x.baseId, x.借事業区分ID }).Select(p => new { p.Key.baseId, p.Key.借事業区分ID }))
            {
                // Groups cover K rows whose baseId equals the source slip id or is 0; each new
                // header starts as a copy of the source slip's header.
                Data.DsSlip.J仕訳HeadRow newrow = dsSlipIns.J仕訳Head.NewJ仕訳HeadRow();
                newrow.ItemArray = BaseHeadRow.ItemArray;

                // Positive ids count up from 1 inside the scratch set, e.g. 1, 2, 3 for three
                // groups, ignoring the reversing head's negative id; AddData replaces them later.
                long wId = 1;
                if (dsSlipIns.J仕訳Head.Where(x => 0 < x.id).Any())
                {
                    wId = (dsSlipIns.J仕訳Head.Where(x => 0 < x.id).OrderBy(x => x.id).Last().id + 1);
                }
                newrow.id = wId;

                //伝票ID
                Int32 SearchNo = 1;
                // This SearchNo comes from dsSlip; AddData recomputes it when the head is copied
                // there.
                if (dsSlip.J仕訳Head.Where(x => x.事業区分ID == rr.借事業区分ID && !x.IsSearchNoNull()).Any())
                {
                    SearchNo = dsSlip.J仕訳Head.Where(x => x.事業区分ID == rr.借事業区分ID && !x.IsSearchNoNull()).Max(x => x.SearchNo + 1);
                }

                newrow.SearchNo = SearchNo;

                // Takes and advances the target segment's next slip number, as CreateReverseSlip
                // does.
                Data.DsSlip.usp_LastAllocationSlipNoEverySegIDRow SWk = this._dtSlipNo.FindByID(rr.借事業区分ID);
                newrow.伝票番号 = SWk.StartSlipNo;
                SWk.StartSlipNo += 1;

                newrow.事業区分ID = rr.借事業区分ID;

                // Line counts are the numbers of K and S rows in the group, matched by baseId and
                // 借事業区分ID.
                newrow.明細行数K = dsSlipIns.J仕訳BodyK.Where(x => !x.IsbaseIdNull() && x.baseId == rr.baseId && x.借事業区分ID == rr.借事業区分ID).Count();
                newrow.明細行数S = dsSlipIns.J仕訳BodyS.Where(x => !x.IsbaseIdNull() && x.baseId == rr.baseId && x.借事業区分ID == rr.借事業区分ID).Count();

                newrow.確定 = true;
                // 按分 is false only for a group whose baseId is 0.
                newrow.按分 = (rr.baseId != 0);
                // Allocation_id is the source slip id, which the linking loop compares with each
                // body's baseId.
                newrow.Allocation_id = BaseHeadRow.id;

                if (Configuration.LoginUserID != null) { newrow.ins_UserID = Configuration.LoginUserID.Value; }
                newrow.UsedSW = true;

                dsSlipIns.J仕訳Head.AddJ仕訳HeadRow(newrow);

            }

            //新規伝票番号を納める行を設定
            foreach (var rr in dsSlipIns.J仕訳Head)
            {
                // A body whose 借事業区分ID equals a head's 事業区分ID and whose baseId equals that head's
                // Allocation_id takes the head's id; heads are visited in insertion order, so when
                // the reversing head and a new head both match, the later new head's id is kept.
                foreach (var rr2 in dsSlipIns.J仕訳BodyK.Where(x => !x.IsbaseIdNull()))
                {
                    if (rr.事業区分ID == rr2.借事業区分ID && rr.Allocation_id == rr2.baseId)
                    {
                        rr2.id = rr.id;
                    }
                }
                foreach (var rr2 in dsSlipIns.J仕訳BodyS.Where(x => !x.IsbaseIdNull()))
                {
                    if (rr.事業区分ID == rr2.借事業区分ID && rr.Allocation_id == rr2.baseId)
                    {
                        rr2.id = rr.id;
                    }
                }
            }
        }

    }

}
