/*
 * Lets the user choose a two-digit sequence number that replaces the last two characters of a
 * preset subject ID. It then passes the new ID, together with the size, parent item and sort order
 * set by the caller, to kamokuAddResult subscribers. Callers fill Guide, KamokuID, KamokuSize,
 * ParentItemId and Sort before the dialog runs, and function keys drive the rest through
 * ActionFnKeyPress.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using GrapeCity.Win.Editors;


namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// ダイアログ　科目追加
    /// </summary>
    public partial class DialogKamokuAdd : FormBase
    {
        public event ResultEventHandler kamokuAddResult;

        public delegate void ResultEventHandler(object sender, KamokuAddResultEventArgs e);

        protected override IFunctionKey myFkey
        {
            get
            {
                return new FunctionKeyMasterKamokuAdd();
            }
        }

        DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();

        /// <summary>
        /// ガイダンス
        /// </summary>
        public string Guide
        {
            set { labelGuide.Text = value; }
        }

        /// <summary>
        /// 採番ID
        /// </summary>
        public string KamokuID
        {
            set { labelKamoku.Text = value; }
        }

        /// <summary>
        /// 連番Control
        /// </summary>
        public GcNumber IdControl
        {
            get { return gcNumberDspID; }
        }

        /// <summary>
        /// These three values are copied unchanged into the result event and are not used
        /// otherwise.
        /// </summary>
        public byte KamokuSize { get; set; }

        public Int32 ParentItemId { get; set; }

        public Int32 Sort { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public DialogKamokuAdd()
        {
            InitializeComponent();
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
            this.Validate();

            switch (procedureName)
            {
                case "実 行":
                    // With no subscriber, 実 行 does nothing and the dialog stays open.
                    if (this.kamokuAddResult != null)
                    {
                        KamokuAddResultEventArgs KamokuAddResultEventArgs = new KamokuAddResultEventArgs();
                        // Empty or zero input shows a warning and leaves the dialog open for
                        // correction; the field takes at most two positive digits, so 1 to 99
                        // pass.
                        if ((gcNumberDspID.Value != null) && (gcNumberDspID.Value > 0))
                        {
                            // Keeps all but the last two characters of the shown ID and appends
                            // the entered number padded to two digits: shown 1203 with 5 entered
                            // gives 1205. The shown text must hold at least two characters.
                            KamokuAddResultEventArgs.KamokuID = labelKamoku.Text.Substring(0, labelKamoku.Text.Length - 2) + gcNumberDspID.Value.ToString().PadLeft(2, '0');
                            KamokuAddResultEventArgs.KamokuSize = this.KamokuSize;
                            KamokuAddResultEventArgs.ParentItemId = this.ParentItemId;
                            KamokuAddResultEventArgs.Sort = this.Sort;
                            this.kamokuAddResult(this, KamokuAddResultEventArgs);
                            this.Close();
                        }
                        else
                        {
                            MessageDialog.ShowExclamation("IDを入力して下さい。");
                        }
                    }
                    break;
                case "中 止":
                    // Closes without raising the result event.
                    this.Close();
                    break;
                default:
                    break;
            }
        }

    }
}
