/*
 * Maintains the supplier master rows for the current year (Configuration.Year) in the typed
 * dataset dsTorihikisaki. Fill loads those rows and sorts the grid. AlterMode switches between
 * Init, where the grid is active and the editors are cleared and locked, and New or Revise, where
 * the grid is locked and the editors are active. FKeyClicked maps each function-key caption to an
 * action. Registering runs Check, copies the editors into a row with SetRow, and writes the change
 * through Save, which refills the rows afterwards. Delete first queries the database and refuses
 * to delete any supplier that journal data still uses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 取引先マスタメンテナンス（M取引先：当年度の取引先の追加・修正・削除）
    /// </summary>
    public partial class FormMasPayee : DBMent.FormMasterMentBase
    {
        protected override IFkey myFkey
        {
            get
            {
                // A new key object is returned on every read.
                return new FkeyMasterMent();
            }
        }

        /// <summary>
        /// 仕訳・証憑・定型仕訳での使用件数
        /// </summary>
        private const string SQL_COUNT_USED =
            "SELECT (SELECT COUNT(*) FROM J仕訳BodyK WHERE 借取引先ID = @ID OR 貸取引先ID = @ID)"
            + " + (SELECT COUNT(*) FROM M定型BodyK WHERE 借取引先ID = @ID OR 貸取引先ID = @ID)"
            + " + (SELECT COUNT(*) FROM JournalFile WHERE PayeeID = @ID)"
            + " + (SELECT COUNT(*) FROM JournalFileDetail WHERE PayeeID = @ID)";

        public FormMasPayee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期表示処理
        /// </summary>
        protected override void InitializeForm()
        {
            this.ProcName = "取引先設定";
            // The combo box must have its data before Initialize selects index 0, and the rows
            // must be loaded before Init mode starts, so the order matters.
            InitializeInvoiceSeg();
            Initialize();
            Fill();
            AlterMode(MoveModeType.Init);
        }

        /// <summary>
        /// 当年度の取引先を取得
        /// </summary>
        private void Fill()
        {
            // ClearBeforeFill is true, so each call replaces the loaded rows instead of adding to
            // them.
            m取引先TableAdapter.FillByYear(dsTorihikisaki.M取引先, Configuration.Year);
            bindingSource.Sort = "Seq, CD";
        }

        /// <summary>
        /// 請求書区分コンボボックスの設定
        /// </summary>
        private void InitializeInvoiceSeg()
        {
            var invoiceSeg = new DsZei.M請求書区分DataTable();
            using (var adapter = new Data.DsZeiTableAdapters.M請求書区分TableAdapter())
            {
                // The adapter is disposed once Fill returns, but the filled table stays in use as
                // the combo box's data.
                adapter.Fill(invoiceSeg);
            }
            comboBoxInvoiceSeg.DisplayMember = "InvoiceSegName";
            comboBoxInvoiceSeg.ValueMember = "InvoiceSegType";
            // The view lists only entries whose UsedSW is true. A row that stores a type no longer
            // in use therefore has no matching entry.
            comboBoxInvoiceSeg.DataSource = new DataView(invoiceSeg, "UsedSW = true", "", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void Initialize()
        {
            gcNumberCD.Value = null;
            gcTextBoxName.Text = "";
            gcTextBoxNameShort.Text = "";
            gcTextBoxInvoiceNo.Text = "";
            // Selects the first entry, or no entry (-1) if the list is empty.
            comboBoxInvoiceSeg.SelectedIndex = comboBoxInvoiceSeg.Items.Count > 0 ? 0 : -1;
            checkBoxUsedSW.Checked = true;
            gcContainer.Enabled = false;
        }

        /// <summary>
        /// 名称_Leaveイベントハンドラ
        /// </summary>
        private void gcTextBoxName_Leave(object sender, EventArgs e)
        {
            // 略称が空なら名称の先頭20文字
            if (gcTextBoxNameShort.Text == "")
            {
                // Copies only when the short name is empty, so a short name the user typed is
                // kept. A 25-character name gives its first 20 characters, which matches the
                // short-name box's MaxLength of 20.
                gcTextBoxNameShort.Text = gcTextBoxName.Text.Length > 20 ? gcTextBoxName.Text.Substring(0, 20) : gcTextBoxName.Text;
            }
        }

        /// <summary>
        /// 現在行
        /// </summary>
        private DsTorihikisaki.M取引先Row CurrentRow
        {
            get
            {
                var view = bindingSource.Current as DataRowView;
                // Returns null when the binding source has no current item, such as an empty grid.
                return view == null ? null : (DsTorihikisaki.M取引先Row)view.Row;
            }
        }

        /// <summary>
        /// 確認処理
        /// </summary>
        private bool Check()
        {
            if (gcNumberCD.Value == null)
            {
                MessageDialog.ShowExclamation("入力用コードを入力して下さい。");
                gcNumberCD.Focus();
                return false;
            }
            if (gcTextBoxName.Text == "")
            {
                MessageDialog.ShowExclamation("名称を入力して下さい。");
                gcTextBoxName.Focus();
                return false;
            }
            // The registration number is optional. If one is entered, it must be exactly 13
            // digits, so "123456789012" (12 digits) or any value with a letter is rejected.
            if (gcTextBoxInvoiceNo.Text != "" && (gcTextBoxInvoiceNo.Text.Length != 13 || !gcTextBoxInvoiceNo.Text.All(char.IsDigit)))
            {
                MessageDialog.ShowExclamation("登録番号はT以降の13桁の数字を入力して下さい。");
                gcTextBoxInvoiceNo.Focus();
                return false;
            }

            // 入力用コードの重複
            int cd = (int)gcNumberCD.Value.Value;
            // In Revise mode the row being edited is left out, so saving it with its own unchanged
            // code does not count as a duplicate. In New mode every row is compared.
            DsTorihikisaki.M取引先Row current = MoveMode == MoveModeType.Revise ? CurrentRow : null;
            // Deleted rows and rows with a null CD are skipped. Only the rows loaded for the
            // current year are compared.
            if (dsTorihikisaki.M取引先.Any(x => x.RowState != DataRowState.Deleted && x != current && !x.IsNull("CD") && x.CD == cd))
            {
                MessageDialog.ShowExclamation("入力用コード" + cd + "は既に使用されてます");
                gcNumberCD.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        private bool Save()
        {
            // Validate commits the value of the focused editor, and EndEdit commits the binding
            // source's pending edit, so Update sees every change.
            Validate();
            bindingSource.EndEdit();
            try
            {
                // Sends all pending inserts, updates and deletes in the table. On success the
                // refill reloads the rows from the database.
                m取引先TableAdapter.Update(dsTorihikisaki.M取引先);
                Fill();
                return true;
            }
            catch (Exception ex)
            {
                // On failure the dataset keeps its pending changes and the caller receives false.
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        private void Delete()
        {
            DsTorihikisaki.M取引先Row row = CurrentRow;
            if (row == null) return;

            int used;
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand(SQL_COUNT_USED, cn))
            {
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = row.ID;
                cn.Open();
                // The usage count is read from the database before the user is asked to confirm,
                // so a supplier that is in use is never offered for deletion.
                used = Convert.ToInt32(cmd.ExecuteScalar());
            }
            if (0 < used)
            {
                MessageDialog.ShowExclamation("選択した取引先は仕訳等で使用している為、削除できません。" + Environment.NewLine + "使用しない場合は「使用」のチェックを外して下さい。");
                return;
            }
            if (!MessageDialog.ShowQuestion("選択行のデータを削除します。宜しいですか？")) return;

            // This only marks the row as deleted. Save sends the delete to the database.
            row.Delete();
            if (Save())
            {
                AlterMode(MoveModeType.Init);
            }
        }

        /// <summary>
        /// 入力値を行に反映
        /// </summary>
        private void SetRow(DsTorihikisaki.M取引先Row row)
        {
            row.CD = (int)gcNumberCD.Value.Value;
            row.Name = gcTextBoxName.Text;
            row.NameShort = gcTextBoxNameShort.Text;
            // An empty registration number is stored as null rather than as an empty string.
            if (gcTextBoxInvoiceNo.Text == "") row.SetInvoiceNoNull(); else row.InvoiceNo = gcTextBoxInvoiceNo.Text;
            // With no selected entry the type is stored as null. Otherwise the selected value is
            // cast to int.
            if (comboBoxInvoiceSeg.SelectedValue == null) row.SetInvoiceSegTypeNull(); else row.InvoiceSegType = (int)comboBoxInvoiceSeg.SelectedValue;
            row.UsedSW = checkBoxUsedSW.Checked;
        }

        /// <summary>
        /// モード切替
        /// </summary>
        protected override void AlterMode(MoveModeType Mode)
        {
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    Initialize();
                    gcMultiRow.Enabled = true;
                    gcMultiRow.Focus();
                    break;

                case MoveModeType.New:
                    gcMultiRow.Enabled = false;
                    gcContainer.Enabled = true;
                    // 入力用コードは最大値＋1
                    gcNumberCD.Value = dsTorihikisaki.M取引先.Where(x => x.RowState != DataRowState.Deleted && !x.IsNull("CD")).Select(x => x.CD).DefaultIfEmpty(0).Max() + 1;
                    gcTextBoxName.Focus();
                    break;

                case MoveModeType.Revise:
                    // FKeyClicked enters Revise only when CurrentRow is not null, so row can be
                    // used directly here.
                    DsTorihikisaki.M取引先Row row = CurrentRow;
                    gcMultiRow.Enabled = false;
                    gcContainer.Enabled = true;
                    gcNumberCD.Value = row.IsNull("CD") ? (decimal?)null : row.CD;
                    gcTextBoxName.Text = row.IsNull("Name") ? "" : row.Name;
                    gcTextBoxNameShort.Text = row.IsNull("NameShort") ? "" : row.NameShort;
                    gcTextBoxInvoiceNo.Text = row.IsInvoiceNoNull() ? "" : row.InvoiceNo;
                    // A null type falls back to the first entry, the same default that Initialize
                    // uses.
                    if (row.IsInvoiceSegTypeNull()) comboBoxInvoiceSeg.SelectedIndex = comboBoxInvoiceSeg.Items.Count > 0 ? 0 : -1; else comboBoxInvoiceSeg.SelectedValue = row.InvoiceSegType;
                    checkBoxUsedSW.Checked = row.UsedSW;
                    gcTextBoxName.Focus();
                    break;
            }
        }

        /// <summary>
        /// Fキーが押下された場合の処理
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // Captions are matched exactly as written, including the full-width spaces inside
            // them.
            switch (stKeyCaption)
            {
                case "修　正":
                    if (0 < gcMultiRow.RowCount && CurrentRow != null)
                        AlterMode(MoveModeType.Revise);
                    return;

                case "追　加":
                    AlterMode(MoveModeType.New);
                    return;

                case "削　除":
                    Delete();
                    return;

                case "登　録":
                    if (Check() && MessageDialog.ShowQuestion("更新を行います。宜しいですか？"))
                    {
                        // Registering writes to the grid's current row, which was loaded into the
                        // editors when Revise mode started.
                        SetRow(CurrentRow);
                        if (Save())
                            AlterMode(MoveModeType.Init);
                    }
                    return;

                case "追加登録":
                    if (Check() && MessageDialog.ShowQuestion("追加を行います。宜しいですか？"))
                    {
                        DsTorihikisaki.M取引先Row row = dsTorihikisaki.M取引先.NewM取引先Row();
                        row.Year = Configuration.Year;
                        SetRow(row);
                        // A new row takes its CD as its Seq, so it sorts by its code under the
                        // "Seq, CD" order.
                        row.Seq = row.CD;
                        dsTorihikisaki.M取引先.AddM取引先Row(row);
                        if (Save())
                            AlterMode(MoveModeType.Init);
                        else
                            dsTorihikisaki.M取引先.RemoveM取引先Row(row);
                    }
                    return;

                case "中　止":
                    if (MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                        AlterMode(MoveModeType.Init);
                    return;

                case "終　了":
                    this.Close();
                    break;
            }
        }
    }
}
