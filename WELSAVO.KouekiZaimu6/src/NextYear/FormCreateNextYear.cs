/*
 * Carries one year's data forward into a new next year, or rebuilds chosen carried-forward parts
 * of a next year that already exists, depending on the CreateNextType given to the constructor.
 * InitializeForm reads DBInfo to refuse a run that does not fit the mode, then fills the date,
 * segment and year controls. The run key asks for confirmation, in creation mode also shows a
 * backup dialog, and calls exec, which turns the control values into years, a budget ID and a
 * segment ID. BroughtForwardNextYearDB and ReCopyBroughtForwardData call usp_Addup for the current
 * year, then build one ordered list of SQL statement strings with the create and recopy helpers
 * and pass it to executeUpdateQuery. The statements depend on each other: next-year M科目 and M補助
 * rows must be inserted before the rows that are remapped onto them, and most remapping joins a
 * current-year ItemID to the next-year ItemID with the same 科目ID.
 */
namespace WELSAVO.KouekiZaimu6.NextYear
{
    using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormCreateNextYear : WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.FormBase
    {
        // 作成処理種別
        private WELSAVO.KouekiZaimu6.Common.CreateNextType _createNextType;

        /// <summary>
        /// A new FunctionKeyExecEnd is built on each read of this property, so the form keeps no
        /// key object of its own between reads.
        /// </summary>
        protected override WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.IFunctionKey myFkey
        {
            get
            {
                return new WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.FunctionKeyExecEnd();
            }
        }

        /// <summary>
        /// Used alone, this constructor leaves _createNextType at the enum's default value, and
        /// that value then decides which mode InitializeForm and exec follow.
        /// </summary>
        public FormCreateNextYear()
        {
            // InitializeComponent creates the form's controls and components, including the data
            // sets and table adapters that InitializeForm fills later, so it must run before any
            // of them is used.
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the mode is stored.
        /// </summary>
        public FormCreateNextYear(WELSAVO.KouekiZaimu6.Common.CreateNextType createNextType)
            : this()
        {
            // _createNextType is read by InitializeForm, ActionFnKeyPress and exec to choose
            // between creation and re-setup, and nothing in the form changes it afterwards.
            _createNextType = createNextType;
        }

        /// <summary>
        /// Setup runs in a fixed order: base state, table loads, current-year labels, then the
        /// mode-specific checks, which may close the form and return early before the segment and
        /// year combos are filled.
        /// </summary>
        protected override void InitializeForm()
        {
            // The base form is put into its First state before any table is loaded and before any
            // of the early returns below can happen.
            ModeChange(WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.KindOfState.First);

            // DBInfo must be filled before RefreshCurrentSelectDate, the future-year check and
            // SettingNextData, because all of them query dsDbInfo.DBInfo in memory rather than the
            // database.
            this.m法人設定TableAdapter.Fill(this.dsZaimu.M法人設定);
            this.dbInfoTableAdapter.Fill(this.dsDbInfo.DBInfo);

            // 現在選択表示を更新
            RefreshCurrentSelectDate();

            // Creating a new year is refused while any later year exists, so that only the latest
            // year can be carried forward.
            if (_createNextType == WELSAVO.KouekiZaimu6.Common.CreateNextType.NextCreate)
            {
                // 作成済みの年度データがあるか
                if (dsDbInfo.DBInfo.Where(x => Configuration.Year < x.Year).Any())
                {
                    // For example, with Configuration.Year 2023 and DBInfo holding rows for 2023
                    // and 2024, the 2024 row is found, this message appears, and none of the
                    // controls below are set up.
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowExclamation("未来の年度が既に作成されているため実行できません。");
                    // The form is closed here (the caller disposes it) and InitializeForm returns, so the rest of the
                    // setup is skipped.
                    this.Close();
                    return;
                }

                // 再設定の区分は再設定処理の時のみ表示する
                gbRecopyData.Visible = false;

                // 次年度データ
                SettingNextData(WELSAVO.KouekiZaimu6.Configuration.Year);
            }
            else
            {
                // 再設定の場合
                gcDateStart.Enabled = false;
                // The start-budget copy applies only when a year is created, so its checkbox is
                // hidden during re-setup.
                this.checkBoxStartBudgetCopy.Visible = false;

                // 次年度データ
                // 前の年次データから次年度データ（新しい年次）データを作成した場合
                // 本来の次年度データを再作成しなくてはならない
                int nextYear = dsDbInfo.DBInfo.Max(x => x.Year);

                // ツールバーの「実行」ボタンを活性、または非活性にする
                // 年次区分が、「更新不可」になっているか？
                bool isLockGet = Configuration.IsLockBadGet(Configuration.Year + 1);
                // All three lock checks look at Configuration.Year + 1, the same DBInfo year that
                // SettingNextData reads further down in this branch.
                bool isLockMonth = Configuration.IsLockMonth(Configuration.Year + 1);
                bool isLockYear = Configuration.IsLockYear(Configuration.Year + 1);

                // If any one of the three flags is set, only the first function-key button is
                // disabled; the rest of the setup still runs and the form stays open.
                if (isLockGet || isLockMonth || isLockYear)
                    this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;

                // 次年度のデータがあるかどうか
                if (dsDbInfo.DBInfo.Where(x => x.Year == Configuration.Year + 1).Any())
                {
                    // 次年度処理先
                    SettingNextData(WELSAVO.KouekiZaimu6.Configuration.Year + 1);
                }
                else
                {
                    // Re-setup has nothing to write into when DBInfo has no row for
                    // Configuration.Year + 1, so the form is closed here in the same way as the
                    // future-year check in the creation branch.
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowExclamation("再設定処理先が存在しません。");
                    this.Close();
                    return;
                }
            }

            // CanNonSet allows "no segment". That leaves SelectedValue empty, which exec turns
            // into -1 for per-segment balances.
            ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.JigyoKbn;
            ucComboSegItem1.CanNonSet = true;
            ucComboSegItem1.FillComboData(true);

            //年次表示 //
            comboYear1.SelectedValue = WELSAVO.KouekiZaimu6.Configuration.Year;
        }

        /// <summary>
        /// The procedure name is matched as exact text, so the run case must keep its inner space,
        /// and any name not listed in the switch does nothing at all.
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits any pending edit before the checkbox and combo values are read.
            this.Validate();
            switch (procedureName)
            {
                case "実 行":

                    // Answering no to the confirmation returns before any database work, leaving
                    // the form open and unchanged.
                    if (!WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowQuestion("実行します。宜しいですか？"))
                        return;

                    if (_createNextType == WELSAVO.KouekiZaimu6.Common.CreateNextType.NextCreate)
                    {
                        // For a new year, the copy runs only after the backup dialog reports
                        // completion. Cancelling it does nothing.
                        using (WELSAVO.KouekiZaimu6.Common.FormBackUpAzureDataBase frmBackUpAzureDataBase = new Common.FormBackUpAzureDataBase())
                        {
                            frmBackUpAzureDataBase.IsPreNextYear = true;
                            // ShowDialog blocks until the backup dialog closes, and IsComplete is
                            // read only after that; the dialog is disposed when the using block
                            // ends.
                            frmBackUpAzureDataBase.ShowDialog(this);
                            if (frmBackUpAzureDataBase.IsComplete)
                            {
                                // The wait cursor covers the whole exec call, including usp_Addup
                                // and the statement run, and is put back before any information
                                // box appears.
                                this.Cursor = Cursors.WaitCursor;
                                bool isSuccess = exec();
                                this.Cursor = Cursors.Default;

                                // A false result means exec already showed the error and closed
                                // this form, so nothing more is done here.
                                if (isSuccess)
                                {
                                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowInformation("処理が終了しました。");
                                    this.Close();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Re-setup runs exec directly, with no backup dialog between the
                        // confirmation and the database work.
                        this.Cursor = Cursors.WaitCursor;
                        bool isSuccess = exec();
                        this.Cursor = Cursors.Default;

                        if (isSuccess)
                        {
                            WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowInformation("処理が終了しました。");
                            this.Close();
                        }
                    }

                    break;

                case "閉じる":
                    // The close key ends the form without asking for confirmation and without
                    // running anything.
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Reads the control values at the moment of the call and passes them to one of the two
        /// routines. In both modes next_year is the calendar year of gcDateStart; for example, a
        /// current year ending 2024-03-31 gives a start of 2024-04-01, so 2024 is passed as
        /// next_year.
        /// </summary>
        private bool exec()
        {
            // The initial true is replaced by whichever branch runs, so the caller only ever sees
            // the routine's own result.
            bool result = true;

            //次年度/再設定の処理
            if (_createNextType == WELSAVO.KouekiZaimu6.Common.CreateNextType.NextCreate)
            {
                // comboYear1 and the combos are replaced with 0 or -1 when empty.
                // gcDateStart.Value.Value throws if the date is null.
                result = BroughtForwardNextYearDB((Int16)WELSAVO.DB.Nz.Replace(comboYear1.SelectedValue, 0).ToInt16(), (Int16)WELSAVO.DB.Nz.Replace(gcDateStart.Value.Value.Year, 0).ToInt16(), WELSAVO.DB.Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32(), WELSAVO.DB.Nz.Replace(ucComboSegItem1.SelectedValue, -1).ToInt32(), checkBoxStartBudgetCopy.Checked);
            }
            else
            {
                // Re-setup takes the current year straight from Configuration.Year and the next
                // year from gcDateStart, which SettingNextData set from the stored start date; the
                // Bef, Zan and Budget checkboxes map in that order to the three flags that choose
                // which groups are rebuilt.
                result = ReCopyBroughtForwardData(WELSAVO.KouekiZaimu6.Configuration.Year, this.checkBoxBef.Checked, this.checkBoxZan.Checked, this.checkBoxBudget.Checked, (Int16)WELSAVO.DB.Nz.Replace(gcDateStart.Value.Value.Year, 0).ToInt16(), WELSAVO.DB.Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32(), WELSAVO.DB.Nz.Replace(ucComboSegItem1.SelectedValue, -1).ToInt32());
            }

            return result;
        }

        /// <summary>
        /// Recalculates the current year's totals, builds the full list of creation statements and
        /// runs it. It returns false only when building or running the list throws, after the error
        /// has been shown and the form closed.
        /// </summary>
        private bool BroughtForwardNextYearDB(Int16 current_year, Int16 next_year, int budgetId, int startBalanceSetupSegId, bool startBudgetCopy)
        {
            bool result = true;

            // The adapter is disposed right after the procedure call, before any statement of the
            // creation list is built.
            using (var adp = new Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter())
            {
                int? r = null;
                // usp_Addup recalculates the current year before any copy is built. It sits
                // outside the try, so a failure here is not reported by the dialog below.
                adp.usp_Addup(ref r, current_year);
            }

            // Building the list happens inside the try as well, so a database failure while
            // createNextYearZan reads the active segments through its table adapter is caught and
            // shown the same way as a failed statement.
            try
            {
                // All statements are passed in one list, in the order they were added. Later
                // statements depend on rows inserted by earlier ones.
                WELSAVO.KouekiZaimu6.DB.ManipulationOfDB.executeUpdateQuery(createNextYearData(current_year, next_year, startBalanceSetupSegId, budgetId, startBudgetCopy));
            }
            catch (Exception e)
            {
                // The exception message is shown as it comes, then the form closes, so
                // ActionFnKeyPress sees false and shows no completion message.
                WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(e.Message);
                this.Close();
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Rebuilds selected carried-forward parts of a next year that already exists: the Bef
        /// group, the opening balances and the budget, each only when its flag is set, and in every
        /// case the J仕訳変更 pairs for that year.
        /// </summary>
        private bool ReCopyBroughtForwardData(Int16 currentYear, bool canProcessBef, bool canProcessZan, bool canBudget, Int16 nextYear, int budgetId, int startBalanceSetupSegId)
        {
            bool result = true;

            using (var adp = new Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter())
            {
                int? r = null;
                // As in BroughtForwardNextYearDB, current totals are recalculated before they are
                // read.
                adp.usp_Addup(ref r, currentYear);
            }

            // Declared outside the try so the finally block can still close and dispose it when
            // the try fails.
            System.Data.SqlClient.SqlConnection cn = null;

            try
            {
                // If the database cannot be opened, the exception goes to the catch below before
                // any statement is built or run.
                cn = new System.Data.SqlClient.SqlConnection(WELSAVO.KouekiZaimu6.Configuration.GetConnectionString());
                // Opening and then closing the connection only checks that the database can be
                // reached, before any statement is built.
                cn.Open();
                cn.Close();

                // Statements are collected in the order they must run: each group's deletes come
                // before its inserts, and the J仕訳変更 rebuild comes last so that it sees the S科目集計K
                // rows the Bef group writes.
                List<string> queries = new List<string>();
                // Each checked box adds its own group of statements. When all three are unchecked,
                // only the J仕訳変更 rebuild runs.
                if (canProcessBef)
                    queries.AddRange(this.createNextYearBef(currentYear, nextYear));
                if (canProcessZan)
                    queries.AddRange(this.createNextYearZan(currentYear, nextYear, startBalanceSetupSegId));
                if (canBudget)
                    queries.AddRange(this.recopyBudget(currentYear, nextYear, budgetId));

                // 累計革新
                queries.Add(string.Format("DELETE FROM J仕訳変更 WHERE 集計ID IN (select ID from M集計期間 where [Year] = {0})", nextYear));
                // The pairs are re-inserted only after the old next-year rows were deleted by the
                // statement just added. UNION removes duplicates across the four sources, so a
                // pair found in several of them is written once; for example, period 12 with
                // segment 3 present in both S科目集計K and J仕訳Head gives a single row. The last source
                // adds every next-year period paired with each segment that has UsedSW = 1, even
                // when nothing has been totalled for it yet.
                queries.Add(
                    "insert into J仕訳変更 (集計ID, 事業区分ID) " +
                    "select 集計ID, 事業区分ID  from S科目集計K" +
                    string.Format(" where 集計ID in (select ID from M集計期間 where [Year] = {0})", nextYear) +
                    " group by 集計ID, 事業区分ID " +
                    "union " +
                    "select 集計ID, 事業区分ID  from S科目集計S" +
                    string.Format(" where 集計ID in (select ID from M集計期間 where [Year] = {0})", nextYear) +
                    " group by 集計ID, 事業区分ID " +
                    "union " +
                    "select 集計ID, 事業区分ID  from J仕訳Head" +
                    string.Format(" where 集計ID in (select ID from M集計期間 where [Year] = {0})", nextYear) +
                    " group by 集計ID, 事業区分ID " +
                    // 作成時と同じ全期間・使用する事業区分（まだ集計していない年度の開始残高も集計されるように）
                    "union " +
                    "select M集計期間.ID, M事業区分_ID from M事業区分Year, M集計期間" +
                    string.Format(" where M事業区分Year.[Year] = {0}", nextYear) +
                    string.Format(" and M集計期間.[Year] = {0}", nextYear) +
                    " and UsedSW = 1"
                );

                // The whole list goes to executeUpdateQuery in one call, in the order built above.
                WELSAVO.KouekiZaimu6.DB.ManipulationOfDB.executeUpdateQuery(queries);
            }
            catch (Exception e)
            {
                // As in BroughtForwardNextYearDB, the message is shown, the form closes and false
                // is returned so the caller shows no completion message.
                WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(e.Message);
                this.Close();
                result = false;
            }
            finally
            {
                // The connection is closed if it is still open and then disposed, whether the try
                // finished or failed.
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
                cn.Dispose();
            }

            return result;
        }

        /// <summary>
        /// 次年度関連のデータを作成
        /// </summary>
        private List<string> createNextYearData(Int16 current_year, Int16 next_year, int startBalanceSetupSegID, int budgetId, bool startBudgetCopy)
        {
            // Rows are copied from current_year to next_year. Where a row refers to an ItemID,
            // that ItemID is found in M科目 for current_year and the next_year M科目 row with the same
            // 科目ID supplies the new ItemID; M補助 references are matched by 科目ID plus HojyoCD. For
            // example, ItemID 501 with 科目ID K1 now and ItemID 902 with 科目ID K1 next year means 902
            // is written. Inner joins or a not-null filter drop rows with no next-year match; P印刷
            // and M計算 keep them with NULL.
            List<String> queries = new List<string>();

            // DBInfo
            queries.Add("insert into DBInfo ([Year], StartDate, EndDate)" +
                        string.Format(" select {0}", next_year) +
                        ", dateadd([Year], 1, StartDate), dateadd(day, -1, dateadd(year, 1, dateadd(day, 1, EndDate))) from DBInfo" +
                        string.Format(" where [Year] = {0}", current_year)
            );

            // M事業区分Year
            queries.Add("insert into M事業区分Year ([Year], M事業区分_ID, UsedSW)" +
                        string.Format(" select {0}", next_year) +
                        ", M事業区分_ID, UsedSW from M事業区分Year" +
                        string.Format(" where [Year] = {0}", current_year)
            );

            //[M科目] 科目
            queries.Add("insert into M科目 ( [Year] ," +
                                            "[資負正収支] ," +
                                            "[入力ID] ," +
                                            "[科目ID] ," +
                                            "[大中小細] ," +
                                            "[名称] ," +
                                            "[略称] ," +
                                            "[科目表示用] ," +
                                            "[備考] ," +
                                            "[CalcUpItemID] ," +
                                            "[現預金] ," +
                                            "[資金] ," +
                                            "[現金同等] ," +
                                            "[総勘定] ," +
                                            "[資金収支] ," +
                                            "[科目性質ID] ," +
                                            "[予算単独] ," +
                                            "[正残区分] ," +
                                            "[補助FLG] ," +
                                            "[システム] ," +
                                            "[内部取引] ," +
                                            "[DrCFItemID] ," +
                                            "[借方発生_貸方ﾏｲﾅｽ] ," +
                                            "[CrCFItemID] ," +
                                            "[貸方発生_借方ﾏｲﾅｽ] ," +
                                            "[修正中] ," +
                                            "[Sort] ," +
                                            "[DownKamokuNonPrn] ," +
                                            "[DspOff] ," +
                                            "[借簡易] ," +
                                            "[借個別] ," +
                                            "[借一括] ," +
                                            "[貸簡易] ," +
                                            "[貸個別] ," +
                                            "[貸一括] ," +
                                            "[Fund] ," +
                                            "[Expect] ," +
                                            "[NonPrn])" +
                        string.Format(" select {0}", next_year) +
                        ",[資負正収支],[入力ID],[科目ID],[大中小細],[名称],[略称],[科目表示用],[備考],[CalcUpItemID],[現預金],[資金],[現金同等],[総勘定],[資金収支],[科目性質ID],[予算単独],[正残区分],[補助FLG],[システム],[内部取引],[DrCFItemID],[借方発生_貸方ﾏｲﾅｽ],[CrCFItemID],[貸方発生_借方ﾏｲﾅｽ],[修正中],[Sort],[DownKamokuNonPrn],[DspOff],[借簡易],[借個別],[借一括],[貸簡易],[貸個別],[貸一括],[Fund],[Expect],[NonPrn] from M科目" +
                        string.Format(" where [Year] = {0}", current_year)
            );

            // CalcUpItemIDのアップデート
            queries.Add(
                "update m set " +
                "m.CalcUpItemID = t.nextItemID " +
                "from " +
                "M科目 m " +
                "inner join " +
                "(" +
                "select " +
                "m.ItemID AS currentItemID, " +
                "m.名称 AS current名称, " +
                "m2.ItemID AS nextItemID, " +
                "m2.名称 AS next名称, " +
                "m2.CalcUpItemID " +
                "from " +
                "M科目 m " +
                "inner join " +
                "M科目 m2 " +
                "on m.科目ID = m2.科目ID " +
                string.Format("and m2.Year = {0} ", next_year) +
                string.Format("where m.[Year] = {0} ", current_year) +
                ") t " +
                "on m.CalcUpItemID = t.currentItemID " +
                string.Format("where m.Year = {0}", next_year)
            );

            // DrCFItemIDのアップデート
            queries.Add(
                "update m set " +
                "m.[DrCFItemID] = t.nextItemID " +
                "from " +
                "M科目 m " +
                "inner join " +
                "(" +
                "select " +
                "m.ItemID AS currentItemID, " +
                "m.名称 AS current名称, " +
                "m2.ItemID AS nextItemID, " +
                "m2.名称 AS next名称, " +
                "m2.[DrCFItemID] " +
                "from " +
                "M科目 m " +
                "inner join " +
                "M科目 m2 " +
                "on m.科目ID = m2.科目ID " +
                string.Format("and m2.Year = {0} ", next_year) +
                string.Format("where m.[Year] = {0} ", current_year) +
                ") t " +
                "on m.[DrCFItemID] = t.currentItemID " +
                string.Format("where m.Year = {0}", next_year)
            );

            // CrCFItemIDのアップデート
            queries.Add(
                "update m set " +
                "m.[CrCFItemID] = t.nextItemID " +
                "from " +
                "M科目 m " +
                "inner join " +
                "(" +
                "select " +
                "m.ItemID AS currentItemID, " +
                "m.名称 AS current名称, " +
                "m2.ItemID AS nextItemID, " +
                "m2.名称 AS next名称, " +
                "m2.[CrCFItemID] " +
                "from " +
                "M科目 m " +
                "inner join " +
                "M科目 m2 " +
                "on m.科目ID = m2.科目ID " +
                string.Format("and m2.Year = {0} ", next_year) +
                string.Format("where m.[Year] = {0} ", current_year) +
                ") t " +
                "on m.[CrCFItemID] = t.currentItemID " +
                string.Format("where m.Year = {0}", next_year)
            );

            //[M補助] 補助
            queries.Add("insert into M補助([ItemID],[HojyoCD],[名称],[略称])" +
                        " select n1.ItemID, HojyoCD, h.名称, h.略称 from M補助 h" +
                        " left outer join M科目 c1 on h.ItemID = c1.ItemID" +
                        string.Format(" and c1.[Year] = {0}", current_year) +
                        " left outer join M科目 n1 on c1.科目ID = n1.科目ID" +
                        string.Format(" and n1.[Year] = {0}", next_year) +
                        " where n1.ItemID is not null");

            // Item assignments are copied only for segments marked UsedSW = 1 in the current year,
            // and only for accounts that exist in the next year.
            queries.Add("INSERT INTO M事業区分別科目" +
                        " (事業区分ID, ItemID, UsedSW)" +
                        " SELECT 事業区分ID,n1.ItemID,UsedSW FROM M事業区分別科目 j" +
                        " left outer join M科目 c1 on j.ItemID = c1.ItemID" +
                        string.Format(" and c1.[Year] = {0}", current_year) +
                        " left outer join M科目 n1 on c1.科目ID = n1.科目ID" +
                        string.Format(" and n1.[Year] = {0}", next_year) +
                        string.Format(" where 事業区分ID IN (select M事業区分_ID from M事業区分Year where [Year] = {0} and UsedSW = 1)", current_year) +
                        " and n1.ItemID is not null");

            //[M計算] 計算式
            queries.Add("insert into M計算 (KSFlg" +
                                        ", 計算順" +
                                        ", ItemID" +
                                        ", [加算１]" +
                                        ", [加算２]" +
                                        ", [加算３]" +
                                        ", [加算４]" +
                                        ", [加算５]" +
                                        ", [ReverseCalc1]" +
                                        ", [ReverseCalc2]" +
                                        ", [ReverseCalc3]" +
                                        ", [ReverseCalc4]" +
                                        ", [ReverseCalc5])" +
                        " select KSFlg, 計算順, nextItem.ItemID, n1.ItemID AS 加算１, n2.ItemID AS 加算２, n3.ItemID AS 加算３, n4.ItemID AS 加算４, n5.ItemID AS 加算５, [ReverseCalc1], [ReverseCalc2], [ReverseCalc3], [ReverseCalc4], [ReverseCalc5] " +
                        " from M計算 c" +
                        " left outer join M科目 m on c.ItemID = m.ItemID" +
                        " left outer join M科目 nextItem on m.科目ID = nextItem.科目ID" +
                        string.Format(" and nextItem.Year = {0}", next_year) +
                        " left outer join M科目 c1 on c.加算１ = c1.ItemID" +
                        string.Format(" and c1.[Year] = {0}", current_year) +
                        " left outer join M科目 n1 on c1.科目ID = n1.科目ID" +
                        string.Format(" and n1.Year = {0}", next_year) +
                        " left outer join M科目 c2 on c.加算２ = c2.ItemID" +
                        string.Format(" and c2.[Year] = {0}", current_year) +
                        " left outer join M科目 n2 on c2.科目ID = n2.科目ID" +
                        string.Format(" and n2.Year = {0}", next_year) +
                        " left outer join M科目 c3 on c.加算３ = c3.ItemID" +
                        string.Format(" and c3.[Year] = {0}", current_year) +
                        " left outer join M科目 n3 on c3.科目ID = n3.科目ID" +
                        string.Format(" and n3.Year = {0}", next_year) +
                        " left outer join M科目 c4 on c.加算４ = c4.ItemID" +
                        string.Format(" and c4.[Year] = {0}", current_year) +
                        " left outer join M科目 n4 on c4.科目ID = n4.科目ID" +
                        string.Format(" and n4.Year = {0}", next_year) +
                        " left outer join M科目 c5 on c.加算５ = c5.ItemID" +
                        string.Format(" and c5.[Year] = {0}", current_year) +
                        " left outer join M科目 n5 on c5.科目ID = n5.科目ID" +
                        string.Format(" and n5.Year = {0}", next_year) +
                        string.Format(" where m.[Year] = {0}", current_year)
            );

            // 科目置換, 金額置換 and 金額加算 are remapped to next-year ItemIDs. Unmatched references become
            // NULL, and the layout row is still copied.
            queries.Add("insert into P印刷 ([Year],[帳票],[月次除外],[非印刷],[Group1],[Sort],[項目],[色],[科目名1],[科目名2],[科目名3],[科目名4],[科目名5],[科目名6],[科目名7],[科目置換],[大中小細],[金額置換],[金額加算],[罫線],[改頁],[Money1],[Money2],[Money3],[Money4],[UtiwakeAbsolute],[DspMnyAbsolute],[AddNo],[HideMoney],[決算除外])" +
                        string.Format(" select {0}", next_year) +
                            ",[帳票],[月次除外],[非印刷],[Group1],p.[Sort],[項目],[色],[科目名1],[科目名2],[科目名3],[科目名4],[科目名5],[科目名6],[科目名7],n1.ItemID,p.[大中小細],n2.ItemID,n3.ItemID,[罫線],[改頁],[Money1],[Money2],[Money3],[Money4],[UtiwakeAbsolute],[DspMnyAbsolute],[AddNo],[HideMoney],[決算除外]" +
                            " from P印刷 p" +
                        " left outer join M科目 c1 on p.科目置換 = c1.ItemID" +
                        string.Format(" and c1.[Year] = {0}", current_year) +
                        " left outer join M科目 n1 on c1.科目ID = n1.科目ID" +
                        string.Format(" and n1.Year = {0}", next_year) +
                        " left outer join M科目 c2 on p.金額置換 = c2.ItemID" +
                        string.Format(" and c2.[Year] = {0}", current_year) +
                        " left outer join M科目 n2 on c2.科目ID = n2.科目ID" +
                        string.Format(" and n2.Year = {0}", next_year) +
                        " left outer join M科目 c3 on p.金額加算 = c3.ItemID" +
                        string.Format(" and c3.[Year] = {0}", current_year) +
                        " left outer join M科目 n3 on c3.科目ID = n3.科目ID" +
                        string.Format(" and n3.Year = {0}", next_year) +
                        string.Format(" where p.[Year] = {0}", current_year));

            //[MAllocationHead/Body] 按分の重みづけ先初期設定
            queries.Add("insert into MAllocationHead (SegID, ItemID, HojyoID) " +
                        "select SegID, n1.ItemID, HojyoID from MAllocationHead a " +
                        "inner join M科目 c1 on a.ItemID = c1.ItemID" +
                        string.Format(" and c1.[Year] = {0}", current_year) +
                        " inner join M科目 n1 on c1.科目ID = n1.科目ID" +
                        string.Format(" and n1.[Year] = {0}", next_year) +
                        " where a.HojyoID IS NULL " +
                        "union all " +
                        "select SegID, n1.ItemID, n1.HojyoID from MAllocationHead a " +
                        "inner join (" +
                        "select h.HojyoID, h.ItemID, h.HojyoCD, k.科目ID from M科目 k" +
                        " left outer join M補助 h on k.ItemID = h.ItemID" +
                        string.Format(" where k.[Year] = {0}", current_year) +
                        ") c1 on a.ItemID = c1.ItemID and a.HojyoID = c1.HojyoID" +
                        " inner join (" +
                        "select h.HojyoID, h.ItemID, h.HojyoCD, k.科目ID from M科目 k" +
                        " left outer join M補助 h on k.ItemID = h.ItemID" +
                        string.Format(" where k.[Year] = {0}", next_year) +
                        ") n1 on c1.科目ID = n1.科目ID" +
                        " and c1.HojyoCD = n1.HojyoCD" +
                        " where a.HojyoID IS NOT NULL");

            // This must run after the heads are inserted. Each current SettingID is mapped to the
            // next-year head that has the same SegID and 科目ID, and then the body's target item and
            // sub-ledger are remapped the same way as the heads.
            queries.Add("insert into MAllocationBody " +
                        "([SettingID]" +
                        ",[AllocationSegID]" +
                        ",[AllocationItemID]" +
                        ",[AllocationHojyoID]" +
                        ",[Allocation]" +
                        ",[RoundUp])" +
                        " select NextSettingID, AllocationSegID, n1.ItemID, n1.HojyoID, Allocation, RoundUp " +
                        "from (" +
                        "select h.SettingID AS CurrentSettingID, h.SegID, h2.SettingID AS NextSettingID from MAllocationHead h" +
                        " left outer join M科目 m on h.ItemID = m.ItemID" +
                        string.Format(" and m.[Year] = {0}", current_year) +
                        " left outer join (select MAllocationHead.SegID, SettingID, m.* from MAllocationHead left outer join M科目 m on MAllocationHead.ItemID = m.ItemID" +
                        string.Format(" where m.[Year] = {0}", next_year) +
                        ") h2" +
                        " on h.SegID = h2.SegID and m.科目ID = h2.科目ID" +
                        string.Format(" where m.[Year] = {0}", current_year) +
                        ") t left outer join MAllocationBody b" +
                        " on t.CurrentSettingID = b.SettingID" +
                        " inner join(" +
                        "select h.HojyoID, h.ItemID, h.HojyoCD, k.科目ID from M科目 k" +
                        " left outer join M補助 h on k.ItemID = h.ItemID" +
                        string.Format(" where k.[Year] = {0}", current_year) +
                        ") c1 on b.AllocationItemID = c1.ItemID" +
                        " and b.AllocationHojyoID = c1.HojyoID" +
                        " inner join(" +
                        "select h.HojyoID, h.ItemID, h.HojyoCD, k.科目ID from M科目 k" +
                        " left outer join M補助 h on k.ItemID = h.ItemID" +
                        string.Format(" where k.[Year] = {0}", next_year) +
                        ") n1" +
                        " on c1.科目ID = n1.科目ID" +
                        " and c1.HojyoCD = n1.HojyoCD" +
                        " union all " +
                        "select NextSettingID, AllocationSegID, n1.ItemID, NULL AS HojyoID, Allocation, RoundUp " +
                        "from (" +
                        "select h.SettingID AS CurrentSettingID, h.SegID, h2.SettingID AS NextSettingID from MAllocationHead h" +
                        " left outer join M科目 m on h.ItemID = m.ItemID" +
                        string.Format(" and m.[Year] = {0}", current_year) +
                        " left outer join (select MAllocationHead.SegID, SettingID, m.* from MAllocationHead left outer join M科目 m on MAllocationHead.ItemID = m.ItemID" +
                        string.Format(" where m.[Year] = {0}", next_year) +
                        ") h2" +
                        " on h.SegID = h2.SegID and m.科目ID = h2.科目ID" +
                        string.Format(" where m.[Year] = {0}", current_year) +
                        ") t" +
                        string.Format(" left outer join MAllocationBody b on t.CurrentSettingID = b.SettingID", new object[] { }) +
                        " inner join M科目 c1 on b.AllocationItemID = c1.ItemID" +
                        string.Format(" and c1.[Year] = {0}", current_year) +
                        " inner join M科目 n1" +
                        " on c1.科目ID = n1.科目ID" +
                        string.Format(" and n1.[Year] = {0}", next_year) +
                        " where b.AllocationHojyoID is null");

            // データ複写 - 予算
            queries.AddRange(createNextBudget(current_year, next_year, budgetId, startBudgetCopy));

            // 計算期間を作成
            queries.AddRange(generateCalcTerm(current_year));

            // 収支予算項目
            queries.AddRange(createNextYearBef(current_year, next_year));

            // 開始残高
            queries.AddRange(createNextYearZan(current_year, next_year, startBalanceSetupSegID));

            // Ⅰ br_2020Upd-239 取引先マスタ
            queries.Add("insert into M取引先 ([Year],[CD],[Name],[NameShort],[UsedSW],[InvoiceNo],[RegisterDate],[InvoiceSegType],[Seq])" +
                        " select " + string.Format("{0}", next_year) + @",CD,Name,NameShort,UsedSW,InvoiceNo,RegisterDate,InvoiceSegType,Seq FROM M取引先" +
                        string.Format(" where [Year] = {0}", current_year));

            // 定型仕訳Head
            queries.Add("insert into M定型Head ([Year],[FixCD],[事業区分ID],[よみ],[名称],[日],[伝票種類],[修正中],[摘要1],[摘要2],[WebOff],[ins_UserID],[upd_UserID])" +
                        " select " + string.Format("{0}", next_year) + @",[FixCD],[事業区分ID],[よみ],[名称],[日],[伝票種類],[修正中],[摘要1],[摘要2],[WebOff],[ins_UserID],[upd_UserID] from M定型Head" +
                        string.Format(" where [Year] = {0}", current_year));

            // 定型仕訳Body
            queries.Add("insert into M定型BodyK ([ID]" +
                                                ",[Seq]" +
                                                ",[DrItemID]" +
                                                ",[DrHojyoID]" +
                                                ",[借金額]" +
                                                ",[CrItemID]" +
                                                ",[CrHojyoID]" +
                                                ",[貸金額]" +
                                                ",[摘要1]" +
                                                ",[摘要2]" +
                                                ",[借取引先ID]" +
                                                ",[貸取引先ID]" +
                                                ",[借消費税ID]" +
                                                ",[貸消費税ID]" +
                                                ",[業務No]" +
                                                ",[借取引先名]" +
                                                ",[貸取引先名])" +
                        " select NextID" +
                        ",[Seq]" +
                        ",m2_dr.ItemID" +
                        ",mh2_dr.HojyoID" +
                        ",[借金額]" +
                        ",m2_cr.ItemID" +
                        ",mh2_cr.HojyoID" +
                        ",[貸金額]" +
                        ",k.[摘要1]" +
                        ",k.[摘要2]" +
                        ",[借取引先ID]" +
                        ",[貸取引先ID]" +
                        ",[借消費税ID]" +
                        ",[貸消費税ID]" +
                        ",[業務No]" +
                        ",[借取引先名]" +
                        ",[貸取引先名]" +
                        " from M定型BodyK k " +
                        "inner join " +
                        "(" +
                        "select h.ID" +
                        ",h.FixCD" +
                        ",h2.ID as NextID " +
                        "from M定型Head h " +
                        "left outer join M定型Head h2 " +
                        "on h.FixCD = h2.FixCD " +
                        string.Format("and h2.[Year] = {0}", next_year) +
                        string.Format(" where h.[Year] = {0}", current_year) +
                        ") h " +
                        "on k.ID = h.ID " +
                        "left outer join M科目 m_dr " +
                        "on k.DrItemID = m_dr.ItemID " +
                        string.Format("and m_dr.[Year] = {0}", current_year) +
                        " left outer join M科目 m2_dr " +
                        "on m_dr.科目ID = m2_dr.科目ID " +
                        string.Format("and m2_dr.[Year] = {0}", next_year) +
                        " left outer join M補助 mh_dr " +
                        "on k.DrHojyoID = mh_dr.HojyoID " +
                        "and m_dr.ItemID = mh_dr.ItemID " +
                        "left outer join M補助 mh2_dr " +
                        "on mh_dr.HojyoCD = mh2_dr.HojyoCD " +
                        "and m2_dr.ItemID = mh2_dr.ItemID " +
                        "left outer join M科目 m_cr " +
                        "on k.CrItemID = m_cr.ItemID " +
                        string.Format("and m_cr.[Year] = {0}", current_year) +
                        " left outer join M科目 m2_cr " +
                        "on m_cr.科目ID = m2_cr.科目ID " +
                        string.Format("and m2_cr.[Year] = {0}", next_year) +
                        " left outer join M補助 mh_cr " +
                        "on k.CrHojyoID = mh_cr.HojyoID " +
                        "and m_cr.ItemID = mh_cr.ItemID " +
                        "left outer join M補助 mh2_cr " +
                        "on mh_cr.HojyoCD = mh2_cr.HojyoCD " +
                        "and m2_cr.ItemID = mh2_cr.ItemID");

            // Each next-year period is paired with every segment that has UsedSW = 1 in the next
            // year. Both tables must already hold next-year rows at this point.
            queries.Add("insert into J仕訳変更 (集計ID, 事業区分ID) " +
                        "select M集計期間.ID, M事業区分_ID from " +
                        "M事業区分Year, M集計期間" +
                        string.Format(" where M事業区分Year.[Year] = {0}", next_year) +
                        string.Format(" and M集計期間.[Year] = {0}", next_year) +
                        " and UsedSW = 1");

            // M消費税基礎
            queries.Add("INSERT INTO M消費税基礎 ([Year],[課税別],[申告別],[自年],[自月],[自日],[至年],[至月],[至日],[短縮別],[通算別],[調整子1],[調整母1],[控除別1],[課税割1],[仕入税1],[特収税1],[共特税1],[調整子2],[調整母2],[控除別2],[課税割2],[仕入税2],[特収税2],[共特税2],[規22条1],[控除別],[中間国],[中間地],[基準売上],[税率],[提出年],[提出月],[提出日],[割賦別],[延払別],[進行別],[現金別],[税計算方法売上1],[税計算方法売上2],[税計算方法仕入1],[税計算方法仕入2])" +
                          " SELECT " + next_year + ",[課税別],[申告別],[自年],[自月],[自日],[至年],[至月],[至日],[短縮別],[通算別],[調整子1],[調整母1],[控除別1],[課税割1],[仕入税1],[特収税1],[共特税1],[調整子2],[調整母2],[控除別2],[課税割2],[仕入税2],[特収税2],[共特税2],[規22条1],[控除別],[中間国],[中間地],[基準売上],[税率],[提出年],[提出月],[提出日],[割賦別],[延払別],[進行別],[現金別],[税計算方法売上1],[税計算方法売上2],[税計算方法仕入1],[税計算方法仕入2]" +
                          " FROM [M消費税基礎]" +
                          string.Format(" WHERE [Year] = {0}", current_year)
            );

            // [M特定収入内訳]
            queries.Add("INSERT INTO [M特定収入内訳] ([Year],[SectionNo],[SectionName],[IsFix])" +
                          " SELECT " + next_year + ",[SectionNo],[SectionName],[IsFix]" +
                          " FROM [M特定収入内訳]" +
                          string.Format(" WHERE [Year] = {0}", current_year)
            );

            // [M特定収入内訳Item]
            queries.Add("INSERT INTO M特定収入内訳Item ([Year], [SectionNo], [ItemID]) " +
                        "select " + next_year + ", [SectionNo], n1.ItemID from M特定収入内訳Item t" +
                        " left outer join M科目 c1 on t.ItemID = c1.ItemID and c1.[Year] = " + current_year +
                        " left outer join M科目 n1 on c1.科目ID = n1.科目ID and n1.[Year] = " + next_year +
                        " where n1.ItemID is not null");
            // The order above is required: DBInfo, M事業区分Year and M科目 first; then the three updates
            // replace copied CalcUpItemID, DrCFItemID and CrCFItemID values, which still hold
            // current-year ItemIDs, with next-year ones; M補助 before anything matched by HojyoCD;
            // MAllocationHead before MAllocationBody; generateCalcTerm before createNextYearBef,
            // whose insert looks up the next-year Bef period; M定型Head before M定型BodyK; and
            // M事業区分Year and M集計期間 before J仕訳変更.
            return queries;
        }

        /// <summary>
        /// Copies every current_year B予算 row into next_year with its date moved one year and 修正中
        /// set to 0, then copies the details of the budget chosen by budgetId into the next-year
        /// budget with BudGetType -1, and, when startBudgetCopy is true, a second time into the one
        /// with BudGetType 0.
        /// </summary>
        private List<string> createNextBudget(Int16 current_year, Int16 next_year, int budgetId, bool startBudgetCopy)
        {
            List<String> queries = new List<string>();

            // 年次の予算
            queries.Add("insert into B予算 ([Year],[名称],[日付],[BudGetType],[修正中])" +
                        string.Format(" select {0}", next_year) +
                        ", 名称, dateadd(year, 1, 日付), BudGetType, 0 from B予算" +
                        string.Format(" where [Year] = {0}", current_year));

            // 「前年度予算」、「開始予算」は年次を跨いで再利用するのでnullで埋める
            queries.Add(string.Format("update B予算 set 日付 = NULL where 0 < BudGetType and [Year] = {0}", next_year));

            // 予算内訳1
            queries.Add("insert into B事業区分予算明細 ([BudGetID],[事業区分ID],[ItemID],[予算],[Insider],[備考1],[備考2])" +
                        " select" +
                        string.Format(" (select BudGetID from B予算 where [Year] = {0} and [BudGetType] = -1)", next_year) +
                        ", b.事業区分ID, m2.ItemID, b.予算, b.Insider, b.備考1, b.備考2 from B事業区分予算明細 b" +
                        " inner join M科目 m on b.ItemID = m.ItemID" +
                        " inner join M科目 m2 on m.科目ID = m2.科目ID" +
                        string.Format(" and m2.Year = {0}", next_year) +
                        string.Format(" where b.BudGetID = {0}", budgetId) +
                        string.Format(" and m.[Year] = {0}", current_year)
            );

            // 予算内訳2
            queries.Add(
                "insert into B補助予算 ([BudGetID],[事業区分ID],[ItemID],[HojyoID],[予算],[Insider])" +
                " select" +
                string.Format(" (select BudGetID from B予算 where [Year] = {0} and [BudGetType] = -1)", next_year) +
                ", b.事業区分ID, m2.ItemID, m2.HojyoID, b.予算, b.Insider" +
                " from B補助予算 b " +
                "inner join " +
                "(" +
                " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分" +
                " from M科目 m" +
                " left outer join M補助 mh on m.ItemID = mh.ItemID" +
                string.Format(" where m.[Year] = {0}", current_year) +
                " ) m " +
                "ON b.ItemID = m.ItemID " +
                "and b.HojyoID = m.HojyoID " +
                "inner join " +
                "(" +
                " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分" +
                " from M科目 m" +
                " left outer join M補助 mh on m.ItemID = mh.ItemID" +
                string.Format(" where m.[Year] = {0}", next_year) +
                " ) m2 " +
                "on " +
                "m.科目ID = m2.科目ID " +
                "and m.HojyoCD = m2.HojyoCD" +
                string.Format(" where b.BudGetID = {0}", budgetId)
            );

            // 開始予算を作る場合
            if (startBudgetCopy)
            {
                // 予算内訳1
                queries.Add("insert into B事業区分予算明細 ([BudGetID],[事業区分ID],[ItemID],[予算],[Insider],[備考1],[備考2])" +
                            " select" +
                            string.Format(" (select BudGetID from B予算 where [Year] = {0} and [BudGetType] = 0)", next_year) +
                            ", b.事業区分ID, m2.ItemID, b.予算, b.Insider, b.備考1, b.備考2 from B事業区分予算明細 b" +
                            " inner join M科目 m on b.ItemID = m.ItemID" +
                            " inner join M科目 m2 on m.科目ID = m2.科目ID" +
                            string.Format(" and m2.Year = {0}", next_year) +
                            string.Format(" where b.BudGetID = {0}", budgetId) +
                            string.Format(" and m.[Year] = {0}", current_year)
                );

                // 予算内訳2
                queries.Add(
                    "insert into B補助予算 ([BudGetID],[事業区分ID],[ItemID],[HojyoID],[予算],[Insider])" +
                    " select" +
                    string.Format(" (select BudGetID from B予算 where [Year] = {0} and [BudGetType] = 0)", next_year) +
                    ", b.事業区分ID, m2.ItemID, m2.HojyoID, b.予算, b.Insider" +
                    " from B補助予算 b " +
                    "inner join " +
                    "(" +
                    " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分" +
                    " from M科目 m" +
                    " left outer join M補助 mh on m.ItemID = mh.ItemID" +
                    string.Format(" where m.[Year] = {0}", current_year) +
                    " ) m " +
                    "ON b.ItemID = m.ItemID " +
                    "and b.HojyoID = m.HojyoID " +
                    "inner join " +
                    "(" +
                    " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分" +
                    " from M科目 m" +
                    " left outer join M補助 mh on m.ItemID = mh.ItemID" +
                    string.Format(" where m.[Year] = {0}", next_year) +
                    " ) m2 " +
                    "on " +
                    "m.科目ID = m2.科目ID " +
                    "and m.HojyoCD = m2.HojyoCD" +
                    string.Format(" where b.BudGetID = {0}", budgetId)
                );
            }

            // Each detail insert finds its target through a scalar subquery on B予算 for next_year
            // and one BudGetType, so the header copy at the top of this list must run first, and
            // the subquery must yield at most one BudGetID. Details whose item has no next-year
            // row with the same 科目ID are dropped by the inner joins.
            return queries;
        }

        /// <summary>
        /// Called from ReCopyBroughtForwardData. Unlike createNextBudget it adds no B予算 rows, so
        /// the next-year budget with BudGetType -1 must already exist; only its two detail tables
        /// are cleared and copied again from budgetId.
        /// </summary>
        private List<string> recopyBudget(Int16 current_year, Int16 next_year, int budgetId)
        {
            List<String> queries = new List<string>();

            // Re-setup replaces only the BudGetType -1 budget's details, each with a delete and
            // then an insert. Other budgets are left as they are.
            queries.Add(string.Format("delete from B事業区分予算明細 where BudGetID in (select BudGetID from B予算 where [Year] = {0} and BudGetType = -1)", next_year));

            // The current year is fixed in the join here, and the next-year ItemID comes from the
            // M科目 row with the same 科目ID. A detail of 1,000 on a current-year item keeps its
            // amount, segment, Insider and both notes; only BudGetID and ItemID change.
            queries.Add("insert into B事業区分予算明細 ([BudGetID], [事業区分ID], [ItemID], [予算], [Insider], [備考1], [備考2])" +
                        string.Format(" select (select BudGetID from B予算 where [Year] = {0} and BudGetType = -1)", next_year) +
                        ", 事業区分ID, m2.ItemID, 予算, Insider, 備考1, 備考2 from B事業区分予算明細 src" +
                        string.Format(" inner join M科目 m on src.ItemID = m.ItemID and m.[Year] = {0}", current_year) +
                        string.Format(" inner join M科目 m2 on m.科目ID = m2.科目ID and m2.[Year] = {0}", next_year) +
                        string.Format(" where src.[BudGetID] =  {0}", budgetId));

            // The sub-ledger details are cleared the same way before their insert, so running
            // re-setup twice leaves one copy rather than two.
            queries.Add(string.Format("delete from B補助予算 where BudGetID in (select BudGetID from B予算 where [Year] = {0} and BudGetType = -1)", next_year));
            // Rows are matched by 科目ID plus HojyoCD, because HojyoID differs between years; since
            // the joins compare with =, a row whose HojyoID or HojyoCD is NULL finds no match and
            // is not copied.
            queries.Add(
                "insert into B補助予算 ([BudGetID],[事業区分ID],[ItemID],[HojyoID],[予算],[Insider])" +
                " select" +
                string.Format(" (select BudGetID from B予算 where [Year] = {0} and [BudGetType] = -1)", next_year) +
                ", b.事業区分ID, m2.ItemID, m2.HojyoID, b.予算, b.Insider" +
                " from B補助予算 b " +
                "inner join " +
                "(" +
                " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分" +
                " from M科目 m" +
                " left outer join M補助 mh on m.ItemID = mh.ItemID" +
                string.Format(" where m.[Year] = {0}", current_year) +
                " ) m " +
                "ON b.ItemID = m.ItemID " +
                "and b.HojyoID = m.HojyoID " +
                "inner join " +
                "(" +
                " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分" +
                " from M科目 m" +
                " left outer join M補助 mh on m.ItemID = mh.ItemID" +
                string.Format(" where m.[Year] = {0}", next_year) +
                " ) m2 " +
                "on " +
                "m.科目ID = m2.科目ID " +
                "and m.HojyoCD = m2.HojyoCD" +
                string.Format(" where b.BudGetID = {0}", budgetId)
            );

            return queries;
        }

        /// <summary>
        /// Builds the Bef group, used both when a year is created and during re-setup:
        /// KBeforeBalanceK from summed current-year totals, and next-year S科目集計K rows in the Bef
        /// period for items with 科目性質ID SyoumiMeisai.
        /// </summary>
        private List<string> createNextYearBef(int current_year, int next_year)
        {
            // In the KBeforeBalanceK insert, CASE is applied to each row inside SUM, and any 正残区分
            // other than 1 goes to CrAmount. For example, an item with 正残区分 1 and rows of 借方計 300
            // / 貸方計 100 and 借方計 50 / 貸方計 0 gives DrAmount 250 and CrAmount 0; with 正残区分 -1 the
            // same rows give DrAmount 0 and CrAmount -250.
            List<string> queries = new List<string>();

            // Earlier rows are deleted first so that re-setup does not add a second set of rows.
            queries.Add(string.Format("delete from KBeforeBalanceK where ItemID in (select ItemID from M科目 where [Year] = {0})", next_year));
            // This is summed per segment and next-year item over current-year periods with
            // TermType 0, 2 or 5, counting only rows with Insider = 0 and only segments present in
            // M事業区分.
            queries.Add("insert into KBeforeBalanceK (事業区分ID, ItemID, DrAmount, CrAmount)" +
                        " select 事業区分ID, m2.ItemID, SUM(CASE WHEN m.正残区分 = 1" +
                        " THEN (s.借方計 - s.貸方計) ELSE 0 END) AS DrAmount, SUM(CASE WHEN m.正残区分 <> 1" +
                        " THEN (s.貸方計 - s.借方計) ELSE 0 END) AS CrAmount" +
                        " from S科目集計K as s inner join" +
                        " M科目 m on s.ItemID = m.ItemID inner join" +
                        " M科目 m2 on m.科目ID = m2.科目ID" +
                        string.Format(" and m2.Year = {0}", next_year) +
                        string.Format(" where m.[Year] = {0}", current_year) +
                        string.Format(" and 集計ID in (select ID from M集計期間 where TermType in ({0}, {1}, {2}) and [Year] = {3})", (int)Common.TermType.Month, (int)Common.TermType.Start, (int)Common.TermType.Kessan1, current_year)
                        + " and 事業区分ID in (select ID from M事業区分) and s.Insider = 0 group by 事業区分ID, m2.ItemID");

            // Only next-year S科目集計K rows in the Bef period whose item has 科目性質ID SyoumiMeisai are
            // deleted, which is the same set the following insert writes; totals of other items in
            // that period are kept.
            queries.Add(string.Format("delete from S科目集計K where 集計ID in (select ID from M集計期間 where TermType in ({0}) and [Year] = {1})", (byte)Common.TermType.Bef, next_year) +
                        string.Format(" and ItemID in (select ItemID from M科目 where [Year] = {0} and 科目性質ID = {1})", next_year, (int)Common.KamokuSeisituType.SyoumiMeisai));
            // Rows with 科目性質ID 4 are copied as they are into the next-year period with TermType 1,
            // for segments that have UsedSW = 1 in the next year. The period subquery must return
            // exactly one ID.
            queries.Add("insert into S科目集計K (集計ID, 事業区分ID, ItemID, 借方計, 貸方計)" +
                        string.Format(" select (select ID from M集計期間 where TermType in ({0}) and [Year] = {1})", (byte)Common.TermType.Bef, next_year) +
                        ", 事業区分ID, m2.ItemID, 借方計, 貸方計 from S科目集計K as s inner join" +
                        " M科目 m on s.ItemID = m.ItemID inner join" +
                        " M科目 m2 on m.科目ID = m2.科目ID" +
                        string.Format(" and m2.Year = {0}", next_year) +
                        string.Format(" where m.[Year] = {0}", current_year) +
                        string.Format(" and 事業区分ID in (select M事業区分_ID from M事業区分Year where [Year] = {0} and UsedSW = 1)", next_year) +
                        string.Format(" and s.ItemID in (select ItemID from M科目 where [Year] = {0}", current_year) +
                        string.Format(" and 科目性質ID = {0})", (int)Common.KamokuSeisituType.SyoumiMeisai));
            // The list holds four statements, in delete, insert, delete, insert order.
            return queries;
        }

        /// <summary>
        /// 会計単位ー事前処理成功後、現年次の期末残高と事業区分ごと、科目ごとに開始残高を設定する
        /// </summary>
        private List<string> createNextYearZan(int current_year, int next_year, int startBalanceSetupSegID)
        {
            List<string> queries = new List<string>();

            // strKMoto and strKHojyoMoto are used again after the loop: the first as the source of
            // the fixed 科目ID pairs, the second as the text that is swapped out to build the S-side
            // sub-ledger insert.
            string strKMoto = "S科目集計K";
            string strSMoto = "S科目集計S";
            string strKHojyoMoto = "S補助集計K";
            string strSHojyoMoto = "S補助集計S";

            // strInsert and strSelect are reassigned at the start of every statement they build,
            // so no text from one statement carries into the next.
            string strInsert = string.Empty;
            string strSelect = string.Empty;
            string strGroupBy = string.Empty;
            List<string> cptMoto = new List<string>();
            cptMoto.Add(strKMoto);
            cptMoto.Add(strSMoto);
            cptMoto.Add(strKHojyoMoto);
            cptMoto.Add(strSHojyoMoto);

            List<string> cptSaki = new List<string>();
            cptSaki.Add("KStartBalanceK");
            cptSaki.Add("KStartBalanceS");

            // Index i pairs cptSaki with the first two entries of cptMoto: S科目集計K feeds
            // KStartBalanceK and S科目集計S feeds KStartBalanceS. The sub-ledger sources at indexes 2
            // and 3 are used further below.
            for (int i = 0; i < cptSaki.Count; i++)
            {
                // Each target is emptied for the next-year accounts before it is filled, so the
                // method can run again during re-setup without doubling the balances.
                queries.Add(string.Format("DELETE FROM {0} WHERE ItemID IN (select ItemID from M科目 where [Year] = {1})", cptSaki[i], next_year));

                // The column order here, segment, ItemID, DrAmount, CrAmount, is the order the
                // SELECT built below must produce.
                strInsert = string.Format("INSERT INTO {0} (事業区分ID, ItemID, DrAmount, CrAmount)", cptSaki[i]);

                // Select部
                strSelect = " SELECT ";
                // Zero or less (exec passes -1 when nothing is chosen) keeps balances per segment.
                // A positive ID puts every balance under that one segment. For example, 100 in
                // segment 1 and 50 in segment 2 on the same account become a single row of 150.
                if (startBalanceSetupSegID <= 0)
                    strSelect += "src.事業区分ID";
                else
                    strSelect += string.Format("{0}", startBalanceSetupSegID);
                // m2 is the next-year M科目 row, so each balance is written to the next year's
                // ItemID for the same 科目ID.
                strSelect += ", m2.ItemID";
                // An account with 正残区分 1 gets debits minus credits in DrAmount. An account with -1
                // gets credits minus debits in CrAmount. Any other value yields 0 on both sides.
                strSelect += ", CASE WHEN m.正残区分 =  1 THEN (Sum(src.借方計) - Sum(src.貸方計)) ELSE 0 END AS DrAmount";
                strSelect += ", CASE WHEN m.正残区分 = -1 THEN (Sum(src.貸方計) - Sum(src.借方計)) ELSE 0 END AS CrAmount";

                // From部
                strSelect += string.Format(" FROM {0} AS src", cptMoto[i]);
                // m is joined by ItemID alone; the WHERE clause then keeps only current-year m
                // rows, while m2 is limited to next_year in its own join condition.
                strSelect += " INNER JOIN M科目 m ON src.ItemID = m.ItemID";
                strSelect += " INNER JOIN M科目 m2 on m.科目ID = m2.科目ID";
                // 次年度の科目マスタと会計単位マスタの年次を紐づける
                strSelect += string.Format(" AND m2.Year = {0}", next_year);

                // where部
                strSelect += string.Format(" WHERE m.[Year] = {0}", current_year);
                // Only accounts with 資負正収支 1 or 2 carry an opening balance. Other accounts are not
                // carried into the new year.
                strSelect += string.Format(" AND m.資負正収支 in ({0}, {1})", (int)Common.KamokuType.Sisan, (int)Common.KamokuType.Fusai);
                // Totals are read only from current-year periods with TermType 0, 2 or 5, and only
                // for rows with Insider = 0.
                strSelect += string.Format(" AND src.集計ID in (select ID from M集計期間 where TermType in ({0}, {1}, {2}) and [Year] = {3})", (int)Common.TermType.Month, (int)Common.TermType.Start, (int)Common.TermType.Kessan1, current_year);
                strSelect += " AND Insider = 0";
                // Totals whose segment no longer has a row in M事業区分 are left out of these opening
                // balances.
                strSelect += " AND src.事業区分ID IN (select ID from M事業区分)";

                // The GROUP BY must match the SELECT list. When the segment is a literal,
                // src.事業区分ID is left out, so all segments collapse into one row per account and
                // 正残区分.
                if (startBalanceSetupSegID <= 0)
                {
                    // 事業区分ごとに開始残高をセット
                    strSelect += " GROUP BY src.事業区分ID";
                    // m.正残区分 is read outside the SUMs in both CASE expressions, so it has to be a
                    // grouping column; each result row is one segment, next-year ItemID and 正残区分.
                    strSelect += ", m2.ItemID";
                    strSelect += ", m.正残区分";
                }
                else
                {
                    // 事業区分を集約して開始残高をセット
                    strSelect += " GROUP BY m2.ItemID";
                    strSelect += ", m.正残区分";
                }
                // The loop adds a DELETE and an INSERT per target, four statements in all:
                // KStartBalanceK first, then KStartBalanceS.
                queries.Add(strInsert + strSelect);
            }


            /***** 科目 *****/
            // 他会計単位残預金(S科目集計K)は元のプロジェクトで再集計している(他会計単位残は存在する)
            strInsert = string.Format("INSERT INTO {0} (事業区分ID, ItemID, DrAmount, CrAmount)", "KStartBalanceK");

            // Select部
            strSelect = " SELECT ";
            // The segment column follows the same rule as in the loop: the source segment when
            // startBalanceSetupSegID is 0 or less, otherwise the given ID as a literal.
            if (startBalanceSetupSegID <= 0)
                strSelect += "src.事業区分ID";
            else
                strSelect += string.Format(" {0}", startBalanceSetupSegID);
            // The first string.Format consumes only next_year; the quoted '{0}' stays in the text
            // as a placeholder for the next-year 科目ID, filled in by the later string.Format calls
            // that add each pair of account codes.
            strSelect += string.Format(", (select ItemID from M科目 where [Year] = {0}", next_year) + " and 科目ID = '{0}')";
            strSelect += ", 0 AS DrAmount";
            // For example, if the current-year item with 科目ID C11 totals 借方計 400 and 貸方計 1,000 in
            // a segment, the next-year C2010 row for that segment gets DrAmount 0 and CrAmount
            // 600.
            strSelect += ", (Sum(src.貸方計) - Sum(src.借方計)) AS CrAmount";

            // From部
            strSelect += string.Format(" FROM {0} AS src", strKMoto);

            // Where
            strSelect += string.Format(" WHERE src.ItemID IN (select ItemID from M科目 where [Year] = {0}", current_year) + " and 科目ID = '{1}')";

            strSelect += string.Format(" AND src.集計ID in (select ID from M集計期間 where TermType in ({0}, {1}, {2}) and [Year] = {3})", (int)Common.TermType.Month, (int)Common.TermType.Start, (int)Common.TermType.Kessan1, current_year);
            strSelect += " AND Insider = 0";
            strSelect += " AND src.事業区分ID IN (select ID from M事業区分)";

            // An aggregate SELECT without GROUP BY returns one row even when no source rows match,
            // which is why the single-segment form adds HAVING; with GROUP BY src.事業区分ID, a
            // segment with no totals yields no row.
            if (startBalanceSetupSegID <= 0)
            {
                strSelect += " GROUP BY src.事業区分ID";
            }
            else
            {
                // 集計のない科目の組では（GROUP BY のときと同じく）行を作らない
                strSelect += " HAVING COUNT(*) > 0";
            }

            // UseFund selects which set of account pairs is carried forward. The C2010/C11 pair is
            // added in both cases.
            if (!Configuration.RowMHoujin.UseFund)
            {
                // Each pair supplies the next-year 科目ID ({0}), which receives the balance, and the
                // current-year 科目ID ({1}), whose totals are summed. The amount always goes to
                // CrAmount as credits minus debits, and DrAmount is 0.
                queries.Add(string.Format(strInsert + strSelect, "C6010", "C50"));
            }

            // These pair inserts add to KStartBalanceK without a DELETE of their own; the loop's
            // DELETE for next-year items has already cleared those targets, because the target
            // ItemIDs are next-year M科目 rows.
            queries.Add(string.Format(strInsert + strSelect, "C2010", "C11"));

            // Exactly one of the two UseFund branches applies, so either one pair or three pairs
            // are added beside C2010/C11, giving two or four statements.
            if (Configuration.RowMHoujin.UseFund)
            {
                queries.Add(string.Format(strInsert + strSelect, "C0610", "C05"));
                queries.Add(string.Format(strInsert + strSelect, "C6050", "C5020"));
                queries.Add(string.Format(strInsert + strSelect, "C6060", "C5030"));
            }


            /***** 補助 *****/
            // 他会計単位残預金(S科目集計K)は元のプロジェクトで再集計している(他会計単位残は存在する)
            if (startBalanceSetupSegID <= 0)
            {
                // Sub-ledger rows are matched across years by 科目ID plus HojyoCD, because HojyoID
                // differs between years. The sign rule uses the next-year 正残区分.
                strInsert = "INSERT INTO KStartBalanceHojyoK (事業区分ID, HojyoID, DrAmount, CrAmount)";

                // In this form each result row keeps the segment its source total came from.
                strSelect = " select src.事業区分ID";
                strSelect += ", m2.HojyoID";
                strSelect += ", CASE WHEN m2.正残区分 =  1 THEN (Sum(src.借方計) - Sum(src.貸方計)) ELSE 0 END AS DrAmount";
                // For example, with next-year 正残区分 -1 and totals of 借方計 50 and 貸方計 200, the row
                // gets DrAmount 0 and CrAmount 150; a 正残区分 of 0 gives 0 on both sides.
                strSelect += ", CASE WHEN m2.正残区分 = -1 THEN (Sum(src.貸方計) - Sum(src.借方計)) ELSE 0 END AS CrAmount";
                strSelect += string.Format(" from {0} src", strKHojyoMoto);
                strSelect += " inner join";
                // From部
                strSelect += " (";
                // The left join keeps M科目 rows that have no M補助 row, with NULL HojyoID and
                // HojyoCD; such rows cannot satisfy the = matches that follow.
                strSelect += " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分";
                strSelect += " from M科目 m";
                strSelect += " left outer join M補助 mh on m.ItemID = mh.ItemID";
                strSelect += string.Format(" where m.[Year] = {0}", current_year);
                // Matching on both ItemID and HojyoID ties each source total to its own
                // current-year sub-ledger row.
                strSelect += " ) m ON src.ItemID = m.ItemID and src.HojyoID = m.HojyoID";
                strSelect += " inner join";
                strSelect += " (";
                strSelect += " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分, 資負正収支";
                strSelect += " from M科目 m";
                strSelect += " left outer join M補助 mh on m.ItemID = mh.ItemID";
                strSelect += string.Format(" where m.[Year] = {0}", next_year);
                strSelect += " ) m2 on m.科目ID = m2.科目ID and m.HojyoCD = m2.HojyoCD";
                // where部
                strSelect += string.Format(" where src.集計ID in (select ID from M集計期間 where TermType in ({0}, {1}, {2}) and [Year] = {3})", (int)Common.TermType.Month, (int)Common.TermType.Start, (int)Common.TermType.Kessan1, current_year);
                // The 資負正収支 filter here reads the next-year row m2, whereas the account-level
                // statements above read the current-year row m.
                strSelect += string.Format(" and m2.資負正収支 in ({0}, {1})", (int)Common.KamokuType.Sisan, (int)Common.KamokuType.Fusai);
                strSelect += " and Insider = 0";
                strSelect += " AND src.事業区分ID IN (select ID from M事業区分)";
                // src.事業区分ID, m2.HojyoID and m2.正残区分 are all grouped because each appears outside
                // an aggregate in the SELECT.
                strSelect += " group by src.事業区分ID";
                strSelect += ", m2.HojyoID";
                strSelect += ", m2.正残区分";
            }
            else
            {
                // This branch is the same as the per-segment branch, except that every row is
                // written to the chosen segment and grouped without 事業区分ID.
                strInsert = "INSERT INTO KStartBalanceHojyoK (事業区分ID, HojyoID, DrAmount, CrAmount)";

                strSelect = string.Format(" SELECT {0}", startBalanceSetupSegID);
                strSelect += ", m2.HojyoID";
                strSelect += ", CASE WHEN m2.正残区分 =  1 THEN (Sum(src.借方計) - Sum(src.貸方計)) ELSE 0 END AS DrAmount";
                strSelect += ", CASE WHEN m2.正残区分 = -1 THEN (Sum(src.貸方計) - Sum(src.借方計)) ELSE 0 END AS CrAmount";
                strSelect += string.Format(" from {0} src", strKHojyoMoto);
                strSelect += " inner join";
                // From部
                strSelect += " (";
                strSelect += " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分";
                strSelect += " from M科目 m";
                strSelect += " left outer join M補助 mh on m.ItemID = mh.ItemID";
                strSelect += string.Format(" where m.[Year] = {0}", current_year);
                strSelect += " ) m ON src.ItemID = m.ItemID and src.HojyoID = m.HojyoID";
                strSelect += " inner join";
                strSelect += " (";
                strSelect += " select m.ItemID, m.科目ID, mh.HojyoID, mh.HojyoCD, 正残区分, 資負正収支";
                strSelect += " from M科目 m";
                strSelect += " left outer join M補助 mh on m.ItemID = mh.ItemID";
                strSelect += string.Format(" where m.[Year] = {0}", next_year);
                strSelect += " ) m2 on m.科目ID = m2.科目ID and m.HojyoCD = m2.HojyoCD";
                // where部
                strSelect += string.Format(" where src.集計ID in (select ID from M集計期間 where TermType in ({0}, {1}, {2}) and [Year] = {3})", (int)Common.TermType.Month, (int)Common.TermType.Start, (int)Common.TermType.Kessan1, current_year);
                strSelect += string.Format(" and m2.資負正収支 in ({0}, {1})", (int)Common.KamokuType.Sisan, (int)Common.KamokuType.Fusai);
                strSelect += " and Insider = 0";
                strSelect += " AND src.事業区分ID IN (select ID from M事業区分)";
                // Without 事業区分ID in the grouping, totals from all segments for one sub-ledger row
                // add into a single row under startBalanceSetupSegID; for example, 30 in segment 1
                // and 70 in segment 2 give one row of 100.
                strSelect += " group by m2.HojyoID";
                strSelect += ", m2.正残区分";
            }

            // まず、再作成となる次年度区の開始残高をクリアします
            queries.Add(string.Format("delete from KStartBalanceHojyoK where HojyoID in (select HojyoID from M補助 where ItemID in (select ItemID from M科目 where [Year] = {0}))", next_year));
            // Both sub-ledger tables are cleared for every next-year M補助 row before either insert
            // runs, which is why the S-side delete is added here even though the S-side insert is
            // derived afterwards from the K-side text.
            queries.Add(string.Format("delete from KStartBalanceHojyoS where HojyoID in (select HojyoID from M補助 where ItemID in (select ItemID from M科目 where [Year] = {0}))", next_year));
            queries.Add(strInsert + strSelect);
            // The S-side query is made from the K-side text by plain string replacement. This
            // depends on "KStartBalanceHojyoK" and "S補助集計K" each appearing only as table names in
            // that text.
            queries.Add((strInsert + strSelect).Replace("KStartBalanceHojyoK", "KStartBalanceHojyoS").Replace(strKHojyoMoto, strSHojyoMoto));

            // 他会計単IDのループ
            using (var dt = new Data.DsSeg.QMasSubSegDspDataTable())
            using (var adp = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
            {
                // The active segments are read here, while the list is being built, not when the
                // statements run; the table and adapter are disposed when the loop ends.
                adp.FillByActiveSeg(dt);
                // One KStartBalanceS row is written for each segment returned by FillByActiveSeg.
                // The amount is the debit-minus-credit total of its 科目性質ID 2, 資金収支 = 1 accounts,
                // taken separately for 資負正収支 1 and 2 and then summed.
                foreach (var row in dt)
                {
                    //他会計単ID
                    {
                        // Insert部
                        strInsert = "INSERT INTO KStartBalanceS (事業区分ID, ItemID, DrAmount, CrAmount)";
                        // Select部
                        strSelect = string.Format(" SELECT {0} AS 事業区分ID", row.ID);
                        // The target ItemID is the next-year M科目 row with 科目ID Z20, found by a
                        // scalar subquery that must resolve to at most one row.
                        strSelect += string.Format(", (select ItemID from M科目 where [Year] = {0} and 科目ID = '{1}')", next_year, "Z20");
                        // DrAmount is 0 in every one of these rows; the whole amount goes to
                        // CrAmount.
                        strSelect += ", 0";
                        // ISNULL turns an empty union into 0, so each active segment always gets
                        // one Z20 row, even when it has no matching totals.
                        strSelect += ", ISNULL(SUM(KIN), 0)";
                        // From部
                        strSelect += " FROM";
                        // The derived table holds two rows, one sum per 資負正収支 value, and the outer
                        // SUM adds them; for example, 800 for 資負正収支 1 and -300 for 資負正収支 2 give
                        // CrAmount 500 for that segment.
                        strSelect += " (";
                        // 資負正収支 = 1 の科目を他会計単位ごとに集め、資金収支科目の 借方計-貸方計を求める
                        strSelect += " select sum(借方計 - 貸方計) as KIN";
                        strSelect += " from M科目";
                        strSelect += string.Format(" inner join M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID and M事業区分別科目.事業区分ID = {0}", row.ID);
                        // The inner join and the left join both use row.ID, so only items assigned
                        // to that segment, and only that segment's totals, enter its sum.
                        strSelect += string.Format(" left join S科目集計K AS 科目集計 ON M科目.ItemID = 科目集計.ItemID and 科目集計.事業区分ID = {0}", row.ID);
                        strSelect += string.Format(" where M科目.科目性質ID = {0}", (int)Common.KamokuSeisituType.Jituzai);
                        strSelect += string.Format(" and 資負正収支 = {0}", (int)Common.KamokuType.Sisan);
                        strSelect += " and M科目.資金収支 = 1";
                        // The year used here is Configuration.Year rather than the method's
                        // current_year parameter.
                        strSelect += string.Format(" and M科目.[Year] = {0}", Configuration.Year);
                        strSelect += string.Format(" and 科目集計.集計ID in (select ID from M集計期間 where TermType in ({0}, {1}, {2}) and [Year] = {3})", (int)Common.TermType.Month, (int)Common.TermType.Start, (int)Common.TermType.Kessan1, Configuration.Year);
                        strSelect += " and 科目集計.insider = 0";
                        // UNION ALL keeps both rows even when their sums are equal; a plain UNION
                        // would merge two sums of 200 into one row and give 200 instead of 400.
                        strSelect += " union all";
                        // 資負正収支 = 2 の科目を他会計単位ごとに集め、資金収支科目の 借方計-貸方計を求める
                        strSelect += " select sum(借方計 - 貸方計) as KIN";
                        strSelect += " from M科目";
                        strSelect += string.Format(" inner join M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID and M事業区分別科目.事業区分ID = {0}", row.ID);
                        strSelect += string.Format(" left join S科目集計K AS 科目集計 on M科目.ItemID = 科目集計.ItemID and 科目集計.事業区分ID = {0}", row.ID);
                        strSelect += string.Format(" where M科目.科目性質ID = {0}", (int)Common.KamokuSeisituType.Jituzai);
                        strSelect += string.Format(" and 資負正収支 = {0}", (int)Common.KamokuType.Fusai);
                        strSelect += " and M科目.資金収支 = 1";
                        strSelect += string.Format(" and M科目.[Year] = {0}", Configuration.Year);
                        strSelect += string.Format(" and 科目集計.集計ID in (select ID from M集計期間 where TermType in ({0}, {1}, {2}) and [Year] = {3})", (int)Common.TermType.Month, (int)Common.TermType.Start, (int)Common.TermType.Kessan1, Configuration.Year);
                        strSelect += " and 科目集計.insider = 0";
                        // SQL Server requires a name for a derived table in FROM, hence the alias
                        // tmp.
                        strSelect += ") AS tmp";

                        queries.Add(strInsert + strSelect);
                    }
                }
            }

            // The list holds, in order: the K and S DELETE and INSERT pairs, the fixed 科目ID pair
            // inserts, the two sub-ledger DELETEs, the K and S sub-ledger INSERTs, and one Z20
            // insert per active segment. The Z20 rows are added after KStartBalanceS was cleared,
            // so the DELETE does not remove them.
            return queries;
        }

        /// <summary>
        /// 累計関連
        /// </summary>
        private List<string> generateCalcTerm(Int16 current_year)
        {
            // M集計期間
            return new List<string> {"insert into M集計期間 ([Year],[StartDate],[EndDate],[確定],[TermName],[TermType])" +
                        string.Format(" SELECT {0}", current_year + 1) +
                        ", dateadd(year, 1, StartDate), dateadd(day, -1, dateadd(year, 1, dateadd(day, 1, EndDate))), [確定], [TermName], [TermType] FROM [M集計期間]" +
                        string.Format(" WHERE [Year] = {0}", current_year)
            };
        }

        /// <summary>
        /// 現在選択を表示
        /// </summary>
        private void RefreshCurrentSelectDate()
        {
            // If DBInfo has no row for Configuration.Year, the three labels keep whatever they
            // held before.
            if (dsDbInfo.DBInfo.Where(x => x.Year == WELSAVO.KouekiZaimu6.Configuration.Year).Any())
            {
                var row = dsDbInfo.DBInfo.Where(x => x.Year == WELSAVO.KouekiZaimu6.Configuration.Year).First();

                labelCurrentHoujinName.Text = WELSAVO.KouekiZaimu6.Configuration.RowMHoujin.法人名称;
                // Both dates are shown through FormatJapaneseCalendar rather than the default date
                // format.
                labelKaikeiS.Text = WELSAVO.KouekiZaimu6.Common.FncZ.FormatJapaneseCalendar(row.StartDate);
                labelKaikeiE.Text = WELSAVO.KouekiZaimu6.Common.FncZ.FormatJapaneseCalendar(row.EndDate);
            }
        }

        /// <summary>
        /// 次年度データを設定
        /// </summary>
        private void SettingNextData(int year)
        {
            // labelNextHoujinName is set on every call, even when no matching DBInfo row is found
            // below.
            this.labelNextHoujinName.Text = WELSAVO.KouekiZaimu6.Configuration.RowMHoujin.法人名称;

            // Creation passes Configuration.Year and derives the next start from that year's
            // EndDate; re-setup passes Configuration.Year + 1 and shows that year's stored
            // StartDate instead.
            if (year == WELSAVO.KouekiZaimu6.Configuration.Year)
            {
                if (dsDbInfo.DBInfo.Where(x => x.Year == year).Any())
                {
                    // The next year starts the day after the current year ends. For example, an
                    // end of 2024-03-31 gives a start of 2024-04-01.
                    gcDateStart.Value = dsDbInfo.DBInfo.Where(x => x.Year == year).First().EndDate.AddDays(1);
                    // The next-year label is built from the calendar year of the start date, which
                    // is also the year exec passes as next_year; a start of 2024-04-01 gives a
                    // label built from 2024.
                    labelNextFiscalYear.Text = WELSAVO.KouekiZaimu6.Common.FncZ.ConvertToYearFormatEraAlphapet(gcDateStart.Value.Value.Year);
                }
            }
            else if (dsDbInfo.DBInfo.Where(x => x.Year == year).Any())
            {
                // During re-setup, the start date shown is the one already stored for that year.
                gcDateStart.Value = dsDbInfo.DBInfo.Where(x => x.Year == year).First().StartDate;
                labelNextFiscalYear.Text = WELSAVO.KouekiZaimu6.Common.FncZ.ConvertToYearFormatEraAlphapet(gcDateStart.Value.Value.Year);

            }
        }

        /// <summary>
        /// Keeps gcDateEnd derived from gcDateStart whenever the start date changes; exec reads
        /// only gcDateStart, so the end date is shown but never passed on.
        /// </summary>
        private void gcDateStart_ValueChanged(object sender, EventArgs e)
        {
            // month and withBlock are only local names for the two date controls.
            GrapeCity.Win.Editors.GcDateTime month = this.gcDateEnd;
            {
                var withBlock = this.gcDateStart;
                // The end date is always one year after the start, less a day. For example,
                // 2024-04-01 gives 2025-03-31.
                month.Value = withBlock.Value.Value.AddYears(1).AddDays(-1);
            }
        }

        private void checkBoxBudget_CheckedChanged(object sender, EventArgs e)
        {
            // The budget choice is shown only while budget re-copy is checked.
            gbBudget.Visible = checkBoxBudget.Checked;
        }
    }
}
