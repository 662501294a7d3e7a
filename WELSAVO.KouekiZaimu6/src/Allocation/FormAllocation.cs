/*
 * Runs a multi-step allocation wizard: choose the allocation segment, then the months, then how
 * unrated lines are handled, then how slip numbers are chosen, then confirm and run.
 * `AlterProcess` moves between the steps of `ExecProcess`. It calls `Check` before any state
 * changes, so a failed check leaves the current page shown. The form field `dsAllocation` holds
 * allocation states and the allocation master, and `dsSlip` holds the per-segment start slip
 * numbers that the user edits in `gcMultiRowSegSlip`. `Exec` repeats the journal and debit/credit
 * checks before it hands everything to `SlipAllocationExec` inside a waiting dialog. Use flags are
 * raised on open and before each run, and released on close and after each run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Allocation
{
    /// <summary>
    /// 10_12 配分処理
    /// </summary>
    public partial class FormAllocation : FormAllocationBase
    {
        #region 内部定数
        /// <summary>
        /// Names of other processes whose use flags `InitializeForm` raises together with this one;
        /// `FormAllocation_FormClosing` passes the same array to `FncZ.UseFlgOffZ` when it is not
        /// null.
        /// </summary>
        private string[] _ControlProcName; 	// 終了時にフラグを降ろす制御処理名

        /// <summary>
        /// Checkbox cell in the slip-number grid that marks a row as an allocation segment;
        /// `ReLoad` hides every row where it is true, so only possible destination segments can be
        /// edited.
        /// </summary>
        private const string CELL_ALLOCATIONSEG = "checkBoxCellAllocationSeg";
        /// <summary>
        /// Combo cell in the slip-number template; `InitializeMultiRow` binds it to `QMasSubSegDsp`
        /// so the stored segment ID is shown by its name.
        /// </summary>
        private const string CELL_SEG = "comboBoxCellSeg";
        /// <summary>
        /// Number cell in the slip-number template, bound to `StartSlipNo`; `Check` and
        /// `CheckSlipNo` read it when manual numbering is chosen.
        /// </summary>
        private const string CELL_ALLOCATION = "gcNumberCellAllocation";
        #endregion

        #region 画面処理
        /// <summary>
        /// 実行中処理を表します。
        /// </summary>
        private ExecProcess _ExecProcess { get; set; } = ExecProcess.StartPage;
        /// <summary>
        /// 各処理の種類を表します。
        /// </summary>
        private enum ExecProcess
        {
            /// <summary>
            /// Member order is the wizard order, because the Prev and Next buttons step by
            /// subtracting or adding one to the current value, and `buttonCancel_Click` compares
            /// against `StartPage`.
            /// </summary>
            StartPage,				// 開始ページ
            SegSelect,				// 区分選択
            MonthSelect,			// 集計指定
            OptionSelect1,			// オプション指定１
            OptionSelect2,			// オプション指定２
            EndPage,				// 終了ページ
        }
        #endregion

        #region コンストラクター
        /// <summary>
        /// 引数のないコンストラクターは使用しません。
        /// </summary>
        public FormAllocation(string stProc)
            :base(stProc)
        {
            // The base class receives `stProc`; `InitializeForm` later uses `ProcName` for the
            // use-flag calls.
            InitializeComponent();
        }
        #endregion

        #region 各種イベント
        /// <summary>
        /// `radioButtonAuto` and `radioButtonManual` are a pair, and both handlers fire on a
        /// switch. The slip-number grid and its help label are shown only while manual numbering is
        /// selected.
        /// </summary>
        private void radioButtonAuto_CheckedChanged(object sender, EventArgs e)
        {
            gcMultiRowSegSlip.Visible = !radioButtonAuto.Checked;
            labelManualNo.Visible = !radioButtonAuto.Checked;
        }
        private void radioButtonManual_CheckedChanged(object sender, EventArgs e)
        {
            gcMultiRowSegSlip.Visible = radioButtonManual.Checked;
            labelManualNo.Visible = radioButtonManual.Checked;
        }
        /// <summary>
        /// The destination segment combo is visible only when unrated lines are to be moved rather
        /// than kept in the allocation segment.
        /// </summary>
        private void radioButtonSave_CheckedChanged(object sender, EventArgs e)
        {
            ucComboSubSegAllocationOp.Visible = !radioButtonSave.Checked;
        }
        private void radioButtonMove_CheckedChanged(object sender, EventArgs e)
        {
            ucComboSubSegAllocationOp.Visible = radioButtonMove.Checked;
        }

        private void buttonPrev_Click(object sender, EventArgs e)
        {
            // AlterProcess is called with the previous step. The result cannot go below
            // `StartPage`, because `AlterProcess` disables Prev on the start page.
            AlterProcess(_ExecProcess - 1);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // The step after the current one is requested. `AlterProcess` runs `Check` on that
            // target first, and it disables Next on `EndPage`, so the value never passes the last
            // member.
            AlterProcess(_ExecProcess + 1);
        }

        private void buttonEnter_Click(object sender, EventArgs e)
        {
            // The wizard returns to the start page only when allocation ran. Arriving from
            // `EndPage` makes that reload silent, and if no month can still be allocated, the form
            // closes without a message.
            if (Exec())
            {
                MessageDialog.ShowInformation("処理が終了しました。");
                AlterProcess(ExecProcess.StartPage);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Outside the start page, the user must confirm that the settings are discarded. On
            // the start page, Cancel does nothing.
            if (ExecProcess.StartPage < _ExecProcess &&
                MessageDialog.ShowQuestion("今まで設定した内容を破棄し、処理を中止します。\n宜しいですか？"))
            {
                AlterProcess(ExecProcess.StartPage);
            }
        }

        private void buttonEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 抽象メソッド
        private void FormAllocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Null only when the form closes before `InitializeForm` has assigned the array.
            if (_ControlProcName != null)
            {
                FncZ.UseFlgOffZ(_ControlProcName);
            }
        }
        #endregion

        #region protectedメソッド
        protected override void Fill()
        {
            // Reloading is skipped when the chosen allocation segment equals the cached
            // `FilterSegID`. Going forward twice with the same segment therefore keeps the user's
            // month ticks.
            if ((int)ucComboSubSegAllocation1.SelectedValue == FilterSegID)
            {
                return;
            }
            base.Fill();
            FilterSegID = (int)ucComboSubSegAllocation1.SelectedValue;
            // Each row is reset to enabled and unticked, then disabled according to its state. Per
            // the inline comments, state 2 is partly done and state 0 is not possible, and both
            // become unselectable.
            for (int i = 0; i < gcMultiRow.RowCount; i++)
            {
                gcMultiRow.Rows[i].Cells[CELL_SELECT].Enabled = true;	// いったん選択できるようにし
                gcMultiRow.Rows[i].Cells[CELL_SELECT].Value = false;	// いったん選択の解除をする

                // A null calc ID is treated as 0 before the month-lock lookup.
                bool res = Configuration.IsLockMonth(Nz.Replace(gcMultiRow.Rows[i].Cells["labelCellCalcID"].Value, 0).ToInt32());
                if ((Int32)gcMultiRow.Rows[i].Cells[CELL_STATE].Value == 2 ||		// 一部処理済
                    (Int32)gcMultiRow.Rows[i].Cells[CELL_STATE].Value == 0)			// 処理不可はもちろん選択不可
                {
                    gcMultiRow.Rows[i].Cells[CELL_SELECT].Enabled = false;
                }
                else if (res)													// ロック月不可
                {
                    gcMultiRow.Rows[i].Cells[CELL_SELECT].Enabled = false;
                    // A locked month is not only disabled. Its state cell is also rewritten to 3,
                    // so the grid shows it as currently impossible.
                    gcMultiRow.Rows[i].Cells[CELL_STATE].Value = 3;// 現在処理不可に更新	
                }
            }
        }

        protected override void ReLoad(Boolean Silent)
        {
            // When no row has `AllocationState` equal to 1, the form closes. A message is shown
            // only when `Silent` is false. The slip-number table is filled after this check either
            // way.
            base.ReLoad(Silent);

            // 実行対象が存在しない場合
            if (dsAllocation.usp_AllocationStateEverySeg.Where(x => x.AllocationState == 1).Any() == false)
            {
                if (Silent == false)
                {
                    MessageDialog.ShowInformation("実行可能なデータは存在しません。");
                }
                // Close does not return here, so the slip-number fill and row hiding below still
                // run on this call.
                this.Close();
            }

            // 科目ごとの最大伝票
            usp_LastAllocationSlipNoEverySegIDTableAdapter.Fill(dsSlip.usp_LastAllocationSlipNoEverySegID, Configuration.Year);

            // 配分部門の行を非表示にする
            foreach (var row in gcMultiRowSegSlip.Rows)
            {
                // `Convert.ToBoolean` treats a null or DBNull cell as false, so such rows stay
                // visible.
                if (System.Convert.ToBoolean(row.Cells[CELL_ALLOCATIONSEG].Value))
                {
                    row.Visible = false;
                }
            }
        }

        protected override void InitializeForm()
        {
            // The use flags of these processes are raised as a group before anything else. If that
            // fails, the form closes. Because the array is already assigned,
            // `FormAllocation_FormClosing` passes it to `UseFlgOffZ` on every close after this
            // point.
            _ControlProcName = new string[] { "配分率設定", 
                                              "科目メンテナンス",
                                              "区分メンテナンス" };
            // The later exits (locked year, no allocation segment, empty allocation master) also
            // close the form. They happen after the flags are raised, and the closing handler
            // releases them.
            if (!FncZ.UseFlgOnZ(ProcName, _ControlProcName))
            {
                this.Close();
                return;
            }
            base.InitializeForm();

            // 決算ロック年度チェック
            if (Configuration.IsLockYear(false))
            {
                // A year-end lock stops the whole process before any panel is laid out.
                MessageDialog.ShowInformation("ロックされているため、この処理は実行できません。");
                this.Close();
                return;
            }

            // 配分部門が存在しない場合、処理を抜ける
            if (ucComboSubSegAllocation1.Items.Count == 0)
            {
                // An empty allocation-segment combo means `SegSelect` would have nothing to
                // choose, so the process stops here.
                MessageDialog.ShowInformation("配分部門が存在しない為、この処理は実行できません。");
                this.Close();
                return;
            }

            // SplitContainerの移動を不可にする
            splitContainerSummary.IsSplitterFixed = true;

            // 月を画面に表示する
            gcTextBoxSummary.Dock = DockStyle.Fill;
            gcTextBoxSummary.Multiline = true;
            gcTextBoxSummary.ForeColor = Color.Red;
            gcTextBoxSummary.ReadOnly = true;
            gcTextBoxSummary.ScrollBarMode = GrapeCity.Win.Editors.ScrollBarMode.Fixed;
            gcTextBoxSummary.ScrollBars = ScrollBars.Vertical;

            // パネルのドッキング
            groupBoxNonAllocation.Dock = DockStyle.Top;
            groupBoxSlipNoOp.Dock = DockStyle.Top;
            panelStart.Dock = DockStyle.Fill;
            panel1.Dock = DockStyle.Fill;
            panelOption1.Dock = DockStyle.Fill;
            panelOption2.Dock = DockStyle.Fill;

            // The `*` placeholders in the help text become the configured minimum allocation slip
            // number. The same value is the lower bound of the grid validator and of `Check` at
            // `EndPage`.
            labelManualNo.Text = labelManualNo.Text.Replace("*", Configuration.RowMHoujin.AllocationMinSlipNo.ToString());

            // The allocation master for the current year is loaded once. `Check`, `CheckDrCr` and
            // `CheckSlipNo` all query this table in memory later, so an empty result stops the
            // form.
            mAllocationHeadTableAdapter.Fill(dsAllocation.MAllocationHead, Configuration.Year);
            if (dsAllocation.MAllocationHead.Rows.Count == 0)
            {
                MessageDialog.ShowInformation("配分マスタが未設定です。\n先にマスタの設定を行って下さい。");
                this.Close();
                return;
            }

            // This is the first call, with `_ExecProcess` still at its initial `StartPage`, so
            // `AlterProcess` reloads non-silently and reports when nothing can be run.
            AlterProcess(ExecProcess.StartPage);
        }

        protected override void InitializeMultiRow()
        {
            // bindingsourceにdatasourceをセットする
            base.InitializeMultiRow();
            // The month grid is rebound to the per-segment allocation state table. `Check` and
            // `ReLoad` filter that table by `SegID` and `AllocationState`.
            gcMultiRow.DataSource = uspAllocationStateEverySegBindingSource;

            #region 伝票番号設定パネル
            // Enter is remapped to move to the next cell, so typing start numbers walks across the
            // grid.
            gcMultiRowSegSlip.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRowSegSlip.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, Keys.Return);
            gcMultiRowSegSlip.AllowUserToResize = false;
            gcMultiRowSegSlip.MultiSelect = false;
            gcMultiRowSegSlip.SplitMode = SplitMode.None;
            gcMultiRowSegSlip.ScrollBars = ScrollBars.Vertical;
            gcMultiRowSegSlip.AllowUserToAddRows = false;
            gcMultiRowSegSlip.AllowUserToDeleteRows = false;
            gcMultiRowSegSlip.HideSelection = true;
            

            #region セルテンプレートの雛形を作成
            // The segment display table must be filled before the combo binds to it. `CheckSlipNo`
            // also uses `FindByID` on it to name the segment in its duplicate message.
            qMasSubSegDspTableAdapter.Fill(dsSeg.QMasSubSegDsp);

            GrapeCity.Win.MultiRow.Template RsTemplateTmp = gcMultiRowSegSlip.Template;
            GrapeCity.Win.MultiRow.ComboBoxCell combo = RsTemplateTmp.Row.Cells[CELL_SEG] as GrapeCity.Win.MultiRow.ComboBoxCell;
            combo.DisplayMember = "名称";
            combo.ValueMember = "ID";
            // Combo cells show `名称` and store `ID`.
            combo.DataSource = dsSeg.QMasSubSegDsp;

            combo.ShowDropDownButton = CellButtonVisibility.ShowForCurrentCell;


            GrapeCity.Win.MultiRow.InputMan.GcNumberCell number = RsTemplateTmp.Row.Cells[CELL_ALLOCATION] as GrapeCity.Win.MultiRow.InputMan.GcNumberCell;
            number.Style.BackColor = WELSAVO.KouekiZaimu6.Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
            // Because deleting to null is allowed, a blank cell stays DBNull. `Check` skips such
            // rows, and `CheckSlipNo` skips rows whose `StartSlipNo` is null. The help label says
            // these start from the current maximum plus one.
            number.AllowDeleteToNull = true;
            number.DataField = "StartSlipNo";
            number.DropDown.AllowDrop = false;
            number.HighlightText = true;
            number.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            number.Spin.AllowSpin = false;
            number.ExitOnArrowKey = true;

            // The first validator and its first action on the template cell are assumed to be a
            // `RangeValidator` and an `IconNotify`. The minimum is the configured allocation
            // minimum, and no maximum is set here; `Check` applies its own upper limit.
            GrapeCity.Win.MultiRow.RangeValidator rv = number.Validators[0] as GrapeCity.Win.MultiRow.RangeValidator;
            rv.MinValue = Configuration.RowMHoujin.AllocationMinSlipNo;
            rv.MaxValue = null;
            (rv.Actions[0] as GrapeCity.Win.MultiRow.IconNotify).IconTip = Configuration.RowMHoujin.AllocationMinSlipNo + "以上の番号を入力して下さい。";

            // MultiRowのテンプレートに指定
            gcMultiRowSegSlip.Template = RsTemplateTmp;
            #endregion
            #endregion
        }
        #endregion

        #region privateメソッド

        /// <summary>
        /// 画面の表示制御処理
        /// </summary>
        private void AlterProcess(ExecProcess Proc)
        {
            // Nextボタンのチェック処理
            if (!Check(Proc)) return;

            // The validation for the target step has already passed by this point. Every panel is
            // now hidden and every button enabled, and the switch below turns on only what the
            // target step needs.
            panelStart.Visible = false;
            panel1.Visible = false;
            panelSelectMonth.Visible = false;
            panelEnter.Visible = false;
            panelOption1.Visible = false;
            panelOption2.Visible = false;

            buttonPrev.Enabled = true;
            buttonNext.Enabled = true;
            buttonEnter.Enabled = true;
            buttonEnd.Enabled = true;
            buttonCancel.Enabled = true;

            labelSegSelect.Font = new Font(labelSegSelect.Font, FontStyle.Regular);
            labelSelectData.Font = new Font(labelSelectData.Font, FontStyle.Regular);
            labelEnter.Font = new Font(labelEnter.Font, FontStyle.Regular);
            labelSelectOption1.Font = new Font(labelSelectOption1.Font, FontStyle.Regular);
            labelSelectOption2.Font = new Font(labelSelectOption2.Font, FontStyle.Regular);

            labelSegSelect.ForeColor = Color.Black;
            labelSelectData.ForeColor = Color.Black;
            labelEnter.ForeColor = Color.Black;
            labelSelectOption1.ForeColor = Color.Black;
            labelSelectOption2.ForeColor = Color.Black;

            // Any list of slip numbers that `CheckDrCr` left in the summary box is cleared on
            // every page change.
            gcTextBoxSummary.Text = "";

            switch (Proc)
            {
                case ExecProcess.StartPage:
                    buttonEnter.Enabled = false;
                    buttonPrev.Enabled = false;
                    buttonCancel.Enabled = false;

                    panelStart.Visible = true;
                    // Setting both radio defaults here triggers their CheckedChanged handlers. The
                    // slip grid and the destination combo are hidden for each new run.
                    radioButtonAuto.Checked = true;
                    radioButtonSave.Checked = true;

                    // Silent is false only when the wizard is already on the start page. That is
                    // the first load from `InitializeForm`; a return after Cancel or after
                    // execution is silent.
                    ReLoad(_ExecProcess == ExecProcess.StartPage ? false : true);
                    break;
                case ExecProcess.SegSelect:
                    buttonEnter.Enabled = false;
                    buttonEnd.Enabled = false;

                    labelSegSelect.Font = new Font(labelSegSelect.Font, FontStyle.Bold);
                    labelSegSelect.ForeColor = Color.Red;

                    panel1.Visible = true;
                    break;
                case ExecProcess.MonthSelect:
                    buttonEnter.Enabled = false;
                    buttonEnd.Enabled = false;

                    labelSelectData.Font = new Font(labelSelectData.Font, FontStyle.Bold);
                    labelSelectData.ForeColor = Color.Red;

                    panelSelectMonth.Visible = true;

                    // Selecting row 0 assumes the month grid has at least one row.
                    gcMultiRow.Rows[0].Selected = true;

                    // `Fill` runs only when arriving from `SegSelect`. Coming back from
                    // `OptionSelect1` keeps the months the user has already ticked.
                    if (_ExecProcess == ExecProcess.SegSelect)
                    {
                        Fill();
                    }
                    break;
                case ExecProcess.OptionSelect1:
                    buttonEnter.Enabled = false;
                    buttonEnd.Enabled = false;

                    labelSelectOption1.Font = new Font(labelSelectOption1.Font, FontStyle.Bold);
                    labelSelectOption1.ForeColor = Color.Red;

                    panelOption1.Visible = true;
                    break;
                case ExecProcess.OptionSelect2:
                    buttonEnter.Enabled = false;
                    buttonEnd.Enabled = false;

                    labelSelectOption2.Font = new Font(labelSelectOption2.Font, FontStyle.Bold);
                    labelSelectOption2.ForeColor = Color.Red;

                    panelOption2.Visible = true;
                    break;
                case ExecProcess.EndPage:
                    buttonNext.Enabled = false;
                    buttonEnd.Enabled = false;

                    labelEnter.Font = new Font(labelEnter.Font, FontStyle.Bold);
                    labelEnter.ForeColor = Color.Red;

                    panelEnter.Visible = true;
                    // The confirmation text is built from the current control texts. It names the
                    // segment, the month span, the handling of unrated lines with its destination,
                    // and the numbering mode.
                    gcTextBoxExecGuide.Text = "【配分事業】" + Environment.NewLine;
                    gcTextBoxExecGuide.Text += "　" + ucComboSubSegAllocation1.Text + Environment.NewLine + Environment.NewLine;
                    gcTextBoxExecGuide.Text += "【実行月】" + Environment.NewLine;

                    // The list is non-empty here because `Check` refuses to leave `MonthSelect`
                    // for `OptionSelect1` without a ticked month. With two or more months the text
                    // shows first to last, for example 4月～6月; with one month it shows that month
                    // alone.
                    var selected_ids = GetSelectedCalcIDs();
                    if (1 < selected_ids.Count)
                    {
                        gcTextBoxExecGuide.Text += " " + selected_ids.First().Value + "～" + selected_ids.Last().Value;
                    }
                    else
                    {
                        gcTextBoxExecGuide.Text += "　" + selected_ids.Min(x => x.Value);
                    }
                    gcTextBoxExecGuide.Text += Environment.NewLine + Environment.NewLine;
                    gcTextBoxExecGuide.Text += "【オプション指定】" + Environment.NewLine;
                    gcTextBoxExecGuide.Text += "　[" + groupBoxNonAllocation.Text + "]" + Environment.NewLine;
                    // The destination segment is listed only for the move option.
                    if (radioButtonSave.Checked)
                    {
                        gcTextBoxExecGuide.Text += "　　" + radioButtonSave.Text;
                    }
                    else
                    {
                        gcTextBoxExecGuide.Text += "　　" + radioButtonMove.Text + Environment.NewLine;
                        gcTextBoxExecGuide.Text += "　　（移動先：" + ucComboSubSegAllocationOp.Text + "）" + Environment.NewLine;
                    }

                    gcTextBoxExecGuide.Text += Environment.NewLine + Environment.NewLine;
                    gcTextBoxExecGuide.Text += "　[" + groupBoxSlipNoOp.Text + "]" + Environment.NewLine;

                    if (radioButtonManual.Checked)
                    {
                        gcTextBoxExecGuide.Text += "　　" + radioButtonManual.Text;
                    }
                    else
                    {
                        gcTextBoxExecGuide.Text += "　　" + radioButtonAuto.Text;
                    }
                    break;
            }

            // The current step is recorded last, so the ReLoad call above still sees the step the
            // wizard is leaving.
            _ExecProcess = Proc;

        }

        /// <summary>
        /// nextボタンのチェック処理
        /// </summary>
        private Boolean Check(ExecProcess NextProc)
        {
            // Only moves into `MonthSelect`, `OptionSelect1` and `EndPage` are validated. Each
            // failure shows its own message and returns false, and `AlterProcess` then changes
            // nothing.
            switch (NextProc)
            {
                case ExecProcess.MonthSelect:
                    {
                        // The chosen segment needs at least one month in state 1 and at least one
                        // allocation master row. Otherwise there is no month to pick or no rate to
                        // apply.
                        if (dsAllocation.usp_AllocationStateEverySeg
                            .Where(x => x.SegID == (int)ucComboSubSegAllocation1.SelectedValue
                                        && x.AllocationState == 1).Any() == false)
                        {
                            MessageDialog.ShowExclamation("指定した事業で配分処理を行える月はありません。");
                            return false;
                        }

                        // 配分率情報チェック
                        if (dsAllocation.MAllocationHead.Where(x => x.SegID == (int)ucComboSubSegAllocation1.SelectedValue).Count() == 0)
                        {
                            MessageDialog.ShowInformation("指定した事業は配分率が未設定です。");
                            return false;
                        }
                    }
                    break;
                case ExecProcess.OptionSelect1:
                    {
                        // `OptionSelect1` requires ticked months, no provisional or in-edit slips
                        // in them, and no line whose debit and credit both use rated items.
                        var selected_ids = GetSelectedCalcIDs();
                        if (selected_ids.Count == 0)
                        {
                            MessageDialog.ShowExclamation("配分を行う月が指定されていません。");
                            return false;
                        }

                        // `CheckJournalState` and `CheckDrCr` report their own problems, so this
                        // method only stops the step change.
                        if (CheckJournalState(selected_ids) == false) return false;
                        if (CheckDrCr(selected_ids) == false) return false;
                    }
                    break;
                case ExecProcess.EndPage:
                    // The automatic mode needs no slip-number validation.
                    if (radioButtonManual.Checked)
                    {
                        foreach (var row in gcMultiRowSegSlip.Rows)
                        {
                            if (row.Cells[CELL_ALLOCATION].Value != DBNull.Value)
                            {
                                // Each filled start number must lie between the configured minimum
                                // and 999999 inclusive. With a minimum of 5000, for example, 4999
                                // and 1000000 are both rejected.
                                if (Configuration.RowMHoujin.AllocationMinSlipNo > System.Convert.ToInt32(row.Cells[CELL_ALLOCATION].Value) ||
                                System.Convert.ToInt32(row.Cells[CELL_ALLOCATION].Value) > 999999)
                                {
                                    MessageDialog.ShowExclamation("伝票番号指定が正しくありません。");
                                    return false;
                                }
                            }
                        }

                        // The range check passed for every row. The starts are then checked
                        // against existing slips over the selected months.
                        if (radioButtonManual.Checked && !CheckSlipNo(GetSelectedCalcIDs()))
                        {
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// 伝票番号の重複確認
        /// </summary>
        /// <param name="lsIds">月リスト</param>
        private bool CheckSlipNo(List<KeyValuePair<int, string>> lsIds)
        {
            // For each segment with a manual start number, the count of slips the run will create
            // there is estimated. The method then tests whether any existing slip in the selected
            // CalcID span already uses a number in that block.
            bool bolRet = true;
            // This local `DsSlip` shadows the form field. `this.dsSlip` still holds the start
            // numbers from the grid; the local one receives the journal heads and bodies and is
            // disposed in `finally`.
            DsSlip dsSlip = new DsSlip();
            try
            {
                // 配分予定伝票件数を取得する
                this.usp_EstimatedAllocationSlipNumTableAdapter.Fill(this.dsAllocation.usp_EstimatedAllocationSlipNum, (int)ucComboSubSegAllocation1.SelectedValue);

                // 伝票ヘッダーを取得する
                j仕訳HeadTableAdapter.FillByCalcIDRange(
                                        dsSlip.J仕訳Head,
                                        lsIds.Min(x => x.Key),
                                        lsIds.Max(x => x.Key));
                
                // 配分部門ごとの最大伝票番号を取得する
                List<int> ls = lsIds.Select(x => x.Key).ToList();
                // The heads come from `FillByCalcIDRange`, which has no segment argument. The
                // duplicate test below then matches them against each row's segment by `事業区分ID`.
                foreach (var row in this.dsSlip.usp_LastAllocationSlipNoEverySegID.Rows)
                {
                    // A null start number means that segment starts from its maximum plus one, so
                    // there is nothing to compare.
                    if (((DsSlip.usp_LastAllocationSlipNoEverySegIDRow)row).IsStartSlipNoNull())
                        continue;

                    // 配分予定部門の累積配分予定件数
                    int SlipNum = 0;
                    // The estimated slip counts for this segment are summed over every selected
                    // month. For example, 3 in one month and 2 in another give `SlipNum` = 5.
                    foreach (var id in ls)
                    {
                        SlipNum +=
                            this.dsAllocation.usp_EstimatedAllocationSlipNum.Where(x => x.CalcID == id && x.SegID == ((DsSlip.usp_LastAllocationSlipNoEverySegIDRow)row).ID)
                                                        .Sum(x => x.SlipCnt);
                    }
                    
                    // 移動処理の場合はセグ単位にまとめる
                    if (radioButtonMove.Checked == true && ((DsSlip.usp_LastAllocationSlipNoEverySegIDRow)row).ID == (int)ucComboSubSegAllocationOp.SelectedValue)
                    {
                        using (BindingSource bs = new BindingSource())
                        {
                            try
                            {
                                bs.DataSource = dsSlip;
                                bs.DataMember = dsSlip.J仕訳Head.ToString();
                                // For the move destination, body lines are loaded by the CalcID
                                // span and the destination segment ID. They are then reached
                                // through each allocation-segment head's relation, which the
                                // filter below narrows per month.
                                this.j仕訳BodyKTableAdapter.FillByCalcIDRange_SegID(
                                    dsSlip.J仕訳BodyK, 
                                    lsIds.Min(x => x.Key), 
                                    lsIds.Max(x => x.Key), 
                                    (int)ucComboSubSegAllocationOp.SelectedValue);

                                // CalcID、移動先セグ単位で配分部門設定科目が使用されていない明細の件数分累積配分予定件数を加算する
                                foreach (var id in ls)
                                {
                                    // The filter is rebuilt per month, so the view only yields
                                    // heads of the allocation segment in that CalcID.
                                    bs.Filter = "事業区分ID = " + (int)this.ucComboSubSegAllocation1.SelectedValue + " AND 集計ID = " + id;
                                    foreach (var BaseJournalRow in bs)
                                    {
                                        var journalXRow = BaseJournalRow as DataRowView;
                                        DsSlip.J仕訳HeadRow journalRow = journalXRow.Row as DsSlip.J仕訳HeadRow;
                                        DsSlip.J仕訳BodyKRow[] BaseBodyKRows = journalRow.GetJ仕訳BodyKRows();

                                        for (int i = 0; i < BaseBodyKRows.Length; i++)
                                        {
                                            // 借方・貸方のどちらにも配分部門設定科目が使用されていなければ累積配分予定件数を加算する
                                            if (dsAllocation.MAllocationHead.Where(
                                                    x => x.SegID == (int)this.ucComboSubSegAllocation1.SelectedValue
                                                                        && ((x.ItemID == BaseBodyKRows[i].DrItemID
                                                                        && x.HojyoID == BaseBodyKRows[i].DrHojyoID)
                                                         || (x.ItemID == BaseBodyKRows[i].CrItemID
                                                                        && x.HojyoID == BaseBodyKRows[i].CrHojyoID))).Any() == false)
                                            {
                                                // The line counts when neither side's item and
                                                // sub-item pair appears in the allocation master for
                                                // the allocation segment. Such lines are moved to
                                                // the destination rather than allocated, so each one
                                                // adds one slip there.
                                                SlipNum++;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageDialog.ShowError(ex.Message);
                                bolRet = false;
                            }
                        }
                        // A load failure in the move branch has already been shown, so the segment
                        // loop stops without the duplicate test.
                        if (bolRet == false)
                        {
                            break;
                        }
                    }
                    
                    // 伝票番号が重複するか同一isnの確認
                    if (dsSlip.J仕訳Head.Any(x => x.事業区分ID == ((DsSlip.usp_LastAllocationSlipNoEverySegIDRow)row).ID
                                                && (((DsSlip.usp_LastAllocationSlipNoEverySegIDRow)row).StartSlipNo <= x.伝票番号
                                                    && x.伝票番号 <= ((DsSlip.usp_LastAllocationSlipNoEverySegIDRow)row).StartSlipNo + SlipNum - 1)))
                    {

                        // The block runs from `StartSlipNo` to `StartSlipNo + SlipNum - 1`. With
                        // start 5000 and 3 planned slips, it is 5000 to 5002, and an existing slip
                        // 5001 in that segment triggers this message. When `SlipNum` is 0 the
                        // block is empty and nothing matches.
                        MessageDialog.ShowExclamation(
                            "事業区分：" + dsSeg.QMasSubSegDsp.FindByID(((DsSlip.usp_LastAllocationSlipNoEverySegIDRow)row).ID).名称 + "に指定した伝票番号から開始した場合、\n"
                            + "既存の伝票の番号と重複します。\n"
                            + "再度確認の上、設定して下さい。");
                        bolRet = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                bolRet = false;
                MessageDialog.ShowError(ex.Message);
            }
            finally
            {
                // The shadowing local data set is released on every path; the form's own `dsSlip`
                // is not touched.
                dsSlip.Dispose();
            }
            return bolRet;
        }

        /// <summary>
        /// 配分月の伝票が作成・更新されているか
        /// </summary>
        private Boolean CheckJournalState(List<KeyValuePair<int, string>> lsIds)
        {
            // For the chosen allocation segment, the method returns true only when no selected
            // month holds provisional (`仮登録` above 0) or in-edit (`修正中`) slips.
            Boolean OK = false;

            DsSlip.J仕訳HeadDataTable BaseJournalTable = new DsSlip.J仕訳HeadDataTable();
            try
            {
                // The load covers the whole span from the smallest to the largest selected CalcID.
                // The loop below tests only the CalcIDs actually selected, so unselected months in
                // between are ignored.
                j仕訳HeadTableAdapter.FillByCalcIDRange_SegID(
                    BaseJournalTable,
                    lsIds.Min(x => x.Key),
                    lsIds.Max(x => x.Key),
                    (int)ucComboSubSegAllocation1.SelectedValue);

                for (int i = 0; i < lsIds.Count; i++)
                {
                    // The first month with a blocking slip throws. The catch below turns this into
                    // the message, and `OK` stays false.
                    if (0 < BaseJournalTable.Where(x => 0 < x.仮登録 && x.集計ID == lsIds[i].Key).Count())
                    {
                        throw new Exception("指定した配分部門に仮伝票が存在するため実行できません。");
                    }
                    if (0 < BaseJournalTable.Where(x => x.修正中 && x.集計ID == lsIds[i].Key).Count())
                    {
                        throw new Exception("指定した配分部門に修正中の伝票が存在するため実行できません。");
                    }
                }
                OK = true;
            }
            catch (Exception ex)
            {
                // The message is shown here, so callers only act on the return value.
                MessageDialog.ShowExclamation(ex.Message);
            }
            finally
            {
                BaseJournalTable.Dispose();
            }
            return OK;
        }

        /// <summary>
        /// 貸借双方配分率チェック
        /// </summary>
        private Boolean CheckDrCr(List<KeyValuePair<int, string>> lsIds)
        {
            // Every body line of the selected months in the allocation segment is scored: one
            // point per side whose item is rated for that segment in the allocation master. Any
            // line scoring 2 blocks the run, and its slip number is listed.
            Boolean bolOK = true;

            DsSlip dsSlip = new DsSlip();
            BindingSource bindH = new BindingSource();
            bindH.DataSource = dsSlip;
            // The binding source is set to the head table so that its `Filter` can select one
            // month's heads as `DataRowView` rows.
            bindH.DataMember = dsSlip.J仕訳Head.ToString();

            String stMessage = "";
            try
            {
                // 配分対象データを取得
                j仕訳HeadTableAdapter.FillByCalcIDRange_SegID(
                    dsSlip.J仕訳Head,
                    lsIds.Min(x => x.Key),
                    lsIds.Max(x => x.Key),
                    (int)ucComboSubSegAllocation1.SelectedValue);
                j仕訳BodyKTableAdapter.FillByCalcIDRange_SegID(
                    dsSlip.J仕訳BodyK,
                    lsIds.Min(x => x.Key),
                    lsIds.Max(x => x.Key),
                    (int)ucComboSubSegAllocation1.SelectedValue);

                // 対象集計IDリストを使用して借方科目、貸方科目共に配分率が設定されている科目が存在しないか確認
                foreach (var Id in lsIds.Select(x => x.Key).ToList())
                {
                    // Heads are visited month by month, and bodies are reached through the
                    // head-to-body relation in the local data set.
                    bindH.Filter = "集計ID = " + Id;
                    foreach (var BaseJournalRow in bindH)
                    {
                        var journalXRow = BaseJournalRow as DataRowView;
                        DsSlip.J仕訳HeadRow journalRow = journalXRow.Row as DsSlip.J仕訳HeadRow;
                        DsSlip.J仕訳BodyKRow[] BaseBodyKRows = journalRow.GetJ仕訳BodyKRows();

                        for (int i = 0; i < BaseBodyKRows.Length; i++)
                        {
                            // 借方に配分部門設定科目が使用されているか
                            int res = 0;
                            // A null or 0 sub-item ID matches on the item alone; otherwise the
                            // item and sub-item must both match. A debit line on item 10 with
                            // sub-item 0 therefore hits any master row for item 10.
                            if (BaseBodyKRows[i].IsDrHojyoIDNull() || BaseBodyKRows[i].DrHojyoID == 0)
                            {
                                res = dsAllocation.MAllocationHead.Where(
                                    x => x.SegID == (int)this.ucComboSubSegAllocation1.SelectedValue
                                                        && x.ItemID == BaseBodyKRows[i].DrItemID).Any() ? 1 : 0;
                            }
                            else
                            {
                                res = dsAllocation.MAllocationHead.Where(
                                    x => x.SegID == (int)this.ucComboSubSegAllocation1.SelectedValue
                                                        && x.ItemID == BaseBodyKRows[i].DrItemID
                                                        && x.HojyoID == BaseBodyKRows[i].DrHojyoID).Any() ? 1 : 0;
                            }

                            // 貸方に配分部門設定科目が使用されているか
                            if (BaseBodyKRows[i].IsCrHojyoIDNull() || BaseBodyKRows[i].CrHojyoID == 0)
                            {
                                res += dsAllocation.MAllocationHead.Where(
                                        x => x.SegID == (int)this.ucComboSubSegAllocation1.SelectedValue
                                                            && x.ItemID == BaseBodyKRows[i].CrItemID).Any() ? 1 : 0;
                            }
                            else
                            {
                                res += dsAllocation.MAllocationHead.Where(
                                        x => x.SegID == (int)this.ucComboSubSegAllocation1.SelectedValue
                                                            && x.ItemID == BaseBodyKRows[i].CrItemID
                                                            && x.HojyoID == BaseBodyKRows[i].CrHojyoID).Any() ? 1 : 0;
                            }

                            // 貸借双方に設定科目が存在する場合伝票番号を取得する
                            if (res == 2)
                            {
                                // One line is added per offending body row, so a slip with two
                                // such lines appears twice.
                                stMessage += "伝票番号 : " + journalRow.伝票番号 + System.Environment.NewLine;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
                bolOK = false;
            }
            finally
            {
                dsSlip.Dispose();
                bindH.Dispose();
            }

            // エラーの場合抜ける
            if (bolOK == false)
            {
                return false;
            }

            // 対象部分が存在した場合メッセージを出し表示して抜ける

            if (stMessage != "")
            {
                stMessage = "以下の伝票番号の明細で貸借両方に配分率が設定されている科目が設定されています。" + System.Environment.NewLine
                            + "一度作業を終了し伝票を確認して下さい。" + System.Environment.NewLine
                            + System.Environment.NewLine + stMessage;
                // The list goes into the read-only red summary box rather than a dialog, and it
                // stays there until `AlterProcess` clears it on the next page change.
                gcTextBoxSummary.Text = stMessage;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 処理の実行
        /// </summary>
        private Boolean Exec()
        {
            // The selected months are read again here, when execution starts.
            var lsIds = GetSelectedCalcIDs();

            Boolean bolRet = false;

            //---------------------------------------------------------------
            if (!FncZ.UseFlgOnZ(ProcName)) return bolRet;

            // 伝票の作成・更新チェック
            try
            {
                // Both checks are repeated at execution time with this process's use flag raised,
                // and each shows its own message. A failure throws only to reach the shared catch.
                if (CheckJournalState(lsIds) == false)
                {
                    throw new Exception("仮伝票、修正中伝票あり");
                }

                // 貸借双方配分率チェック
                if (CheckDrCr(lsIds) == false)
                {
                    throw new Exception("貸借共に配分率設定科目あり");
                }
                bolRet = true;
            }
            catch (Exception ex)
            {
                // The exception text goes only to the console, because the user has already seen
                // the check's own message. The flag just raised is released before returning
                // false.
                Console.WriteLine(ex.Message);
                FncZ.UseFlgOffZ(ProcName);
            }

            if (bolRet == false) return false;


            //---------------------------------------------------------------
            // 配分実行処理
            bolRet = false;             // 戻り値をFalseにセットし直す
            Int32 AllocationSegID = (int)ucComboSubSegAllocation1.SelectedValue;  // 配分部門ID
            String AllocationSegName = ucComboSubSegAllocation1.Text;        // 配分部門名
            // Zero is passed as the destination when unrated lines stay in the allocation segment.
            Int32 MoveAllocationSegID = radioButtonMove.Checked ? (int)ucComboSubSegAllocationOp.SelectedValue : 0;

            Func<Int32> ExecClosure = () =>
                {	// データベース更新
                    // `SlipAllocationExec` receives the segment, the auto flag, the destination,
                    // the per-segment start-number table edited in the grid, and the selected
                    // months. `ExecMain` runs only if the object reports that it was not disposed
                    // during construction.
                    using (			// 処理を開始します
                        SlipAllocationExec exec = new SlipAllocationExec(
                            AllocationSegID,                        // 配分部門区分ID
                            AllocationSegName,                      // 配分部門区分名
                            radioButtonAuto.Checked,                // (自動処理フラグ)True or (手動処理フラグ)False
                            MoveAllocationSegID,                    // 移動時の移動先区分ID
                            dsSlip.usp_LastAllocationSlipNoEverySegID,  // 最大伝票番号
                            lsIds))                                 // 集計対象月ID

                    {

                        if (exec.IsDispose == false)
                        {

                            bolRet = exec.ExecMain();

                        }
                    }

                    // The return value of the closure is not used; the result reaches the caller
                    // through the captured `bolRet`.
                    return 0;
                };


            // 処理実行
            using (Ctl.FormWaiting f = new Ctl.FormWaiting())
            {
                f.Func = ExecClosure;
                // `FormWaiting` runs the closure while shown modally over this form. The flag
                // release below follows after the dialog closes.
                f.ShowDialog(this);
            }


            //---------------------------------------------------------------
            // 終了処理
            FncZ.UseFlgOffZ(ProcName);

            // True only when `ExecMain` reported success. The Enter handler then shows completion
            // and returns to the start page.
            return bolRet;
        }
        #endregion
    }
}
