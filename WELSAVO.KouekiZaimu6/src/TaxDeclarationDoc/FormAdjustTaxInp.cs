/*
 * Edits the T調整消費税等 amounts for the year in Configuration.Year. InitializeForm reads that year's
 * M消費税基礎 row into _koujyo and _kazei, and the screen closes at once when _kazei is 0. Otherwise
 * ModeChange(First) loads the year's rows, then Modify is chosen if any row exists, or NewEntry,
 * which adds a row with all four amounts zeroed. The four GcNumber editors are bound through
 * bindingSource1 to 金額5, 金額8, 金額軽8 and 金額10. On 登 録, Save commits the edit and writes only added
 * or modified rows inside one TransactionScope.
 */
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    /// <summary>
    /// 調整消費税額等入力画面
    /// </summary>
    public partial class FormAdjustTaxInp : FormBase
    {
        /// <summary>
        /// ファンクションキー定義
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get
            {
                // A new FunctionKeyMstOnlyModify is built on every read of this property.
                return new FunctionKeyMstOnlyModify();
            }
        }

        /// <summary>
        /// Both fields stay -1 when the year has no M消費税基礎 row or the column is null; only _kazei == 0
        /// stops the screen.
        /// </summary>
        private int _koujyo = -1;
        private int _kazei = -1;

        #region コンストラクタ
        /// <summary>
        /// FormAdjustTaxInpの新しいインスタンスを初期化するコンストラクタ
        /// </summary>
        public FormAdjustTaxInp()
        {
            // InitializeComponent creates grpBank, so the BindingContext can only be replaced
            // after it runs.
            InitializeComponent();
            // 年度コンボが先に BindingContext を作ると後から載せた入力欄が結び付かない(Mono)ため、結び直す
            grpBank.BindingContext = new System.Windows.Forms.BindingContext();
            // This replaces the title set in InitializeComponent.
            this.Text = "申告基礎データ入力";
            this.MaximizeBox = false;
        }
        #endregion
        #region イベント宣言

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            // The adapter and table are disposed after reading, so only the two copied int values
            // outlive this block.
            using (var ta = new Data.DsTaxDeclarationDocTableAdapters.M消費税基礎TableAdapter())
            {
                using (var dt = new Data.DsTaxDeclarationDoc.M消費税基礎DataTable())
                {
                    ta.FillByYear(dt, Configuration.Year);

                    // The null check is needed because a typed row's column accessor throws on
                    // DBNull instead of returning a default.
                    if (dt.Where(x => x.Year == Configuration.Year && !x.Is控除別Null()).Any())
                    {
                        _koujyo = dt.Where(x => x.Year == Configuration.Year).First().控除別;
                    }

                    if (dt.Where(x => x.Year == Configuration.Year && !x.Is課税別Null()).Any())
                    {
                        _kazei = dt.Where(x => x.Year == Configuration.Year).First().課税別;
                    }
                }
            }

            // Only an exact 0 stops the screen; -1 (no row or a null column) continues to normal
            // setup.
            if (_kazei == 0)
            {
                MessageDialog.ShowInformation("簡易課税の場合は使用しない機能です。");
                // The form is closed here (the caller disposes it) and the return skips the mode setup and function key
                // changes below.
                Close();
                return;
            }

            comboYear1.SelectedValue = Configuration.Year;
            // First must run before the Any() test below, because it fills T調整消費税等 for the year;
            // ClearBeforeFill is true, so a rerun from 中止 replaces the old rows instead of adding
            // to them.
            ModeChange(KindOfState.First);
            if (dsTaxDeclarationDoc.T調整消費税等.Any())
            {
                ModeChange(KindOfState.Modify);
            }
            else
            {
                ModeChange(KindOfState.NewEntry);
            }

            // These buttons are hidden at the end of setup, so each rerun of InitializeForm hides
            // them again.
            this.gcFunctionKey.FunctionKeyButtons[1].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[2].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[4].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[5].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[6].Visible = false;
        }

        /// <summary>
        /// ファンクションキー押下時の機能
        /// </summary>
        /// <param name="procedureName">機能名</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate pushes the focused editor's pending value into the binding before any
            // branch acts on it.
            this.Validate();
            switch (procedureName)
            {
                case "登 録":
                    // The form closes only when the user confirms, Check passes and Save returns
                    // true; a failed save leaves the form open with the entered values.
                    if (MessageDialog.ShowQuestion("表示中のデータを登録します。よろしいですか？"))
                    {
                        if (Check())
                        {
                            if (Save())
                            {
                                MessageDialog.ShowInformation("データを保存しました。");
                                this.Close();
                            }
                        }
                    }
                    break;
                case "中 止":
                    if (MessageDialog.ShowQuestion("入力中の内容は破棄されます。" + Environment.NewLine + "中止しても宜しいですか？"))
                    {
                        // CancelEdit drops the pending edit on the current row, then
                        // InitializeForm reloads the year's rows from the database and picks the
                        // mode again.
                        this.bindingSource1.CancelEdit();
                        InitializeForm();
                    }
                    break;
                case "閉じる":
                    if (MessageDialog.ShowQuestion("入力中の内容は破棄されます。" + Environment.NewLine + "画面を閉じても宜しいですか？"))
                    {
                        this.bindingSource1.CancelEdit();
                        this.Close();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// モード変更処理
        /// </summary>
        /// <param name="state">モード</param>
        protected override void ModeChange(KindOfState state)
        {
            Configuration.IsLockYear(false);
            base.ModeChange(state);
            switch (state)
            {
                case KindOfState.First:
                    t調整消費税等TableAdapter.FillByYear(this.dsTaxDeclarationDoc.T調整消費税等, Configuration.Year);
                    break;
                case KindOfState.NewEntry:
                    // Each amount is set both on the row and on its editor, so a new year shows 0
                    // in all four fields instead of the designer's null, and the row is later
                    // inserted with Year and four zeros.
                    this.bindingSource1.AddNew();
                    ((DataRowView)this.bindingSource1.Current).Row["Year"] = Configuration.Year;
                    ((DataRowView)this.bindingSource1.Current).Row["金額5"] = decimal.Zero;
                    gcNumRate4.Value = decimal.Zero;
                    ((DataRowView)this.bindingSource1.Current).Row["金額8"] = decimal.Zero;
                    gcNumRate63.Value = decimal.Zero;
                    ((DataRowView)this.bindingSource1.Current).Row["金額軽8"] = decimal.Zero;
                    gcNumRate624.Value = decimal.Zero;
                    ((DataRowView)this.bindingSource1.Current).Row["金額10"] = decimal.Zero;
                    gcNumRate78.Value = decimal.Zero;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 独自メソッド

        /// <summary>
        /// チェック処理
        /// </summary>
        /// <returns>bool(True:チェックエラーなし False:チェックエラーあり</returns>
        private bool Check()
        {
            bool isRet = true;

            errorProvider1.Clear();

            return isRet;
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <returns>bool(True:更新成功 False:更新失敗</returns>
        private bool Save()
        {
            bool isRet = true;

            // Mono は Validate() を実装しないため、入力中の値を ValidateChildren() で確定する
            this.ValidateChildren();
            // EndEdit commits the current row into the table, so its RowState becomes Added or
            // Modified before the Select calls below read it.
            bindingSource1.EndEdit();

            try
            {
                using (var tran = new TransactionScope())
                {
                    // Opening the connection explicitly keeps both Update calls on the same open
                    // connection inside the transaction.
                    t調整消費税等TableAdapter.Connection.Open();
                    DataRow[] dr;
                    // An empty filter and sort with DataViewRowState.Added returns only new rows;
                    // e.g. after NewEntry this holds one row, which is inserted.
                    dr = this.dsTaxDeclarationDoc.T調整消費税等.Select("",
                                                                       "",
                                                                       DataViewRowState.Added);
                    if (dr.Length > 0)
                    {
                        t調整消費税等TableAdapter.Update(dr);
                    }
                    // ModifiedCurrent returns only edited rows; if nothing changed in Modify mode
                    // both arrays are empty, nothing is written, and Save still returns true.
                    dr = this.dsTaxDeclarationDoc.T調整消費税等.Select("",
                                                                       "",
                                                                       DataViewRowState.ModifiedCurrent);
                    if (dr.Length > 0)
                    {
                        t調整消費税等TableAdapter.Update(dr);
                    }

                    // Without Complete, disposing the scope rolls back both updates, which is what
                    // happens when an Update throws first.
                    tran.Complete();
                }
                t調整消費税等TableAdapter.Connection.Close();
            }
            catch (Exception ex)
            {
                // The connection is closed only if it is still open, and false tells
                // ActionFnKeyPress not to show success or close the form.
                if (t調整消費税等TableAdapter.Connection.State != ConnectionState.Closed) { t調整消費税等TableAdapter.Connection.Close(); }
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                isRet = false;
            }
            return isRet;
        }

        #endregion
    }
}
