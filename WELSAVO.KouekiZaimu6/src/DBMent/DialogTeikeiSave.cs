/*
 * Collects a template journal entry's ID, day, name, reading, segment, amount-save flag and
 * replacement string, with the day, segment and input mode taken from the constructor and applied
 * in InitializeForm. On the execute key it checks the required fields, then loads the configured
 * year's template heads and asks before reusing an existing ID. It then packs the inputs into
 * FixSlipAddResultEventArgs, raises fixSlipAddResult and closes, leaving the saving to the
 * subscriber. The auto-number button proposes one more than the year's highest existing ID, or 1
 * when there is none.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// 定型仕訳の登録画面
    /// </summary>
    public partial class DialogTeikeiSave : FormBase
    {
        /// <summary>
        /// 定型仕訳初期登録日
        /// </summary>
        private int _slipDay;

        /// <summary>
        /// 区分ID初期値
        /// </summary>
        private int _segId;

        /// <summary>
        /// 初期伝票入力形態
        /// </summary>
        private SlipInpModeType _slipInpMode;

        /// <summary>
        /// ファンクションキー動作定義クラス
        /// </summary>
        protected override IFunctionKey myFkey
        {
            // A new function-key definition object is returned on every read of this property.
            get { return new FunctionKeyMasterKamokuAdd(); }
        }

        #region 定型仕訳登録結果通知イベント

        /// <summary>
        /// Handlers receive the entered values and do the actual saving; if none is attached, the
        /// execute key neither reports nor closes the dialog.
        /// </summary>
        public event ResultEventHandler fixSlipAddResult;
        public delegate void ResultEventHandler(object sender, FixSlipAddResultEventArgs e);

        #endregion

        #region 生成関数
        /// <summary>
        /// 定型仕訳登録画面を初期化する
        /// </summary>
        public DialogTeikeiSave()
        {
            InitializeComponent();

        }

        /// <summary>
        ///  定型仕訳登録画面　日付と区分の初期値をセットして画面を初期化する
        /// </summary>
        /// <param name="slipDay">定型仕訳初期日</param>
        /// <param name="segId">区分初期値</param>
        /// <param name="slipInpMode">初期伝票入力形態</param>
        public DialogTeikeiSave(int slipDay, int segId, SlipInpModeType slipInpMode)
            : this()
        {
            // The values are only kept here; InitializeForm copies them into the controls later,
            // so with the parameterless constructor all three stay at their defaults.
            _slipDay = slipDay;

            _segId = segId;

            _slipInpMode = slipInpMode;
        }

        #endregion

        #region 初期化処理
        /// <summary>
        /// 画面の初期化処理。
        /// 共通の初期化が終了する毎に呼び出される
        /// </summary>
        protected override void InitializeForm()
        {
            //画面の状態を初期化する
            ModeChange(KindOfState.First);

            // The combo is switched at runtime to the business segment type, and its all-total
            // entry is relabeled as "no setting"; FillComboData runs after these settings so the
            // list is built with them.
            ucComboSegItem1.ActiveSegType = SegType.JigyoKbn;
            ucComboSegItem1.CanAllTotal = true;
            ucComboSegItem1.AllTotalString = "(設定なし)";
            ucComboSegItem1.FillComboData(true);


            gcNumberDay.Value = _slipDay;
            ucComboSegItem1.SelectedValue = _segId;
            ucSlipInpMode.CurrentMode = _slipInpMode;
        }
        #endregion

        #region イベント
        /// <summary>
        /// ファンクション処理を行う
        /// </summary>
        /// <param name="procedureName">ファンクション名</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits the focused editor's pending input before any value is read below.
            this.Validate();
            switch (procedureName)
            {
                case "実 行":

                    // Checks run in the order name, ID, day; the first missing field shows a
                    // message, takes focus and ends the action.
                    if (string.IsNullOrEmpty(gcTextBoxName.Text))
                    {
                        MessageDialog.ShowExclamation("定型仕訳名が入力されていません。");
                        gcTextBoxName.Focus();
                        return;
                    }

                    if (!gcNumberID.Value.HasValue)
                    {
                        MessageDialog.ShowExclamation("IDが入力されていません。");
                        gcNumberID.Focus();
                        return;
                    }

                    if (!gcNumberDay.Value.HasValue)
                    {
                        MessageDialog.ShowExclamation("日が入力されていません。");
                        gcNumberDay.Focus();
                        return;
                    }

                    using (var dtHead = new DsTeikeiSlipZ.M定型HeadDataTable())
                    using (var taHead = new Data.DsTeikeiSlipZTableAdapters.M定型HeadTableAdapter())
                    {
                        // Only the configured year's templates are loaded, so an ID used only in
                        // another year is not treated as a duplicate.
                        taHead.FillByYear(dtHead, Configuration.Year);

                        // Example: with IDs 3 and 7 on file, entering 7 asks for confirmation;
                        // declining returns and leaves the dialog open.
                        if (dtHead.Any(x => x.FixCD == gcNumberID.Value.Value))
                        {
                            if (!MessageDialog.ShowQuestion("IDが重複しています。\r\n上書き登録してもよろしいですか？"))
                            {
                                return;
                            }
                        }
                    }


                    if (fixSlipAddResult != null)
                    {
                        FixSlipAddResultEventArgs eArg = new FixSlipAddResultEventArgs();
                        eArg.id = gcNumberID.Value.Value.ToInt32();
                        eArg.slipDay = gcNumberDay.Value.Value.ToInt32();
                        eArg.slipName = gcTextBoxName.Text;
                        eArg.yomi = gcTextBoxYomi.Text;
                        eArg.subSegId = WELSAVO.DB.Nz.Replace(ucComboSegItem1.SelectedValue, 0).ToInt32();
                        eArg.isMoneySave = checkBoxRevising.Checked;
                        // A null or empty text is sent as string.Empty.
                        eArg.changeString = string.IsNullOrEmpty(gcTextBoxChangeString.Text) ? string.Empty : gcTextBoxChangeString.Text;

                        //イベント実行
                        fixSlipAddResult(this, eArg);

                        // The dialog closes only after the handlers have returned.
                        this.Close();
                    }
                    break;
                case "中 止":
                    this.Close();
                    break;
            }

        }
        
        private void buttonAutoNo_Click(object sender, EventArgs e)
        {
            // Used only when the year has no templates at all.
            var index = 1;
            using (var dtHead = new DsTeikeiSlipZ.M定型HeadDataTable())
            using (var taHead = new Data.DsTeikeiSlipZTableAdapters.M定型HeadTableAdapter())
            {
                taHead.FillByYear(dtHead, Configuration.Year);
                if (dtHead.Any())
                {
                    // Sorting by FixCD and taking the last gives the maximum; for IDs 2, 5 and 9
                    // the proposal is 10, and gaps are not reused.
                    this.gcNumberID.Value = dtHead.OrderBy(x => x.FixCD).Last().FixCD + 1;
                }
                else
                {
                    //一件もないとき１
                    gcNumberID.Value = index;
                }
            }
        }

        #endregion

    }
}
