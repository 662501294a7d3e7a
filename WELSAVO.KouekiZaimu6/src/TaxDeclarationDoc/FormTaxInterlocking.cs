/*
 * Rebuilds the year-end consumption tax figures for the configured year from a summary of the
 * accounting data. On initialisation the form reads the 課税別 and 控除別 settings into _kz and _koujyo,
 * which decide which function keys appear and which branch Rendou2023 runs. On execution the user
 * confirms twice. Rendou2023 then loads the periods, the per-ID summary and the section settings,
 * marks the year's existing rows as deleted, and rebuilds them in the dataset through the update
 * helpers. Save then writes deletions, inserts and modifications inside one transaction scope. The
 * summary table is filled once per run and read by every helper, while the detail table is
 * refilled for each section.
 */
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc {
    /// <summary>
    /// 税務申告連動(001)
    /// </summary>
    public partial class FormTaxInterlocking : FormBase {
        /// <summary>
        /// ファンクションキー
        /// </summary>
        protected override IFunctionKey myFkey {
            // A new key-set object is built each time the property is read, so nothing is cached
            // between reads.
            get {
                return new FunctionKeyExecEnd();
            }
        }

        /// <summary>
        /// 消費税ID別集計
        /// </summary>
        private DsTaxDeclarationDoc.usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable dtTaxIDSummary = new DsTaxDeclarationDoc.usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable();
        /// <summary>
        /// 特定収入明細
        /// </summary>
        private DsTaxDeclarationDoc.TokuDetailSourceDataTable dtTokuDetailSource = new DsTaxDeclarationDoc.TokuDetailSourceDataTable();
        /// <summary>
        /// 特定収入内訳設定
        /// </summary>
        private DsTaxDeclarationDoc.M特定収入内訳DataTable dtM特定収入内訳 = new DsTaxDeclarationDoc.M特定収入内訳DataTable();

        /// <summary>
        /// 控除区分
        /// </summary>
        int _koujyo = -1;
        /// <summary>
        /// 課税区分
        /// </summary>
        int _kz = -1;

        /// <summary>
        /// 税務申告連動(001)
        /// </summary>
        public FormTaxInterlocking() {
            InitializeComponent();
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        protected override void InitializeForm() {
            ModeChange(KindOfState.First);
            // Keys 2, 4, 5 and 6 start hidden, and key 1 is relabelled. Its text, like the 特定収入設定
            // text set below, is the same string that ActionFnKeyPress switches on, so the label
            // and the case must match.
            gcFunctionKey.FunctionKeyButtons[2].Visible = false;
            gcFunctionKey.FunctionKeyButtons[4].Visible = false;
            gcFunctionKey.FunctionKeyButtons[5].Visible = false;
            gcFunctionKey.FunctionKeyButtons[6].Visible = false;
            gcFunctionKey.FunctionKeyButtons[1].Enabled = true;
            gcFunctionKey.FunctionKeyButtons[1].Text = "税計算方法設定";
            gcFunctionKey.FunctionKeyButtons[1].DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            // The year combo only shows the configured year. Every load and save in this form uses
            // Configuration.Year, not the combo's value.
            comboYear1.SelectedValue = Configuration.Year;

            //課税区分を取得
            using (var adapter = new M消費税基礎TableAdapter()) {
                // When no row exists for the year, or the column is null, _koujyo and _kz stay at
                // -1. A _kz of -1 matches neither branch in Rendou2023, which then saves nothing
                // and returns false, and the specific-income key stays hidden.
                var dt = new DsTaxDeclarationDoc.M消費税基礎DataTable();
                //消費税は
                adapter.FillByYear(dt, Configuration.Year);

                // The presence check looks for a non-null value, but the value itself is read from
                // the first row for the year.
                if (dt.Where(x => x.Year == Configuration.Year && !x.Is控除別Null()).Any()) {
                    //仕入控除税額計算
                    _koujyo = dt.Where(x => x.Year == Configuration.Year).First().控除別;
                }
                if (dt.Where(x => x.Year == Configuration.Year && !x.Is課税別Null()).Any()) {
                    //課税区分
                    _kz = dt.Where(x => x.Year == Configuration.Year).First().課税別;
                }

            }
            // The specific-income settings key appears only for 統括 (1), the method that uses the
            // specific-income breakdown.
            if (_kz == 1) {    //統括
                gcFunctionKey.FunctionKeyButtons[6].Visible = true;
                gcFunctionKey.FunctionKeyButtons[6].Enabled = true;
                gcFunctionKey.FunctionKeyButtons[6].Text = "特定収入設定";
                gcFunctionKey.FunctionKeyButtons[6].DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        /// <summary>
        /// ファンクションキー処理
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName) {
            // Validate commits any pending edit before a key action runs.
            this.Validate();

            // The cases are matched against the key label passed in, so each label set in
            // InitializeForm has to match one of these strings exactly.
            switch (procedureName) {
                case "実 行":
                    // A failed or declined run leaves the form open, and only a successful save
                    // closes it.
                    if (!MessageDialog.ShowQuestion("実行します。宜しいですか？")) break;
                    // exec returns false both when the second confirmation is declined and when
                    // Rendou2023 or Save fails, and in either case the form stays open without the
                    // completion message.
                    if (!exec()) break;
                    MessageDialog.ShowInformation("処理が終了しました。");
                    Close();
                    break;
                case "特定収入設定": {
                        // The two settings dialogs are modal and disposed on close. Rendou2023
                        // reloads the method settings and section settings on every run, but _kz
                        // and _koujyo are read only in InitializeForm, so they keep the values
                        // from when the form opened.
                        using (var frm = new FormTokuDetails()) {
                            frm.ShowDialog(this);
                        }
                        break;
                    }
                case "税計算方法設定": {
                        using (var frm = new FormTaxCalcType()) {
                            frm.ShowDialog(this);
                        }
                        break;
                    }
                case "閉じる":
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 実行する
        /// </summary>
        /// <returns></returns>
        private bool exec() {
            // A second question warns that the year's current figures will be replaced. Declining
            // it returns false without touching the dataset.
            bool ret = false;
            if (MessageDialog.ShowQuestion("現在のデータは削除されますが、よろしいですか？")) {
                ret = Rendou2023();
            }

            return ret;
        }
        #region 連動作業関数
        #region 消費税決算連動データ関数
        /// <summary>
        /// 消費税決算数字更新(消費税消費)
        /// </summary>
        /// <param name="taxCalcType1">課税計算方法売上</param>
        /// <param name="taxCalcType2">課税計算方法仕入</param>
        /// <param name="taxId">消費税ID</param>
        /// <param name="invoiceSegType">インボイス区分</param>
        /// <param name="amo">金額</param>
        private void update_消費税決算数字(byte taxCalcType1, byte taxCalcType2, int taxId, int invoiceSegType, decimal amo) {

            //該当データのある場合は更新する
            if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.RowState != DataRowState.Deleted && x.消費税ID == taxId && x.InvoiceSegType == invoiceSegType).Any()) {
                // Rows that Rendou2023 marked as deleted are skipped. So, within one run, the
                // first call for a given 消費税ID and invoice type adds a row, and any later call for
                // the same pair overwrites the amounts and methods on that row.
                var target = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.RowState != DataRowState.Deleted && x.消費税ID == taxId && x.InvoiceSegType == invoiceSegType).First();
                // This overload takes the amount as given and assigns the same figure to 決算金額 and
                // 税込金額. It never assigns 税抜金額 or the transitional tax columns.
                target.決算金額 = amo;
                target.税込金額 = amo;
                target.税計算方法_1 = taxCalcType1;
                target.税計算方法_2 = taxCalcType2;
            } else {
                var dr = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();
                dr.Year = Configuration.Year;
                dr.消費税ID = taxId;
                dr.InvoiceSegType = invoiceSegType;
                // The single method column is set only when a new row is created. An existing row
                // keeps its previous value.
                dr.税計算方法 = taxCalcType1;
                dr.決算金額 = amo;
                dr.税込金額 = amo;
                dr.税計算方法_1 = taxCalcType1;
                dr.税計算方法_2 = taxCalcType2;
                dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(dr);
            }
        }

        /// <summary>
        /// 消費税決算数字更新
        /// </summary>
        /// <param name="taxCalcType1">課税計算方法売上</param>
        /// <param name="taxCalcType2">課税計算方法仕入</param>
        /// <param name="baseWhere">抽出条件</param>
        /// <param name="taxInRate">消費税率</param>
        /// <param name="taxId">消費税ID</param>
        /// <param name="invoiceSegType">インボイス区分</param>
        private void update_消費税決算数字(byte taxCalcType1, byte taxCalcType2, string baseWhere, int taxInRate, int taxId, int invoiceSegType) {
            // All three amounts start at zero. If taxCalcType1 is neither 0 nor 1, neither branch
            // runs and no row is written for this 消費税ID and invoice type.
            decimal amo = 0;
            decimal zeinuken = 0;
            decimal keika = 0;

            if (taxCalcType1 == 0) { //一括比例
                // Only summary rows with 大中小細 equal to 1 that match both the ID and the invoice
                // type are summed. If none match, the sum is 0, and a row is still written with
                // zero amounts. Field<decimal> throws if a matching 金額 cell holds DBNull.
                amo = dtTaxIDSummary.Where(x =>
                 x.大中小細 == 1
                 && x.消費税ID == taxId
                 && x.InvoiceSegType == invoiceSegType
                ).Select(x => (decimal)x.Field<decimal>("金額")).Sum();
                // This backs the tax out of the tax-included total and floors it to a whole yen.
                // For example, 10800 × 100 / 108 = 10000, 1100 × 100 / 110 = 1000, and 1000 × 100
                // / 108 = 925.9…, which floors to 925.
                zeinuken = FncZ.SetRounding(amo * 100 / taxInRate, RoundType.Floor, 0);

                //該当データのある場合は更新する
                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.RowState != DataRowState.Deleted && x.消費税ID == taxId && x.InvoiceSegType == invoiceSegType).Any()) {
                    // Unlike the amount-only overload, this update path also overwrites the single
                    // 税計算方法 column on an existing row.
                    var target = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.RowState != DataRowState.Deleted && x.消費税ID == taxId && x.InvoiceSegType == invoiceSegType).First();
                    target.税計算方法 = taxCalcType1;
                    target.税抜金額 = zeinuken;
                    target.税込金額 = amo;
                    target.決算金額 = amo;
                    target.税計算方法_1 = taxCalcType1;
                    target.税計算方法_2 = taxCalcType2;

                } else {
                    var dr = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();
                    dr.Year = Configuration.Year;
                    dr.消費税ID = taxId;
                    dr.InvoiceSegType = invoiceSegType;
                    dr.税計算方法 = taxCalcType1;
                    dr.税抜金額 = zeinuken;
                    dr.税込金額 = amo;
                    dr.決算金額 = amo;
                    dr.税計算方法_1 = taxCalcType1;
                    dr.税計算方法_2 = taxCalcType2;
                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(dr);
                }

            } else if (taxCalcType1 == 1) {//切り上げ
                // With method 1, no rounding is done here. The tax-included total, the stored
                // tax-excluded total and the transitional tax are each summed over the same
                // filtered summary rows. For example, two rows with 税抜金額 of 1000 and 2000 give
                // 3000.
                amo = dtTaxIDSummary.Where(x =>
                 x.大中小細 == 1
                 && x.消費税ID == taxId
                 && x.InvoiceSegType == invoiceSegType
                ).Select(x => (decimal)x.Field<decimal>("金額")).Sum();
                zeinuken = dtTaxIDSummary.Where(x =>
                 x.大中小細 == 1
                 && x.消費税ID == taxId
                 && x.InvoiceSegType == invoiceSegType
                ).Select(x => (decimal)x.Field<decimal>("税抜金額")).Sum();
                // The transitional tax sum uses the same filter as the two sums above, so all
                // three figures come from one set of summary rows.
                keika = dtTaxIDSummary.Where(x =>
                 x.大中小細 == 1
                 && x.消費税ID == taxId
                 && x.InvoiceSegType == invoiceSegType
                ).Select(x => (decimal)x.Field<decimal>("経過措置税区分税額")).Sum();

                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.RowState != DataRowState.Deleted && x.消費税ID == taxId && x.InvoiceSegType == invoiceSegType).Any()) {
                    var target = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.RowState != DataRowState.Deleted && x.消費税ID == taxId && x.InvoiceSegType == invoiceSegType).First();
                    target.税計算方法 = taxCalcType1;
                    target.税抜金額 = zeinuken;
                    target.税込金額 = amo;
                    target.決算金額 = amo;
                    target.経過措置税区分税額 = keika;
                    // The same transitional figure is stored in both columns.
                    target.経過措置税区分税額_2 = keika;
                    target.税計算方法_1 = taxCalcType1;
                    target.税計算方法_2 = taxCalcType2;
                } else {
                    var dr = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();
                    dr.Year = Configuration.Year;
                    dr.消費税ID = taxId;
                    dr.InvoiceSegType = invoiceSegType;
                    dr.税計算方法 = taxCalcType1;
                    dr.税抜金額 = zeinuken;
                    dr.税込金額 = amo;
                    dr.決算金額 = amo;
                    dr.経過措置税区分税額 = keika;
                    dr.経過措置税区分税額_2 = keika;
                    dr.税計算方法_1 = taxCalcType1;
                    dr.税計算方法_2 = taxCalcType2;
                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(dr);
                }
            }

        }

        #endregion

        #region 課税区分特定収入連動データ関数（特定収入額）

        /// <summary>
        /// 課税区分特定収入連動データ関数（特定収入額）
        /// </summary>
        /// <param name="sectionNo">番号</param>
        private void update_特定収入内訳(int sectionNo) {
            //課税対象外収入の合計
            Func<Func<DsTaxDeclarationDoc.TokuDetailSourceRow, bool>, decimal> sumOf =
                cond => dtTokuDetailSource.Where(cond).Sum(x => x.課税対象外収入);
            //該当明細のある場合のみ設定する
            Action<Func<DsTaxDeclarationDoc.TokuDetailSourceRow, bool>, Action<decimal>> setIfAny = (cond, set) => {
                // A column is assigned only when some detail row matches its condition. Otherwise
                // a new row leaves that column null, and an existing row keeps whatever value it
                // already had.
                if (dtTokuDetailSource.Where(cond).Any()) {
                    set(sumOf(cond));
                }
            };

            // The body runs once for each setting row with this section number. A section with no
            // setting row gets no 特定収入内訳 row at all, and a section listed twice is processed
            // twice.
            foreach (var setting in dtM特定収入内訳.Where(x => x.SectionNo == sectionNo)) {
                // The adapter is disposed after each fill, and the filled detail rows stay in the
                // shared table until the next fill replaces them.
                using (var adapter = new TokuDetailSourceTableAdapter()) {
                    // The detail table is a shared field, and it is refilled for this year and
                    // section on every pass of the loop.
                    adapter.Fill(dtTokuDetailSource, Configuration.Year, sectionNo);
                }
                // When the year has detail rows for this section, the section row is created or
                // reused and its columns are set from those details. Otherwise the else branch
                // adds a bare row.
                if (dtTokuDetailSource.Any()) {
                    // A row for the section is created only if none is live yet. The lines below
                    // then fill in whichever row is found.
                    if (!dsTaxDeclarationDoc.T特定収入内訳.Where(x => x.RowState != DataRowState.Deleted && x.項目 == sectionNo).Any()) {
                        var dr1 = dsTaxDeclarationDoc.T特定収入内訳.NewT特定収入内訳Row();
                        dr1.Year = Configuration.Year;
                        dr1.項目 = sectionNo;
                        dr1.内容 = setting.IsSectionNameNull() ? string.Empty : setting.SectionName;
                        dsTaxDeclarationDoc.T特定収入内訳.AddT特定収入内訳Row(dr1);
                    }
                    // First picks the live row for this section, which is either the one just
                    // added or one created by an earlier pass for the same section.
                    var target = dsTaxDeclarationDoc.T特定収入内訳.Where(x => x.RowState != DataRowState.Deleted && x.項目 == sectionNo).First();
                    // 譲渡以外収入
                    target.譲渡以外収入 = dtTokuDetailSource.Sum(x => x.課税対象外収入);
                    // 特定収入
                    setIfAny(x => x.消費税ID != 20, v => target.特定収入 = v);
                    // 使途特定８％
                    setIfAny(x => x.消費税ID == 22 || x.消費税ID == 23 || x.消費税ID == 24, v => target.使途特定8 = v);
                    // 使途特定軽８％
                    setIfAny(x => x.消費税ID == 122 || x.消費税ID == 123 || x.消費税ID == 124, v => target.使途特定軽8 = v);
                    // 使途特定１０％
                    setIfAny(x => x.消費税ID == 222 || x.消費税ID == 223 || x.消費税ID == 224, v => target.使途特定10 = v);
                    // 課税対応８％
                    setIfAny(x => x.消費税ID == 22, v => target.課税対応8 = v);
                    // 課税対応軽８％
                    setIfAny(x => x.消費税ID == 122, v => target.課税対応軽8 = v);
                    // 課税対応１０％
                    setIfAny(x => x.消費税ID == 222, v => target.課税対応10 = v);
                    // 共通対応８％
                    setIfAny(x => x.消費税ID == 23, v => target.共通対応8 = v);
                    // 共通対応軽８％
                    setIfAny(x => x.消費税ID == 123, v => target.共通対応軽8 = v);
                    // 共通対応１０％
                    setIfAny(x => x.消費税ID == 223, v => target.共通対応10 = v);

                } else {
                    // With no detail rows for the section, a row holding only the year, section
                    // number and name is added. No live-row check is made here, and for sections
                    // other than 16 no amount column is assigned.
                    var dr1 = dsTaxDeclarationDoc.T特定収入内訳.NewT特定収入内訳Row();
                    dr1.Year = Configuration.Year;
                    dr1.項目 = sectionNo;
                    dr1.内容 = setting.IsSectionNameNull() ? string.Empty : setting.SectionName;
                    // Section 16 gathers the details that no configured section covers, using the
                    // ID groupings from the branch above. For example, unassigned details of ID
                    // 223 at 400 and ID 20 at 100 give 譲渡以外収入 500, 特定収入 400, 使途特定10 400 and 共通対応10
                    // 400.
                    if (sectionNo == 16) {
                        //設定項目以外の明細
                        using (var adapter = new TokuDetailSourceTableAdapter()) {
                            // This replaces the contents of the shared detail table. Unlike the
                            // branch above, every column here is assigned, so a column with no
                            // match gets 0.
                            adapter.FillByExcludeSettingItem(dtTokuDetailSource, Configuration.Year);
                        }
                        // 譲渡以外収入
                        dr1.譲渡以外収入 = dtTokuDetailSource.Sum(x => x.課税対象外収入);
                        // 特定収入
                        dr1.特定収入 = sumOf(x => x.消費税ID != 20);
                        // 使途特定８％
                        dr1.使途特定8 = sumOf(x => x.消費税ID == 22 || x.消費税ID == 23 || x.消費税ID == 24);
                        // 使途特定軽８％
                        dr1.使途特定軽8 = sumOf(x => x.消費税ID == 122 || x.消費税ID == 123 || x.消費税ID == 124);
                        // 使途特定１０％
                        dr1.使途特定10 = sumOf(x => x.消費税ID == 222 || x.消費税ID == 223 || x.消費税ID == 224);
                        // 課税対応８％
                        dr1.課税対応8 = sumOf(x => x.消費税ID == 22);
                        // 課税対応軽８％
                        dr1.課税対応軽8 = sumOf(x => x.消費税ID == 122);
                        // 課税対応１０％
                        dr1.課税対応10 = sumOf(x => x.消費税ID == 222);
                        // 共通対応８％
                        dr1.共通対応8 = sumOf(x => x.消費税ID == 23);
                        // 共通対応軽８％
                        dr1.共通対応軽8 = sumOf(x => x.消費税ID == 123);
                        // 共通対応１０％
                        dr1.共通対応10 = sumOf(x => x.消費税ID == 223);
                    }
                    // The row is added after any section 16 totals are set, so Save inserts it
                    // with those values.
                    dsTaxDeclarationDoc.T特定収入内訳.AddT特定収入内訳Row(dr1);
                }
            }
        }
        #endregion

        #region 事業区分別課税売上高連動データ関数

        /// <summary>
        /// 事業区分別課税売上高連動データ関数
        /// </summary>
        /// <param name="taxCalcType1">課税計算方法1</param>
        /// <param name="taxCalcType2">課税計算方法2</param>
        /// <param name="taxInRate">消費税率</param>
        /// <param name="taxId">消費税ID</param>
        /// <param name="jigyoKubun">事業区分</param>
        /// <param name="rateNumber">課税％</param>
        private void update_事業区分別売上高(byte taxCalcType1, byte taxCalcType2, byte taxInRate, int taxId, int jigyoKubun, string rateNumber) {
            // This writes one rate's pair of columns on the row for one 事業区分. If taxCalcType1 is
            // neither 0 nor 1, nothing is written for that call.
            decimal amo = 0;
            decimal zeinuken = 0;

            if (taxCalcType1 == 0) {//一括比例
                // Unlike the 消費税決算数字 helper, no invoice-type filter is applied here, so the sum
                // covers every invoice type for the ID.
                amo = dtTaxIDSummary.Where(x =>
                 x.大中小細 == 1
                  && x.消費税ID == taxId
                ).Select(x => (decimal)x.Field<decimal>("金額")).Sum();
                // This uses the same floor back-out shown above. For example, 5500 at rate 110
                // gives 5000.
                zeinuken = FncZ.SetRounding(amo * 100 / taxInRate, RoundType.Floor, 0);

                // Each category row is shared by the 8, reduced 8 and 10 calls. The first call
                // creates the row, and later calls fill in their own columns.
                if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.RowState != DataRowState.Deleted && x.事業区分 == jigyoKubun).Any()) {
                    var target = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.RowState != DataRowState.Deleted && x.事業区分 == jigyoKubun).First();
                    // The column names are built from rateNumber. "8" writes 税抜金額8 and 税込金額8, and
                    // "軽8" writes 税抜金額軽8 and 税込金額軽8. The indexer throws if the resulting column
                    // does not exist.
                    target[$"税抜金額{rateNumber}"] = zeinuken;
                    target[$"税込金額{rateNumber}"] = amo;
                } else {
                    var dr = dsTaxDeclarationDoc.T事業区分別売上高.NewT事業区分別売上高Row();
                    dr.Year = Configuration.Year;
                    dr.事業区分 = jigyoKubun;
                    dr[$"税抜金額{rateNumber}"] = zeinuken;
                    dr[$"税込金額{rateNumber}"] = amo;
                    dsTaxDeclarationDoc.T事業区分別売上高.AddT事業区分別売上高Row(dr);
                }

            } else if (taxCalcType1 == 1) {              //切り上げ
                // With method 1, the stored tax-excluded amounts are summed directly instead of
                // being backed out of the total, matching the 消費税決算数字 helper.
                amo = dtTaxIDSummary.Where(x =>
                 x.大中小細 == 1
                  && x.消費税ID == taxId
                ).Select(x => (decimal)x.Field<decimal>("金額")).Sum();
                zeinuken = dtTaxIDSummary.Where(x =>
                 x.大中小細 == 1
                  && x.消費税ID == taxId
                ).Select(x => (decimal)x.Field<decimal>("税抜金額")).Sum();

                if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.RowState != DataRowState.Deleted && x.事業区分 == jigyoKubun).Any()) {
                    var target = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.RowState != DataRowState.Deleted && x.事業区分 == jigyoKubun).First();
                    target[$"税抜金額{rateNumber}"] = zeinuken;
                    target[$"税込金額{rateNumber}"] = amo;
                } else {
                    var dr = dsTaxDeclarationDoc.T事業区分別売上高.NewT事業区分別売上高Row();
                    dr.Year = Configuration.Year;
                    dr.事業区分 = jigyoKubun;
                    dr[$"税抜金額{rateNumber}"] = zeinuken;
                    dr[$"税込金額{rateNumber}"] = amo;
                    dsTaxDeclarationDoc.T事業区分別売上高.AddT事業区分別売上高Row(dr);
                }
            }

        }
        #endregion
        #endregion
        #region Rendou2023制作

        /// <summary>
        /// 連動作業
        /// </summary>
        private bool Rendou2023() {

            // ret stays false unless one of the two 課税区分 branches reaches Save and that save
            // succeeds.
            bool ret = false;
            int term = 0;
            int getTerm = 0;

            //集計期間
            using (var adp = new M集計期間TableAdapter()) {
                DsCalc.M集計期間DataTable dtTerm = new DsCalc.M集計期間DataTable();
                // All periods for the year are loaded, and the month-type and 決算-type period IDs
                // are then picked from them below.
                adp.FillByYear(dtTerm, Configuration.Year);

                // First() throws when the year has no period of type 0 or type 5, which stops the
                // run before anything is deleted. When there are several periods of one type, the
                // lowest ID is used.
                term = dtTerm.Where(x => x.TermType == (int)TermType.Month).OrderBy(x => x.ID).First().ID;
                getTerm = dtTerm.Where(x => x.TermType == (int)TermType.Kessan1).OrderBy(x => x.ID).First().ID;
            }

            //消費税から指定年度のデータを取得
            using (var adapter = new usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeTableAdapter()) {
                // The summary is loaded once for the month and 決算 periods, and both update helpers
                // read it for every ID they write.
                adapter.Fill(dtTaxIDSummary, term, getTerm);
            }

            using (var adapter = new M特定収入内訳TableAdapter()) {
                // These section settings decide which sections update_特定収入内訳 writes rows for.
                adapter.FillByYear(dtM特定収入内訳, Configuration.Year);
            }

            //一括比例計算方法
            byte taxCalcType1Uriage = 0;
            // All four methods default to 0, so a year without an M消費税基礎 row is processed with the
            // 0 branch in every helper.
            byte taxCalcType2Uriage = 0;
            byte taxCalcType1Shiire = 0;
            byte taxCalcType2Shiire = 0;

            using (var adapter = new M消費税基礎TableAdapter()) {
                var dt = new DsTaxDeclarationDoc.M消費税基礎DataTable();
                //消費税は
                adapter.FillByYear(dt, Configuration.Year);

                // A null in any method setting leaves that method at 0, which takes the 一括比例
                // branch. When a non-null value exists, it is still read from the first row.
                if (dt.Any()) {
                    //売上割合計算方法1
                    if (dt.Where(x => !x.Is税計算方法売上1Null()).Any()) {
                        taxCalcType1Uriage = dt.First().税計算方法売上1;
                    }
                    //売上割合計算方法2
                    if (dt.Where(x => !x.Is税計算方法売上2Null()).Any()) {
                        taxCalcType2Uriage = dt.First().税計算方法売上2;
                    }
                    //仕入控除税額計算
                    if (dt.Where(x => !x.Is税計算方法仕入1Null()).Any()) {
                        taxCalcType1Shiire = dt.First().税計算方法仕入1;
                    }
                    //仕入控除税額計算
                    if (dt.Where(x => !x.Is税計算方法仕入2Null()).Any()) {
                        taxCalcType2Shiire = dt.First().税計算方法仕入2;
                    }

                }
            }

            //データ削除
            if (_kz == 1) {//統括

                //消費税
                this.t消費税決算数字TableAdapter.FillByYear(dsTaxDeclarationDoc.T消費税決算数字, Configuration.Year);
                //Deleteフラグを入れる
                foreach (var item in dsTaxDeclarationDoc.T消費税決算数字) {
                    // Calling Delete on these filled rows only marks them as Deleted, and they
                    // stay in the table. That is why every lookup in the helpers filters on
                    // RowState, and why Save can send them as deletes before the rebuilt rows are
                    // inserted.
                    item.Delete();
                }

                //特定収入内訳
                this.t特定収入内訳TableAdapter.FillByYear(dsTaxDeclarationDoc.T特定収入内訳, Configuration.Year);
                //Deleteフラグを入れる
                foreach (var item in dsTaxDeclarationDoc.T特定収入内訳) {
                    item.Delete();
                }

                //消費税
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, string.Empty, 108, 5, 0);
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, string.Empty, 108, 6, 0);
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, string.Empty, 108, 105, 0);
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, string.Empty, 108, 106, 0);
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, string.Empty, 110, 205, 0);
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, string.Empty, 110, 206, 0);
                // These IDs take their amounts straight from the summary, summed over all invoice
                // types, and are stored under invoice type 0.
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 12, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 12).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 13, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 13).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 14, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 14).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 15, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 15).Select(x => (decimal)x.Field<decimal>("金額")).Sum());

                // Each purchase ID is written once for each of the invoice types 0, 1, 2, 11 and
                // 12, using the purchase methods. Every pair gets its own row in T消費税決算数字.
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 90, 0);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 90, 1);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 90, 2);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 90, 11);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 90, 12);
                // The IDs in these blocks are written only when 控除区分 is 2.
                if (_koujyo == 2) {
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 91, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 91, 1);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 91, 2);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 91, 11);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 91, 12);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 92, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 92, 1);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 92, 2);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 92, 11);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 92, 12);
                }
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 190, 0);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 190, 1);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 190, 2);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 190, 11);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 190, 12);
                if (_koujyo == 2) {
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 191, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 191, 1);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 191, 2);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 191, 11);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 191, 12);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 192, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 192, 1);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 192, 2);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 192, 11);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 192, 12);
                }
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 290, 0);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 290, 1);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 290, 2);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 290, 11);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 290, 12);
                if (_koujyo == 2) {
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 291, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 291, 1);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 291, 2);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 291, 11);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 291, 12);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 292, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 292, 1);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 292, 2);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 292, 11);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 292, 12);
                }
                // These purchase IDs are written only at invoice type 0.
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 93, 0);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 193, 0);
                update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 293, 0);
                if (_koujyo == 2) {
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 94, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 194, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 294, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 95, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 108, 195, 0);
                    update_消費税決算数字(taxCalcType1Shiire, taxCalcType2Shiire, string.Empty, 110, 295, 0);
                }
                // These IDs are written with an amount of zero.
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 97, 0, 0);
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 197, 0, 0);
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 297, 0, 0);

                //特定収入内訳
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 22, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 22).Select(x => (decimal)x.Field<decimal>("課税対象外収入")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 122, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 122).Select(x => (decimal)x.Field<decimal>("課税対象外収入")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 222, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 222).Select(x => (decimal)x.Field<decimal>("課税対象外収入")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 25, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 25).Select(x => (decimal)x.Field<decimal>("課税対象外収入")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 125, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 125).Select(x => (decimal)x.Field<decimal>("課税対象外収入")).Sum());
                update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 225, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 225).Select(x => (decimal)x.Field<decimal>("課税対象外収入")).Sum());
                if (_koujyo == 2) {
                    // Unlike the IDs just above, these take the 金額 column.
                    update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 23, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 23).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                    update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 123, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 123).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                    update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 223, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 223).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                    update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 24, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 24).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                    update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 124, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 124).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                    update_消費税決算数字(taxCalcType1Uriage, taxCalcType2Uriage, 224, 0, dtTaxIDSummary.Where(x => x.大中小細 == 1 && x.消費税ID == 224).Select(x => (decimal)x.Field<decimal>("金額")).Sum());
                }
                // Sections 1 to 16 are rebuilt in order. Section 16 must be handled here for its
                // catch-all details to be collected.
                for (int i = 1; i <= 16; i++) {
                    update_特定収入内訳(i);
                }

                // The 特定収入内訳 rows and the 消費税決算数字 rows are sent in the same Save. T事業区分別売上高 was
                // not filled in this branch, so it has no pending changes unless earlier rows are
                // still in the dataset.
                ret = Save();
            } else if (_kz == 0) {  //個別

                // The 個別 branch reloads and clears only T事業区分別売上高. The 消費税決算数字 and 特定収入内訳 figures
                // for the year are left as they are in the database.
                t事業区分別売上高TableAdapter.FillByYear(dsTaxDeclarationDoc.T事業区分別売上高, Configuration.Year);
                //Deleteフラグを入れる
                foreach (var item in dsTaxDeclarationDoc.T事業区分別売上高) {
                    item.Delete();
                }
                //家賃・不動産売上(マンション管理組合法人)（1種類）※999項目
                if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.RowState != DataRowState.Deleted && x.事業区分 == (int)KannidataJigyoKubun.TaxInpType).Any()) {
                    var target2 = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.RowState != DataRowState.Deleted && x.事業区分 == (int)KannidataJigyoKubun.TaxInpType).First();
                    // This row stores the integer value of TaxInpKubun.Include in 決算金額 as a
                    // setting flag rather than an amount.
                    target2.決算金額 = (int)TaxInpKubun.Include;
                } else {
                    var dr = dsTaxDeclarationDoc.T事業区分別売上高.NewT事業区分別売上高Row();
                    dr.Year = Configuration.Year;
                    dr.事業区分 = (int)KannidataJigyoKubun.TaxInpType;
                    dr.決算金額 = (int)TaxInpKubun.Include;
                    dsTaxDeclarationDoc.T事業区分別売上高.AddT事業区分別売上高Row(dr);
                }

                //売上_課税売上高_事業区分別内訳
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 61, 1, "8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 62, 2, "8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 63, 3, "8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 64, 4, "8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 65, 5, "8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 66, 6, "8");

                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 161, 1, "軽8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 162, 2, "軽8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 163, 3, "軽8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 164, 4, "軽8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 165, 5, "軽8");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 108, 166, 6, "軽8");

                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 110, 261, 1, "10");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 110, 262, 2, "10");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 110, 263, 3, "10");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 110, 264, 4, "10");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 110, 265, 5, "10");
                update_事業区分別売上高(taxCalcType1Uriage, taxCalcType2Uriage, 110, 266, 6, "10");


                decimal amo = 0;
                decimal zeinuken = 0;

                //事業区分の税抜金額と税込金額を合算させる
                foreach (var dr in dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.RowState != DataRowState.Deleted && x.事業区分 <= (int)KannidataJigyoKubun.Kubun6)) {
                    //税抜金額
                    zeinuken =
                         (dr.Is税抜金額8Null() ? 0 : dr.税抜金額8)
                        + (dr.Is税抜金額軽8Null() ? 0 : dr.税抜金額軽8)
                        + (dr.Is税抜金額10Null() ? 0 : dr.税抜金額10)
                       ;
                    // A null rate column counts as 0. For example, a null 税抜金額8, a 税抜金額軽8 of 1000
                    // and a 税抜金額10 of 5000 give 6000. The TaxInpType flag row is excluded by the
                    // 事業区分 filter, so its flag is never totalled.
                    dr.税抜金額 = zeinuken;

                    //税込金額
                    amo =
                        (dr.Is税込金額8Null() ? 0 : dr.税込金額8)
                        + (dr.Is税込金額軽8Null() ? 0 : dr.税込金額軽8)
                        + (dr.Is税込金額10Null() ? 0 : dr.税込金額10)
                       ;
                    dr.税込金額 = amo;
                }
                // The 事業区分 rows are saved along with the other two tables. Those tables were not
                // reloaded in this branch, so they normally carry no changes.
                ret = Save();
            }
            // The result is false when _kz is neither 0 nor 1, because no branch ran and nothing
            // was saved.
            return ret;
        }

        #endregion

        /// <summary>
        /// 保存
        /// </summary>
        private bool Save() {
            // This commits any pending control edit before the rows are read.
            this.Validate();
            // Any exception from opening the connection or from an Update is caught below, and the
            // user sees the error text. Save then returns false, so the form stays open.
            try {
                // Deleted, Added and ModifiedCurrent rows go out in separate Update calls, table
                // by table. Removals for the year therefore reach the database before the rebuilt
                // rows are inserted. If any call throws, the scope is disposed without Complete
                // and nothing in this block is committed.
                using (TransactionScope ts = new TransactionScope()) {
                    // One connection is opened and handed to all three adapters, so every update
                    // runs on the same open connection inside the one transaction scope.
                    this.t消費税決算数字TableAdapter.Connection.Open();
                    // The other two adapters are given the same connection object, so all nine
                    // Update calls use one open connection.
                    this.t特定収入内訳TableAdapter.Connection = this.t消費税決算数字TableAdapter.Connection;
                    this.t事業区分別売上高TableAdapter.Connection = this.t消費税決算数字TableAdapter.Connection;
                    DataRow[] rows;

                    //消費税
                    rows = dsTaxDeclarationDoc.T消費税決算数字.Select("", "", DataViewRowState.Deleted);
                    if (rows.Length > 0) {
                        // Update returns after sending the commands for the passed rows, and by
                        // default the adapter accepts the changes on them, so deleted rows leave
                        // the table.
                        this.t消費税決算数字TableAdapter.Update(rows);
                    }
                    // Added rows are the ones created by the helpers during this run.
                    rows = dsTaxDeclarationDoc.T消費税決算数字.Select("", "", DataViewRowState.Added);
                    if (rows.Length > 0) {
                        this.t消費税決算数字TableAdapter.Update(rows);
                    }
                    // ModifiedCurrent returns rows loaded from the database and then changed. Rows
                    // added in this run still count as Added and were sent just above.
                    rows = dsTaxDeclarationDoc.T消費税決算数字.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (rows.Length > 0) {
                        this.t消費税決算数字TableAdapter.Update(rows);
                    }
                    //特定収入内訳
                    rows = dsTaxDeclarationDoc.T特定収入内訳.Select("", "", DataViewRowState.Deleted);
                    if (rows.Length > 0) {
                        // This table follows the same delete, insert and modify order as the table
                        // above it.
                        this.t特定収入内訳TableAdapter.Update(rows);
                    }
                    rows = dsTaxDeclarationDoc.T特定収入内訳.Select("", "", DataViewRowState.Added);
                    if (rows.Length > 0) {
                        this.t特定収入内訳TableAdapter.Update(rows);
                    }
                    rows = dsTaxDeclarationDoc.T特定収入内訳.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (rows.Length > 0) {
                        this.t特定収入内訳TableAdapter.Update(rows);
                    }
                    //事業区分別売上高
                    rows = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.Deleted);
                    if (rows.Length > 0) {
                        // The same three-step order is used for the 事業区分 table, and it runs even
                        // when the 統括 branch left this table untouched.
                        this.t事業区分別売上高TableAdapter.Update(rows);
                    }
                    rows = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.Added);
                    if (rows.Length > 0) {
                        this.t事業区分別売上高TableAdapter.Update(rows);
                    }
                    rows = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (rows.Length > 0) {
                        this.t事業区分別売上高TableAdapter.Update(rows);
                    }

                    // The shared connection is closed before Complete. The commit itself happens
                    // when the scope is disposed.
                    ts.Complete();
                }
                // The connection is closed after the scope is disposed. On success the method
                // returns true, which lets ActionFnKeyPress show the completion message and close
                // the form.
                this.t消費税決算数字TableAdapter.Connection.Close();

                return true;
            } catch (Exception ex) {
                // On failure the shared connection is closed here, because the close after the
                // using block is skipped when an exception is thrown.
                this.t消費税決算数字TableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
