/*
 * Lets the user edit sub-account (補助) budget amounts for the year in Configuration.Year, using the
 * segment and budget picked in the two selectors. The form shows two grids: the 損益予算 tab covers
 * the Syuueki–Hiyou kamoku range and the 収支予算 tab covers Syuunyuu–Sisyutu. Init mode enables only
 * the selectors; the 表示 key switches to Revise, which loads both grids and locks the selectors so
 * the keys used by later SQL match the loaded data. Each cell change recomputes per-item totals,
 * and 登録 checks every total against its item budget before turning each grid row into a DELETE or
 * upsert statement, all sent in one batch. HasModified tracks unsaved edits for the exit, cancel
 * and print prompts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Report.ARpt;
using WELSAVO.KouekiZaimu6.Tpl;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.KouekiZaimu6.Data;
using GrapeCity.Win.MultiRow;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Budget
{
    public partial class FormHojyoBudGetInp : FormBase
    {
        #region 変数
        protected bool CanProcessEvent = false;
        /// <summary>
        /// Set by either grid's CellValueChanged handler and cleared on entering Init or Revise
        /// mode or after the pre-print save; it decides whether exit, cancel and print ask the user
        /// first.
        /// </summary>
        protected bool HasModified = false;
        protected TermType _termType;
        #endregion

        #region キーイベント
        /// <summary>
        /// Builds a new function-key definition on every read; FKeyClicked below matches on the
        /// captions these keys report.
        /// </summary>
        protected override IFkey myFkey
        {
            get { return new FkeyMentZandakaStartBalance(); }
        }
        #endregion

        #region コンストラクタ
        public FormHojyoBudGetInp()
        {
            // マルチライン埋め込みのためにインスタンスが初期化可能でないと落ちます
            InitializeComponent();
        }

        public FormHojyoBudGetInp(string stProc)
            : base(stProc)
        {
            // マルチライン埋め込みのためにインスタンスが初期化可能でないと落ちます
            InitializeComponent();
        }
        #endregion

        #region 個別初期化ルーチン

        /// <summary>
        /// Applies the same editing rules to either grid: single selection, no user resize, add or
        /// delete, and a vertical scroll bar only. Enter is re-registered so it moves down to the
        /// next row instead of doing its default action. The gcNumCellHojyoBalance cell in the
        /// template row gets the configured entry colour, converted from its VB6 colour form, and
        /// the edited template is then assigned back to the grid.
        /// </summary>
        protected void InitiarizeMultiRow(GcMultiRow gcMultiRow)
        {
            gcMultiRow.MultiSelect = false;
            gcMultiRow.AllowUserToResize = false;
            gcMultiRow.AllowUserToAddRows = false;
            gcMultiRow.AllowUserToDeleteRows = false;
 
            gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            gcMultiRow.ScrollBars = ScrollBars.Vertical;
            gcMultiRow.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;

            gcMultiRow.ShortcutKeyManager.Unregister(Keys.Enter);
            gcMultiRow.ShortcutKeyManager.Register(SelectionActions.MoveDown, Keys.Enter);

            // 補助予算列の背景色変更
            GrapeCity.Win.MultiRow.Template template1 = gcMultiRow.Template;
            ((GrapeCity.Win.MultiRow.Cell)((GrapeCity.Win.MultiRow.Section)template1.Row).Cells["gcNumCellHojyoBalance"] as GrapeCity.Win.MultiRow.InputMan.GcNumberCell).Style.BackColor =
                Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
            gcMultiRow.Template = template1;
        }

        #endregion

        #region InitializeForm

        /// <summary>
        /// Fills the segment selector for the configured year without an all-total entry. It also
        /// turns on showBefBudget, which the designer leaves off.
        /// </summary>
        protected void InitializeForm()
        {
            ucSubSeg1.CanAllTotal = false;
            ucSubSeg1.fill(Configuration.Year);
            ucComboBudget1.showBefBudget = true;
        }
        #endregion


        #region GetDataSource
        /// <summary>
        /// Runs the usp_GetHojyoBudget procedure into a new typed table. It passes the year, the
        /// selected segment, the selected budget (0 when nothing is selected) and the kamoku range
        /// kts..kte cast to bytes. The adapter is disposed on return, but the filled table is
        /// returned to the caller.
        /// </summary>
        private DsBudget.usp_GetHojyoBudgetDataTable GetDataSource(KamokuType kts, KamokuType kte )
        {
            using (var ta = new Data.DsBudgetTableAdapters.usp_GetHojyoBudgetTableAdapter())
            {
                var dt = new DsBudget.usp_GetHojyoBudgetDataTable();
                ta.Fill(dt, Configuration.Year, this.ucSubSeg1.SegID, Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32(), (byte)kts, (byte)kte );
                return dt;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Reads every row of both grids and turns each into one SQL statement. Nothing reaches the
        /// database until all rows have been turned into statements, and then the whole list goes
        /// to executeUpdateQuery in one call.
        /// </summary>
        private bool Save()
        {
            var sqls = new List<string>();
            int itemID = 0;
            int hojyoID = 0;
            decimal mny = 0;
            
            try
            {

                GcMultiRow[] gcMultiRows = new GcMultiRow[] { this.gcMultiRowPL, this.gcMultiRowCF };
                foreach ( GcMultiRow gcMultiRow in gcMultiRows )
                {

                    for( int i = 0; i < gcMultiRow.Rows.Count; i++ )
                    {
                        itemID = Nz.Replace( gcMultiRow.GetValue( i, "gcNumCellItemID" ), 0 ).ToInt32();
                        hojyoID = Nz.Replace( gcMultiRow.GetValue( i, "gcNumCellHojyoID" ), 0 ).ToInt32();
                        // An empty amount cell counts as 0, so clearing a cell deletes that
                        // sub-account's budget row instead of saving a zero.
                        mny = Nz.Replace( gcMultiRow.GetValue( i, "gcNumCellHojyoBalance" ), 0M ).ToDecimal();

                        var balanceType = Nz.Replace( gcMultiRow.GetValue( i, "gcNumCellBalanceType" ), 0 ).ToInt32();

                        // Example: an amount of 0 yields GenerateDeleteSQL(item, hojyo), while
                        // 1500 yields the IF NOT EXISTS insert-or-update with 予算 = 1500.
                        if( mny == 0M )
                        {
                            // 合計金額がゼロの場合、補助予算削除
                            sqls.Add( GenerateDeleteSQL(itemID, hojyoID) );
                        }
                        else
                        {
                            sqls.Add( this.GenerateSaveSQL(itemID, hojyoID, mny) );
                        }
                    }
                }

                ManipulationOfDB.executeUpdateQuery(sqls);

            }
            catch (Exception ex )
            {
                // Any exception, whether from building the SQL or from running it, is shown to the
                // user and reported as false. Callers then stay in the current mode with the edits
                // still on screen.
                MessageDialog.ShowExclamation("登録中にエラーが発生しました。\n" + ex.Message );
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns one T-SQL batch keyed by budget, segment, item and sub-account. It inserts a
        /// B補助予算 row when the IF NOT EXISTS check finds none, and otherwise updates 予算. All values
        /// are formatted straight into the text.
        /// </summary>
        protected string GenerateSaveSQL(int itemId, int hojyoId, decimal mny )
        {
            var sql = "IF NOT EXISTS (SELECT * FROM B補助予算 WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2} AND HojyoID = {3} AND Insider = 0)" +
                " BEGIN" +
                " INSERT INTO B補助予算 (BudGetID, 事業区分ID, ItemID, HojyoID, 予算) VALUES ({0}, {1}, {2}, {3}, {4})" +
                " END" +
                " ELSE" +
                " BEGIN" +
                " UPDATE B補助予算 SET 予算 = {4} " +
                " WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2} AND HojyoID = {3}" +
                " END";

            // The budget is read with a direct unboxing cast, so a null or non-int selection
            // throws here, and Save's catch turns that into the error message.
            return string.Format( sql, (int)ucComboBudget1.SelectedValue, this.ucSubSeg1.SegID, itemId, hojyoId, mny );
        }


        /// <summary>
        /// Builds a DELETE on the same four-part key as GenerateSaveSQL; here an empty budget
        /// selection becomes 0 instead of throwing.
        /// </summary>
        protected string GenerateDeleteSQL(int itemId, int hojyoId)
        {
            var sql = "DELETE FROM B補助予算 WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2} AND HojyoID = {3}";

            return string.Format( sql, Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32(), this.ucSubSeg1.SegID, itemId, hojyoId );
        }

        /// <summary>
        /// Binds each grid to its own kamoku range; PL and CF use separate queries and are never
        /// mixed.
        /// </summary>
        private void Fill()
        {
            gcMultiRowPL.DataSource = GetDataSource(KamokuType.Syuueki, KamokuType.Hiyou);
            gcMultiRowCF.DataSource = GetDataSource(KamokuType.Syuunyuu, KamokuType.Sisyutu);
        }

        /// <summary>
        /// Writes each item's sum of sub-account amounts into the gcNumCellHojyoBalanceTotal cell
        /// of that item's first row. It assumes rows with the same ItemID are next to each other
        /// and that the grid has at least one row, because Rows[0] is read first. Its own
        /// CellValueChanged handler is detached while it writes, so writing a total does not start
        /// another recalculation.
        /// </summary>
        private void Calc(GcMultiRow gcMultiRow)
        {
            if( gcMultiRow.Name == "gcMultiRowPL" )
            {
                gcMultiRowPL.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow1_CellValueChanged);
            }
            else if( gcMultiRow.Name == "gcMultiRowCF" )
            {
                gcMultiRowCF.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow2_CellValueChanged);
            }

            // i is the index of the first row of the current item group, and j is the index of the
            // row being visited.
            int i = 0;
            int itemID = 0;
            decimal humnyTotal = 0;
            int j = 0;

            itemID = Nz.Replace( gcMultiRow.Rows[0].Cells["gcNumCellItemID"].Value, 0 ).ToInt32();
            foreach( Row row in gcMultiRow.Rows )
            {
                // If the first row's ItemID is 0 or missing, itemID never changes, so every row is
                // summed into row 0.
                if( itemID > 0 )
                { 
                    if( itemID != Nz.Replace(row.Cells["gcNumCellItemID"].Value, 0).ToInt32() )
                    { 
                        // The item has changed, so the finished sum goes to the previous group's
                        // first row and the new group starts at this row. Example: ItemIDs 5,5,7
                        // with amounts 100,200,50 write 300 to row 0 here, then i becomes 2.
                        gcMultiRow[i, "gcNumCellHojyoBalanceTotal"].Value = humnyTotal;
                        humnyTotal = 0;

                        i = j;
                        itemID = Nz.Replace(row.Cells["gcNumCellItemID"].Value, 0).ToInt32();
                    }
                }
                
                humnyTotal = humnyTotal + Nz.Replace(row.Cells["gcNumCellHojyoBalance"].Value, 0M).ToDecimal();
                j = j + 1;
            }

            // Writes the last group, which the loop never closes; in the example above, row 2 gets
            // 50.
            gcMultiRow[i, "gcNumCellHojyoBalanceTotal"].Value = humnyTotal;

            if( gcMultiRow.Name == "gcMultiRowPL" )
            {
                gcMultiRowPL.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow1_CellValueChanged);
            }
            else if( gcMultiRow.Name == "gcMultiRowCF" )
            {
                gcMultiRowCF.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow2_CellValueChanged);
            }
        }

        /// <summary>
        /// Rejects the save if any row's item budget (gcNumCellItemBalance) is below its
        /// sub-account total. Example: a budget of 1000 with a total of 1200 fails. Rows whose
        /// total cell is empty count as 0 and pass, so in practice the check applies to the
        /// group-first rows that Calc fills.
        /// </summary>
        private bool Check()
        {
            GcMultiRow[] gcMultiRows = new GcMultiRow[] { gcMultiRowPL, gcMultiRowCF };
            foreach( GcMultiRow gcMultiRow in gcMultiRows )
            {
                for( int i = 0; i < gcMultiRow.Rows.Count; i++ )
                {
                    decimal itembalance = Nz.Replace(gcMultiRow.GetValue(i, "gcNumCellItemBalance"), 0M).ToDecimal();
                    decimal humnybalance = Nz.Replace(gcMultiRow.GetValue(i, "gcNumCellHojyoBalanceTotal"), 0M).ToDecimal();

                    if( itembalance < humnybalance )
                    {
                        MessageDialog.ShowExclamation("補助予算計が予算額よりも高く設定されています。");
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region UseFlgOnZ,UseFlgOffZ
        /// <summary>
        /// Both overrides only call the base versions. Load calls UseFlgOnZ, and exit and
        /// FormClosing call UseFlgOffZ.
        /// </summary>
        protected override bool UseFlgOnZ()
        {
            return base.UseFlgOnZ();


        }
        protected override bool UseFlgOffZ()
        {
            return base.UseFlgOffZ();
        }
        #endregion

        #region AlterMode
        ///--------------------------------------------
        ///<summary>
        ///Mode によりコントロールの状態を変更する。
        ///</summary>
        ///--------------------------------------------
        protected override void AlterMode(MoveModeType Mode)
        {
            // The base implementation runs before the mode-specific control states below.
            base.AlterMode(Mode);
            switch (Mode)
            {
                case MoveModeType.Init:
                    this.HasModified = false;
                    // Hiding the grids in Init means only the selectors can be used until 表示 loads
                    // data.
                    this.groupBox1.Visible = false;

                    ucSubSeg1.Enabled = true;
                    ucComboBudget1.Enabled = true;

                    this.ucSubSeg1.Focus();
                    break;

                case MoveModeType.Revise:

                    this.groupBox1.Visible = true;

                    // イベント削除
                    this.gcMultiRowPL.CellValueChanged -= new EventHandler<CellEventArgs>(this.gcMultiRow1_CellValueChanged);
                    // Both handlers are removed before binding, so loading the data neither marks
                    // the form modified nor triggers Calc. Removing a handler that is not attached
                    // does nothing.
                    this.gcMultiRowCF.CellValueChanged -= new EventHandler<CellEventArgs>(this.gcMultiRow2_CellValueChanged);

                    // マスタ情報の取得
                    Fill();

                    // イベント付加
                    this.gcMultiRowPL.CellValueChanged += new EventHandler<CellEventArgs>(this.gcMultiRow1_CellValueChanged);
                    this.gcMultiRowCF.CellValueChanged += new EventHandler<CellEventArgs>(this.gcMultiRow2_CellValueChanged);

                    //表示状態の設定
                    ucSubSeg1.Enabled = false;
                    // The selectors stay disabled while editing because GenerateSaveSQL and
                    // GenerateDeleteSQL read the budget and segment from them at save time;
                    // changing them would save the grids under a different key.
                    ucComboBudget1.Enabled = false;
                    // Cleared again after binding, in case anything during Fill set the flag.
                    this.HasModified = false;

                    if (this.tabControl1.SelectedIndex == 0)
                    {
                        this.gcMultiRowPL.Focus();
                    }
                    
                    if( this.tabControl1.SelectedIndex == 1 )
                    {
                        this.gcMultiRowCF.Focus();
                    }
                    var seg = ucSubSeg1.SegID;
                    // The data is treated as locked when either the budget lock or the year lock
                    // is set for this segment; the year lock is only checked when the budget lock
                    // is not set.
                    var lockBadGet = Configuration.IsLockBadGet(seg);
                    if( !lockBadGet )
                    { 
                        lockBadGet = Configuration.IsLockYear(seg);
                    }
                    Configuration.IsLockBadGet();
                                        
                    if( lockBadGet )
                    { 
                        // When locked, the first function-key button is disabled and both grids
                        // become read-only display views, so no edits can be made or saved from
                        // this screen.
                        this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                        this.gcMultiRowPL.ReadOnly = true;
                        this.gcMultiRowPL.ViewMode = ViewMode.Display;
                        this.gcMultiRowCF.ReadOnly = true;
                        this.gcMultiRowCF.ViewMode = ViewMode.Display;
                    }
                    else
                    { 
                        this.gcMultiRowPL.ReadOnly = false;
                        this.gcMultiRowPL.ViewMode = ViewMode.Default;
                        this.gcMultiRowCF.ReadOnly = false;
                        this.gcMultiRowCF.ViewMode = ViewMode.Default;
                    }
                    break;
            }
        }
        #endregion

        #region FKeyClicked

        protected override void FKeyClicked(string stKeyCaption)
        {
            // The base handler runs first for every key; the cases below add this form's own
            // behaviour.
            base.FKeyClicked(stKeyCaption);

            switch (stKeyCaption)
            {
                case "登　録":

                    // Validate is called so the control being edited is validated before Check and
                    // Save read the grid values.
                    this.Validate();
                    
                    // Because of short-circuit evaluation, Save runs only after Check passes. Only
                    // a successful save returns the form to Init mode; otherwise it stays in
                    // Revise with the edits kept.
                    if (Check() && Save())
                    {
                        AlterMode(MoveModeType.Init);
                    }

                    break;

                case "表　示":
                    AlterMode(MoveModeType.Revise);
                    break;

                case "終　了":
                    // Unsaved edits need the user's confirmation before they are thrown away;
                    // answering no keeps the form open.
                    if (this.HasModified && !MessageDialog.ShowQuestion("入力中の内容は破棄されます。よろしいですか？"))
                    {
                        return;
                    }
                    UseFlgOffZ();
                    // The FormClosing handler also calls UseFlgOffZ.
                    base.Dispose();
                    break;

                case "中　止":
                    if (this.HasModified && !MessageDialog.ShowQuestion("入力中の内容は破棄されます。よろしいですか？"))
                    {
                        return;
                    }
                    AlterMode(MoveModeType.Init);
                    break;

                case "印　刷":
                    // Print and preview share one path and differ only in the IsPreview flag
                    // passed to the viewer.
                    PrintReport(false);
                    break;

                case "プレビュー":
                    // 印刷前に確認し、保存できたらchangeフラグを初期化する。
                    PrintReport(true);
                    break;
            }
        }
        #endregion

        #region レポート作成
        ///-------------------------------------------------
        /// <summary>
        /// レポート作成
        /// </summary>
        ///-------------------------------------------------
        private ArptHojyoBudGet GetReport()
        {
            // レポート作成
            var report = new ArptHojyoBudGet();

            // A4横で印刷する。
            report.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            // The report is set up for A4 landscape.
            report.Document.Printer.Landscape = true;

            DataTable data = null;

            // The report reads the data again from the database for whichever tab is selected, not
            // from the grid. This is why PrintReport saves unsaved edits first.
            if( this.tabControl1.SelectedIndex == 0 )
            {
                data = GetDataSource(KamokuType.Syuueki, KamokuType.Hiyou);
            }
            else
            {
                data = GetDataSource(KamokuType.Syuunyuu, KamokuType.Sisyutu);
            }

            report.DataSource = data;

            report.RecordCount = data.Rows.Count;

            report.SegName = this.ucSubSeg1.TopSegFormalName;
            report.SubSegName = this.ucSubSeg1.SegFormalName;
            report.BudGetName = this.ucComboBudget1.Text;

            return report;
        }

        ///------------------------------------------
        /// <summary>
        /// レポート作成
        /// </summary>
        ///------------------------------------------
        private void PrintReport(bool IsPreview)
        {
            // 印刷是非確認
            if (this.HasModified)
            {
                // Declining the save cancels printing; the data is not printed without saving.
                if (!MessageDialog.ShowQuestion("印刷を行う前にデータを保存します。宜しいですか？"))
                {
                    return;
                }
                // A failed check or save stops printing. Unlike 登録, a successful save here keeps
                // the form in Revise mode and only clears HasModified.
                if( !Check() || !Save() )
                {
                    return;
                }
                this.HasModified = false;
            }
            using (var FormARptViewer1 = new FormARptViewer())
            {
                FormARptViewer1.Text = "補助科目予算";      // 画面タイトルを上書き


                // The report is created inside a using block, so it is disposed once the modal
                // viewer closes.
                using (
                    // データ取得
                    ArptHojyoBudGet ArptRpt = GetReport()
                    )
                {
                    if (ArptRpt != null)
                    {
                        ((IReportWithProgressBar)ArptRpt).OwnerForm = this;
                    }
                    FormARptViewer1.IsPreview = IsPreview;
                    FormARptViewer1.rpt = ArptRpt;
                    FormARptViewer1.ShowDialog(this);
                }
            }
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 各フォーム固有のオーバーライドするキーイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FormKeyDown(Object sender, KeyEventArgs e)
        {
        }

        // マルチライン用にキーイベントにpublic登録が必要になったので、
        // オーバーライドするキーイベントが必要となりました。
        private void FormHojyoBudGetInp_KeyDown(object sender, KeyEventArgs e)
        {
            // The KeyDown handler only passes the event to the virtual FormKeyDown, so a derived
            // form can handle keys by overriding it.
            FormKeyDown(sender, e);
        }

        private void FormHojyoBudGetInp_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.UseFlgOffZ();
        }

        #endregion

        #region フォームロード
        /// <summary>
        /// Grid setup runs before AlterMode(Init), and UseFlgOnZ is the last step of loading.
        /// </summary>
        private void FormHojyoBudGetInp_Load(object sender, EventArgs e)
        {

            // コンポーネントの初期化
            this.InitializeForm();

            // マルチラインの初期化
            this.InitiarizeMultiRow( gcMultiRowPL );
            this.InitiarizeMultiRow( gcMultiRowCF );

            AlterMode(MoveModeType.Init);
            this.UseFlgOnZ();
        }
        #endregion

        #region イベント
        /// <summary>
        /// Any edit in the PL grid marks the form modified and recomputes that grid's item totals.
        /// The handler is detached around Calc so the totals Calc writes do not call it again.
        /// </summary>
        private void gcMultiRow1_CellValueChanged(object sender, CellEventArgs e)
        {
            this.HasModified = true;

            gcMultiRowPL.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow1_CellValueChanged);

            this.Calc(gcMultiRowPL);

            gcMultiRowPL.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow1_CellValueChanged);

        }

        /// <summary>
        /// Same as the PL handler, but for the CF grid. This handler is first attached when the
        /// form enters Revise mode, not by the designer.
        /// </summary>
        private void gcMultiRow2_CellValueChanged(object sender, CellEventArgs e)
        {
            this.HasModified = true;

            gcMultiRowCF.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow2_CellValueChanged);

            this.Calc(gcMultiRowCF);

            gcMultiRowCF.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow2_CellValueChanged);
        }
        #endregion
    }
}
