/*
 * Runs the main menu window. When first shown, it disables itself and opens the logon screen; a
 * successful logon records the user ID and authority level, refreshes the year, corporation and
 * user labels, and builds tab pages of menu buttons from the MenuInfo table. The static screens
 * dictionary is shared by menu building and button clicks. A MenuInfo row gets a button only if
 * its name is a key in the dictionary, and a click looks up the button text to run the matching
 * factory and show the result modally. The header labels are refreshed after every menu screen and
 * after the previous-year ID screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Allocation;
using WELSAVO.KouekiZaimu6.Budget;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsCorpTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;
using WELSAVO.KouekiZaimu6.DBMent;
using WELSAVO.KouekiZaimu6.DBOperation;
using WELSAVO.KouekiZaimu6.MentZandaka;
using WELSAVO.KouekiZaimu6.NextYear;
using WELSAVO.KouekiZaimu6.Settlement;
using WELSAVO.KouekiZaimu6.TaxDeclarationDoc;

namespace WELSAVO.KouekiZaimu6
{
    /// <summary>
    /// メインメニュー
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// メニュー名称と開く画面（画面のない処理はnullを返す）
        /// </summary>
        private static readonly Dictionary<string, Func<Form>> screens = new Dictionary<string, Func<Form>>
        {
            // 仕訳・日計
            { ConstSystem.c_SLIP_INP, () => new Dayly.FormSlipInpNormal2() },
            { ConstSystem.c_SLIP_SEARCH, () => new Dayly.FormSlipSearch() },
            { ConstSystem.c_SLIP_HOSTORY, () => new Dayly.FormSlipHistory() },
            { ConstSystem.c_SLIP_PRINT, () => new Dayly.FormSlipPrint() },
            { ConstSystem.c_SLIP_REPORT, () => new Dayly.FormSlipReport2() },
            { ConstSystem.c_DAYLY_REPORT, () => new Dayly.FormDaylyReport() },
            { ConstSystem.c_DAILY_UPLOAD_FILELIST, () => new Dayly.FormJournalFileAllList() },
            { ConstSystem.c_DAILY_FILE_BULK_UPLOAD, () => new Dayly.FormBulkUpload() },

            // 元帳・月次
            { ConstSystem.c_MONTHLY_RPT, () => new Monthly.FormMonthly() },
            { ConstSystem.c_MONTHLY_HAYASHI_RPT, () => new Monthly.FormMonthly(CustomModeType.Ralvilor) },
            { ConstSystem.c_MOTOCHO_A_DSP, () => new MotoCho.FormMotoCho2(PrintMotoChoReport.AKaikei) },
            { ConstSystem.c_MOTOCHO_B_DSP, () => new MotoCho.FormMotoCho2(PrintMotoChoReport.BKaikei) },
            { ConstSystem.c_MOTOCHO_ITEMTAX_DSP, () => new MotoCho.FormMotoCho2(PrintMotoChoReport.ItemTax) },
            { ConstSystem.c_MOTOCHO_TAX_DSP, () => new MotoCho.FormMotoCho2(PrintMotoChoReport.Tax) },
            { ConstSystem.c_MOTOCHO_BUDGET_PL_DSP, () => new MotoCho.FormMotoCho2(PrintMotoChoReport.BudgetPL) },
            { ConstSystem.c_MOTOCHO_BUDGET_CF_DSP, () => new MotoCho.FormMotoCho2(PrintMotoChoReport.BudgetCF) },
            { ConstSystem.c_MOTOCHO_RPT, () => new MotoCho.FormMotoChoPrint() },
            { ConstSystem.c_TAX_DIFF_LIST, () => new Monthly.FormTaxDiffList() },

            // 予算・配分
            { ConstSystem.c_MENT_BUDGET, () => new FormMasBudget() },
            { ConstSystem.c_BUDGET_INP, () => new FormBudgetInp() },
            { ConstSystem.c_HOJYO_BUDGET_INP, () => new FormHojyoBudGetInp(ConstSystem.c_HOJYO_BUDGET_INP) },
            { ConstSystem.c_BUDGET_PRINT, () => new FormBudgetPrint() },
            { ConstSystem.c_BUDGETBREAKDOWN_REPORT, () => new FormPrintBudgetBreakdown() },
            { ConstSystem.c_MONTHLYBUDGET_UTIWAKE_PRINT, () => new FormPrintMonthlyBudgetBreakdown() },
            { ConstSystem.c_ALLOCATION_EXEC, () => new FormAllocation(ConstSystem.c_ALLOCATION_EXEC) },
            { ConstSystem.c_ALLOCATION_DELETE, () => new FormAllocationDelete(ConstSystem.c_ALLOCATION_DELETE) },

            // 決算・消費税
            { ConstSystem.c_TAX_INP, () => new FormTaxInp() },
            { ConstSystem.c_TOKU, () => new FormToku() },
            { ConstSystem.c_ADJUST_TAX_INP, () => new FormAdjustTaxInp() },
            { ConstSystem.c_SETTLEMENT_REPORT, () => new FormPrintSettlement() },
            { ConstSystem.c_SETTLEMENTBREAKDOWN_REPORT, () => new FormPrintSettlementBreakdown() },
            { ConstSystem.c_MONTHLY_UTIWAKE_PRINT, () => new FormPrintMonthlyBreakdown() },
            { ConstSystem.c_ZAISAN, () => new FormCreateSettlementFile(FormCreateSettlementFile.FinancialReportType.Zaisan) },
            { ConstSystem.c_MEISAI, () => new FormCreateSettlementFile(FormCreateSettlementFile.FinancialReportType.Meisai) },
            { ConstSystem.c_CYUUKI, () => new FormCreateSettlementFile(FormCreateSettlementFile.FinancialReportType.Cyuuki) },
            { ConstSystem.c_TAX_ITEM_SUMMARY, () => new FormTaxItemSummary() },
            { ConstSystem.c_TAX_INTERLOCKING, () => new FormTaxInterlocking() },
            { ConstSystem.c_KANNIDATAINPUT, () => new FormKannidatainput() },
            { ConstSystem.c_DECLARATION_BASE_DATA, () => new FormDeclarationBaseData() },

            // マスタ・残高
            { ConstSystem.c_MENT_HOJYO_ZAN_START, () => new FormHojyoStartBalance(ConstSystem.c_MENT_HOJYO_ZAN_START) },
            { ConstSystem.c_MENT_CORP, () => new FormMasCorp(ConstSystem.c_MENT_CORP) },
            { ConstSystem.c_MENT_SEG, () => new FormMasSeg() },
            { ConstSystem.c_MENT_PRINTSTYLE, () => new FormMasPrintStyle(ConstSystem.c_MENT_PRINTSTYLE) },
            { ConstSystem.c_MENT_ZAN_START, () => new FormStartBalance2(ConstSystem.c_MENT_ZAN_START) },
            { ConstSystem.c_MENT_ZAN_BEF, () => new FormBefKessan2(ConstSystem.c_MENT_ZAN_BEF) },
            { ConstSystem.c_MENT_KAMOKU, () => new FormMasKamoku() },
            { ConstSystem.c_MENT_KAMOKU_NORMAL, () => new FormMasKamoku(FormMasKamoku.SettingMode.Normal) },
            { ConstSystem.c_MENT_SEGGROUP, () => new FormMasSegGroup(FormMasSegGroup.MyMentType.Group) },
            { ConstSystem.c_MENT_SEG16YEAR, () => new FormMasSegGroup(FormMasSegGroup.MyMentType.Year16) },
            { ConstSystem.c_MENT_SUBSEG, () => new FormMasSubSeg() },
            { ConstSystem.c_MENT_SUBSEGYEAR, () => new FormMasSubSegUse() },
            { ConstSystem.c_MENT_TEKIYO, () => new FormMasTekiyo2() },
            { ConstSystem.c_MASTER_LIST, () => new FormMasterPrint() },
            { ConstSystem.c_DATA_LOCK, () => new FormLock() },
            { ConstSystem.c_MENT_USER, () => new FormMasUser() },
            { ConstSystem.c_MENT_AUTORITY, () => new FormMasAuthority() },
            { ConstSystem.c_MENT_AUTORYTY_PROVIDE, () => new FormMasMenuItem() },
            { ConstSystem.c_MENT_MENU_AUTHORITY, () => new FormMstMenuAuthority() },
            { ConstSystem.c_PASSWORD_CHANGE, () => new FormPasswordChange(FormPasswordChange.SyoriModeType.User, Configuration.LoginUserID.GetValueOrDefault()) },
            { ConstSystem.c_COMPULSION_PASSWORD_CHANGE, () => new FormPasswordChange(FormPasswordChange.SyoriModeType.Admin, Configuration.LoginUserID.GetValueOrDefault()) },

            // 年度更新・システム
            { ConstSystem.c_CREATE_NEXT_YEAR, () => new FormCreateNextYear(CreateNextType.NextCreate) },
            { ConstSystem.c_RECOPY_NEXT_YEAR, () => new FormCreateNextYear(CreateNextType.ReCreate) },
            { ConstSystem.MENU_NEXTCREATE_DISCARD, () => { using (var discard = new DiscardNextYear()) discard.Execute(); return null; } },
            { ConstSystem.c_DB_BACKUP, () => new FormDBBackUp() },
            { ConstSystem.c_DB_SELECT, () => new FormDBSelect() },
            { ConstSystem.MENU_RESTORE_TEMPLATE_FILES, () => new FormBackUpTemplateFiles(Configuration.LoginUserID.GetValueOrDefault(), FormBackUpTemplateFiles.Env.local) },
            { ConstSystem.c_USEFLG_DELETE, () => new FormUseFlgDelete(ConstSystem.c_USEFLG_DELETE, FormUseFlgDelete.FncType.UseFlgDelete) },
            { ConstSystem.c_RECALC_FLG_ON, () => new FormUseFlgDelete(ConstSystem.c_RECALC_FLG_ON, FormUseFlgDelete.FncType.RecalcFlgOn) },
            { ConstSystem.c_SETTING_DATABASE, () => new FormDBSettings(false) },
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.ZAIMU;
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // ログオンが終わるまでメニューは使えない
            this.Enabled = false;
            // The handler is attached before Show, so the result is still delivered even if the
            // logon form finishes while it is being shown.
            var formLogOn = new FormLogOn();
            formLogOn.loginResult += new FormLogOn.LoginResultEventHandler(this.FormLogOn_loginResult);
            try
            {
                // The logon form is modeless with this form as owner, so this method returns at
                // once and the outcome arrives only through loginResult.
                formLogOn.Show(this);
            }
            catch (ObjectDisposedException)
            {
                // ユーザが登録されていない場合、ログオン画面は表示中に閉じる
            }
        }

        /// <summary>
        /// ログオン結果
        /// </summary>
        private void FormLogOn_loginResult(object sender, FormLogOn.LoginResultEventArgs e)
        {
            if (!e.IsSuccess)
            {
                // 中止・失敗はプログラムを終了する
                this.Enabled = true;
                // BeginInvoke queues Close, so it runs after this event handler and the logon
                // form's own code have returned, not in the middle of them.
                this.BeginInvoke(new Action(this.Close));
                return;
            }

            // These values must be set before RefreshInfo and CreateMenu run: RefreshInfo looks up
            // the user name by LoginUserID, and CreateMenu compares AuthorityLevel with each row's
            // level.
            Configuration.LoginUserID = e.LoginUserID;
            Configuration.AuthorityLevel = e.AuthorityLevel;
            // The operation log keeps its own copy of the user ID, narrowed to short.
            OperationLog._loginUserId = (short)e.LoginUserID;

            this.RefreshInfo();
            this.CreateMenu();
            // The form is enabled only after the menu exists, so no button can be clicked before
            // the logon data is in place.
            this.Enabled = true;
            this.Activate();
        }

        /// <summary>
        /// 法人・年度・ユーザの表示を更新する
        /// </summary>
        private void RefreshInfo()
        {
            // Any exception in the three lookups shows an error and skips the label updates, so
            // the labels keep their previous text.
            try
            {
                using (var adp = new M法人設定TableAdapter())
                {
                    var dt = new DsCorp.M法人設定DataTable();
                    adp.Fill(dt);
                    // If the corporation table has no rows, RowMHoujin becomes null and the
                    // corporation label is left blank.
                    Configuration.RowMHoujin = dt.FirstOrDefault();
                }

                using (var adp = new DBInfoTableAdapter())
                using (var dt = new DsWELSAVO_SYS_CFG.DBInfoDataTable())
                {
                    // 設定の年度がない場合は最新の年度にする
                    adp.FillByYear(dt, Configuration.Year);
                    // If no row matches the configured year, Year takes the Year of the first row
                    // that an unfiltered Fill returns. If that fill is also empty, Year stays
                    // unchanged.
                    if (dt.Count == 0)
                    {
                        adp.Fill(dt);
                        if (dt.Count > 0)
                        {
                            Configuration.Year = dt[0].Year;
                        }
                    }
                }

                string userName = "";
                using (var adp = new LoginUserTableAdapter())
                using (var dt = new DsWELSAVO_SYS_CFG.LoginUserDataTable())
                {
                    adp.Fill(dt);
                    // When LoginUserID has no value, the lookup uses 0. If no row is found, or its
                    // UserName is null, the label stays empty.
                    var row = dt.FindByUserID(Configuration.LoginUserID.GetValueOrDefault());
                    if (row != null && !row.IsNull(dt.UserNameColumn))
                    {
                        userName = row.UserName;
                    }
                }

                // For example, Year 2024 displays as 2024年度.
                this.labelYear.Text = string.Format("{0}年度", Configuration.Year);
                this.labelCorp.Text = Configuration.RowMHoujin == null ? "" : Configuration.RowMHoujin.法人名称;
                this.labelUser.Text = userName;
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError("法人情報の取得に失敗しました。" + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// MenuInfoからメニューを作成する（TabIDごとのタブ、権限レベルが足りない項目は使用不可）
        /// </summary>
        private void CreateMenu()
        {
            // Existing pages are cleared first, so the tabs come only from this fill. If the fill
            // fails, the menu is left with no pages.
            this.tabControlMenu.TabPages.Clear();
            var dt = new DsWELSAVO_SYS_CFG.MenuInfoDataTable();
            try
            {
                using (var adp = new MenuInfoTableAdapter())
                {
                    adp.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError("メニューの取得に失敗しました。" + "\r\n" + ex.Message);
                return;
            }

            // TabIDが10未満の行はタブ名（TabID × 10 ～ の項目の見出し）
            var captions = dt.Where(x => x.TabID < 10 && x.MenuName != "").ToDictionary(x => x.TabID, x => x.MenuName);
            // Each distinct TabID of 10 or more becomes its own page, in the order its first row
            // appears. Rows whose MenuName is not a key in screens get no button.
            foreach (var group in dt.Where(x => 10 <= x.TabID && screens.ContainsKey(x.MenuName)).GroupBy(x => x.TabID))
            {
                string caption;
                // The caption comes from the row whose TabID is the group TabID divided by 10
                // (integer division). For example, groups 21 and 22 both use the caption of TabID
                // 2. If no caption row exists, the number itself, such as "21", is used.
                if (!captions.TryGetValue(group.Key / 10, out caption))
                {
                    caption = group.Key.ToString();
                }
                var page = new TabPage(caption);
                var panel = new FlowLayoutPanel();
                panel.Dock = DockStyle.Fill;
                panel.FlowDirection = FlowDirection.TopDown;
                panel.Padding = new Padding(10);
                foreach (var row in group)
                {
                    var button = new Button();
                    button.Text = row.MenuName;
                    button.Size = new System.Drawing.Size(220, 32);
                    // A button is enabled only when the user's level is at least the row's level.
                    // For example, a user at level 3 cannot use a row that needs level 5.
                    button.Enabled = Configuration.AuthorityLevel >= row.AuthorityLevel;
                    button.Click += new EventHandler(this.buttonMenu_Click);
                    panel.Controls.Add(button);
                }
                page.Controls.Add(panel);
                this.tabControlMenu.TabPages.Add(page);
            }
        }

        /// <summary>
        /// メニュー名称の画面を開く
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // The button text is the dictionary key. Every button was created only for names found
            // in screens, so this lookup finds its entry.
            string menuName = ((Button)sender).Text;
            // A factory may run its work directly and return null, as the discard entry does. The
            // using statement accepts null, and no dialog is shown.
            using (Form form = screens[menuName]())
            {
                if (form != null)
                {
                    // タイトルを付けない画面（デザイナのフォーム名のまま）はメニュー名称を出す
                    if (form.Text.StartsWith("Form"))
                    {
                        form.Text = menuName;
                    }
                    // ShowDialog blocks until the screen closes. The using block then disposes the
                    // form before the menu is re-enabled and refreshed.
                    form.ShowDialog(this);
                }
            }
            // 画面が表示中に自分をDisposeして閉じると、MonoのShowDialogはメニューを使用不可のまま返す
            this.Enabled = true;
            // 画面で法人情報・年度が変更されることがある
            this.RefreshInfo();
        }

        private void buttonEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// お知らせを表示する
        /// </summary>
        private void buttonNotice_Click(object sender, EventArgs e)
        {
            // The notice form is shown modally and disposed when it closes.
            using (var form = new Notice.FormNoticeFromXML())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 年度ごとの前年度IDを設定する
        /// </summary>
        private void buttonPrevID_Click(object sender, EventArgs e)
        {
            using (var form = new FormPrevIDSettei())
            {
                form.ShowDialog(this);
            }
            // The header labels are reloaded after this screen closes, the same way as after any
            // menu screen.
            this.RefreshInfo();
        }
    }
}
