using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Tpl;

using Transactions = System.Transactions;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormMasSeg : FormMasterMentBase
    {
        private string[] _ControlProcName;
        /// <summary>
        /// Filled once in InitializeForm and not refreshed after Save, so reference checks in
        /// Revise use the data loaded at open.
        /// </summary>
        Data.DsSegTableAdapters.QMasSubSegDspTableAdapter _qMasSubSegDspTableAdapter = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter();
        DsSeg.QMasSubSegDspDataTable _qMasSubSegDspDataTable = new DsSeg.QMasSubSegDspDataTable();

        public FormMasSeg()
        {
            InitializeComponent();
        }

        #region オーバーライド
        //Fkeyインスタンスを渡す
        protected override IFkey myFkey
        {
            // Each get returns a new FkeyMasterMentSeg instance.
            get { return new FkeyMasterMentSeg(); }
        }
        #endregion

        #region 画面内処理
        /// <summary>
        /// セーブを行います
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            this.ValidateChildren();
            bindingSource.EndEdit();

            try
            {
                using (Transactions.TransactionScope scope = new Transactions.TransactionScope())
                {
                    // Opening the connection inside the scope enlists it in the ambient
                    // transaction, and all three Update calls then share that one open connection.
                    m会計区分TableAdapter.Connection.Open();

                    // The empty filter and sort select rows only by state; deleted rows go first,
                    // so the database sees removals before the inserts and updates in the same
                    // transaction.
                    DataRow[] Rows = dsZaimu.M会計区分.Select("", "", DataViewRowState.Deleted);
                    if (Rows.Length > 0)
                    {
                        m会計区分TableAdapter.Update(Rows);
                    }

                    Rows = dsZaimu.M会計区分.Select("", "", DataViewRowState.Added);
                    if (Rows.Length > 0)
                    {
                        m会計区分TableAdapter.Update(Rows);
                    }

                    Rows = dsZaimu.M会計区分.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (Rows.Length > 0)
                    {
                        m会計区分TableAdapter.Update(Rows);
                    }

                    // If an Update throws, this line is skipped, and disposing the scope rolls
                    // back every write made so far.
                    scope.Complete();
                }
                m会計区分TableAdapter.Connection.Close();

                return true;
            }
            catch (Exception ex)
            {
                m会計区分TableAdapter.Connection.Close();
                // A false return keeps the caller in its current mode, so the user's edits stay in
                // the dataset.
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// キャンセルを行います
        /// </summary>
        /// <returns></returns>
        private bool Cancel()
        {
            // Only rows in the modified or added state count as a change; with none, Cancel
            // returns true without asking.
            if (IsDataChange())
            {
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// データの変更を確認します
        /// </summary>
        /// <returns></returns>
        private bool IsDataChange()
        {
            // ValidateChildren and EndEdit push the value still in the editor into the row before
            // its state is read, both here and in Save.
            this.ValidateChildren();
            bindingSource.EndEdit();

            DataRow[] Rows = dsZaimu.M会計区分.Select("", "", DataViewRowState.ModifiedCurrent);

            if (Rows.Length > 0) { return true; }

            Rows = dsZaimu.M会計区分.Select("", "", DataViewRowState.Added);

            if (Rows.Length > 0) { return true; }

            return false;
        }

        private bool Check()
        {
            // Value is a nullable number, and an empty field gives null, whose ToString() is "",
            // so this catches a blank input code.
            if (gcNumberDspID.Value.ToString() == "")
            {
                MessageDialog.ShowExclamation("入力IDを入力して下さい。");
                gcNumberDspID.Focus();
                return false;
            }
            if (gcTextBoxName.Text == "")
            {
                MessageDialog.ShowExclamation("名称を入力して下さい。");
                gcTextBoxName.Focus();
                return false;
            }
            if (gcTextBoxShortName.Text == "")
            {
                MessageDialog.ShowExclamation("略称を入力して下さい。");
                gcTextBoxShortName.Focus();
                return false;
            }
            // Every grid row except the one being edited is compared. For example, with codes 1, 2
            // and 3 and row 1 being edited to 3, row 2 matches and the save is refused. A null
            // cell converts to 0.
            for (int i = 0; i < gcMultiRow.RowCount; i++)
            {
                if (gcMultiRow.CurrentRow.Index != i && Convert.ToDecimal(gcMultiRow[i, "textBoxCellDspID"].Value) == gcNumberDspID.Value)
                {
                    MessageDialog.ShowExclamation("入力用コード" + gcNumberDspID.Text + "は既に使用されてます");
                    gcNumberDspID.Focus();
                    return false;
                }
            }


            return true;
        }
        #endregion

        #region イベント
        //初期化
        protected override void InitializeForm()
        {
            ProcName = "会計区分設定";
            _ControlProcName = new[] { "区分マスタメンテ" };

            //内部コードは非表示
            gcNumberInnerID.Visible = false;

            //TableAdapter
            this.m会計区分TableAdapter.Fill(this.dsZaimu.M会計区分);
            _qMasSubSegDspTableAdapter.Fill(_qMasSubSegDspDataTable);

            //マルチの設定
            this.gcMultiRow.ScrollBars = ScrollBars.Vertical;

            AlterMode(MoveModeType.Init);

            WELSAVO.KouekiZaimu6.Common.FncZ.UseFlgOnZ("会計区分設定", _ControlProcName);
        }

        //画面遷移
        protected override void AlterMode(MoveModeType Mode)
        {
            base.AlterMode(Mode);
            switch (Mode)
            {
                case MoveModeType.Init:
                    gcMultiRow.Focus();
                    break;
                case MoveModeType.Revise:

                    // Counts QMasSubSegDsp rows that reference this record's inner ID and are not
                    // marked deleted; for example, two such rows give 2, and deletion is then
                    // blocked.
                    int Cnt = _qMasSubSegDspDataTable.Where(x => x.会計区分ID == gcNumberInnerID.Value.Value && x.Del == false).Count();
                    if (0 < Cnt)
                    {
                        checkBoxDelete.Enabled = false;
                    }
                    else
                    {
                        checkBoxDelete.Enabled = true;
                    }

                    gcNumberDspID.Focus();
                    break;
            }

        }
        //Fkeがクリックされた時
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                case "修　正":
                    // Revise needs a current row, so it is skipped when the grid is empty.
                    if (0 < gcMultiRow.RowCount) AlterMode(MoveModeType.Revise);
                    break;

                case "登　録":
                    // Each step gates the next one, and the form returns to Init only after a
                    // successful save.
                    if (Check())
                    {
                        if (MessageDialog.ShowQuestion("更新を行います。宜しいですか？"))
                        {
                            if (Save())
                            {
                                AlterMode(MoveModeType.Init);
                            }
                        }
                    }
                    break;

                case "中　止":
                    if (Cancel())
                        AlterMode(MoveModeType.Init);
                    break;

                case "終　了":
                    WELSAVO.KouekiZaimu6.Common.FncZ.UseFlgOffZ(_ControlProcName);
                    // Disposing the form closes it after the flag has been cleared.
                    Dispose();
                    break;
            }
        }

        //フォーム閉じた時
        private void FormMasSeg_FormClosing(object sender, FormClosingEventArgs e)
        {
            WELSAVO.KouekiZaimu6.Common.FncZ.UseFlgOffZ(_ControlProcName);
        }

        #endregion
    }
}
