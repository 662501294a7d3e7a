/*
 * Lets the user choose which budget fields (amount 1, amount 2, remarks) to copy and in which
 * direction between the profit-and-loss and cash-flow budgets, then reports that choice through
 * the budgetReflectionResult event. The constructor presets the check boxes from the caller's
 * flags. Pressing "実 行" checks the selection, raises the event and closes the dialog; the dialog
 * itself copies no data. Any other function key is passed to the base form.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.Budget
{
    /// <summary>
    /// ダイアログ　予算反映（損益⇔収支）
    /// </summary>
    public partial class DialogBudgetReflection : FormBase
    {
        /// <summary>
        /// Raised at most once per dialog; with no subscriber the ?.Invoke call is skipped and the
        /// user's choice is dropped.
        /// </summary>
        public event ResultEventHandler budgetReflectionResult;

        public delegate void ResultEventHandler(object sender, BudgetReflectionResultEventArgs e);

        protected override IFunctionKey myFkey
        {
            get
            {
                return new FunctionKeyExecEnd();
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="money1">金額1を入力中</param>
        /// <param name="money2">金額2を入力中</param>
        /// <param name="remark">備考を入力中</param>
        public DialogBudgetReflection(bool money1, bool money2, bool remark)
        {
            InitializeComponent();

            checkBoxMoney1.Checked = money1;
            checkBoxMoney2.Checked = money2;
            checkBoxRemark.Checked = remark;
        }

        /// <summary>
        /// 起動時の初期処理
        /// </summary>
        protected override void InitializeForm()
        {
            ModeChange(KindOfState.First);
        }

        /// <summary>
        /// Fキー押下時処理
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            switch (procedureName)
            {
                case "実 行":
                    // With nothing checked, the dialog stays open and no event is raised.
                    if (!checkBoxMoney1.Checked && !checkBoxMoney2.Checked && !checkBoxRemark.Checked)
                    {
                        MessageDialog.ShowExclamation("反映する項目を選択して下さい。");
                        return;
                    }
                    // PLtoCF is checked by default in the designer, so the direction stays PLtoCF
                    // unless the user picks the other button.
                    copyDirectionType direction = radioButtonPLtoCF.Checked ? copyDirectionType.PLtoCF : copyDirectionType.CFtoPL;
                    budgetReflectionResult?.Invoke(this, new BudgetReflectionResultEventArgs
                    {
                        budget1Check = checkBoxMoney1.Checked,
                        budget2Check = checkBoxMoney2.Checked,
                        bikoCheck = checkBoxRemark.Checked,
                        copyDirection = direction,
                    });
                    // Close runs after Invoke, so subscribers run while the dialog is still open.
                    this.Close();
                    break;
                default:
                    base.ActionFnKeyPress(procedureName);
                    break;
            }
        }
    }
}
