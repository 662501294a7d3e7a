/*
 * Shows a guide screen that runs one of two year-wide maintenance actions, chosen when the form is
 * built. One action clears the in-edit marks (修正中 = 1 → 0) across budget and master tables and
 * deletes processing and budget-revision rows. The other calls a stored procedure that sets the
 * recalculation flags for Configuration.Year. The constructor picks the action and the guide text,
 * and the function keys run it or close the form.
 */
namespace WELSAVO.KouekiZaimu6.DBMent
{
    using WELSAVO.KouekiZaimu6.Common;
    using WELSAVO.KouekiZaimu6.Data;
    using WELSAVO.KouekiZaimu6.Data.DsDisposalTableAdapters;
    using WELSAVO.KouekiZaimu6.Data.DsZaimuQueriesTableAdapters;
    using WELSAVO.KouekiZaimu6.DB;
    using WELSAVO.KouekiZaimu6.Fkey;
    using WELSAVO.KouekiZaimu6.UIBaseForm;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Transactions;

    /// <summary>
    /// 使用中フラグ削除
    /// </summary>
    public class FormUseFlgDelete : FormBase
    {
        /// <summary>
        /// Picks which action Exec runs; the numeric values are explicit but nothing shown here
        /// depends on them.
        /// </summary>
        public enum FncType : int
        {
            UseFlgDelete = 0,
            RecalcFlgOn = 1
        }
        /// <summary>
        /// Set once in the constructor and read only by Exec.
        /// </summary>
        private FncType _FnType;

        private IContainer components = null;

        /// <summary>
        /// Primary constructor.
        /// </summary>
        public FormUseFlgDelete(string stProc, FncType fn)
            : base(stProc)
        {
            // Must run before the guide text is set, because labelGuide is created here and would
            // otherwise be null.
            this.InitializeComponent();

            _FnType = fn;
            if (fn == FncType.UseFlgDelete)
            {
                this.labelGuide.Text = "プログラムの異常等により、データ修正中の印がついたままになることがあります。\n";
                this.labelGuide.Text += "\n";
                this.labelGuide.Text += "強制的に修正中の印を解除します。\n";
                this.labelGuide.Text += "\n";
                this.labelGuide.Text += "他の人が当プログラムを使用していない事を確認の上、実行して下さい。";
            }
            else
            {
                this.labelGuide.Text = "集計結果が不正な場合に再計算を行います。";
            }
            // The caption passed to the base constructor also becomes the window title.
            this.Text = stProc;
        }

        /// <summary>
        /// AlterMode Procedure.
        /// </summary>
        /// <param name="Mode">ModeType</param>
        protected override void AlterMode(MoveModeType Mode)
        {
            base.AlterMode(Mode);
        }

        /// <summary>
        /// Function Key　Instance.
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                return new FkeyExecEnd();
            }
        }

        /// <summary>
        /// already assigned Event Procedure.
        /// </summary>
        /// <param name="stKeyCaption">keyCaption</param>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // Matches the captions exactly, including the full-width spaces; any other caption is
            // ignored.
            switch (stKeyCaption)
            {
                case "実　行":
                    Exec();
                    break;
                case "終　了":
                    // Closing is done by disposing the form directly.
                    this.Dispose();
                    break;
            }
        }

        private void Exec()
        {
            if (_FnType == FncType.UseFlgDelete)
            {
                ExecUseFlgDelete();
            }
            else
            {
                ExecReCalcFlgOn();
            }
        }

        /// <summary>
        /// Has no try/catch, so a failure in the stored procedure call goes to the caller and the
        /// information message is not shown.
        /// </summary>
        private void ExecReCalcFlgOn()
        {
            using (var tAdapter = new QueriesTableAdapter())
            {
                tAdapter.usp_AllOnRecalcFlg(Configuration.Year);
            }
            MessageDialog.ShowInformation("再計算処理を実行しました。");
        }

        /// <summary>
        /// Runs each statement in turn and adds one line per table to strInfo, such as "M科目 3件解除"
        /// when three rows were reset.
        /// </summary>
        private void ExecUseFlgDelete()
        {
            string strInfo = "";
            int Cnt = 0;
            try
            {
                using (S処理中TableAdapter tAdapter = new S処理中TableAdapter())
                using (DsDisposal.S処理中DataTable tTable = new DsDisposal.S処理中DataTable())
                {
                    // Calls the adapter's Delete with no arguments and reports the count it
                    // returns.
                    Cnt = tAdapter.Delete();
                    strInfo += "S処理中 " + Cnt.ToString() + "件解除" + Environment.NewLine;
                }
                string strSQL = string.Empty;

                strSQL = string.Format("UPDATE M定型Head ");
                strSQL += string.Format("SET    修正中      = 0 ");
                strSQL += string.Format("WHERE  修正中      = 1 ");
                // The year is inserted as text into the SQL, so a Year of 5 gives "[Year] = 5".
                strSQL += string.Format("  AND  [Year]      = {0}", Configuration.Year);
                Cnt = ManipulationOfDB.executeUpdateQuery(strSQL);
                strInfo += "M定型Head " + Cnt.ToString() + "件解除" + Environment.NewLine;

                strSQL = string.Format("UPDATE B予算 ");
                strSQL += string.Format("SET    修正中      = 0 ");
                strSQL += string.Format("WHERE  修正中      = 1 ");
                strSQL += string.Format("  AND  [Year]      = {0}", Configuration.Year);
                Cnt = ManipulationOfDB.executeUpdateQuery(strSQL);
                strInfo += "B予算 " + Cnt.ToString() + "件解除" + Environment.NewLine;

                // Deletes rows for the year rather than resetting a flag, but its count is still
                // labelled 件解除 in the summary.
                strSQL = string.Format("DELETE FROM B予算修正 ");
                strSQL += string.Format("WHERE  [Year]      = {0}", Configuration.Year);
                Cnt = ManipulationOfDB.executeUpdateQuery(strSQL);
                strInfo += "B予算修正 " + Cnt.ToString() + "件解除" + Environment.NewLine;

                strSQL = string.Format("UPDATE B事業区分予算管理 ");
                strSQL += string.Format("SET    修正中      = 0 ");
                strSQL += string.Format("WHERE  修正中      = 1 ");
                // This table has no Year column in the filter, so its rows are matched to the year
                // through the BudGetID values of B予算.
                strSQL += string.Format("   AND BudGetID    IN (select BudGetID from B予算 where [Year] = {0})", Configuration.Year);
                Cnt = ManipulationOfDB.executeUpdateQuery(strSQL);
                strInfo += "B事業区分予算管理 " + Cnt.ToString() + "件解除" + Environment.NewLine;


                Cnt = ManipulationOfDB.executeUpdateQuery(string.Format("UPDATE M科目 SET 修正中 = 0 WHERE 修正中 = 1 AND [Year] = {0}", Configuration.Year));
                strInfo += "M科目 " + Cnt.ToString() + "件解除" + Environment.NewLine;


                // These updates have no Year condition, so they reset flagged rows in every year.
                // B予算事業区分予算管理 comes up again here after its year-scoped update, so this count
                // covers only rows still flagged after that update.
                var querys = new[] 
                { 
                    "M摘要",
                    "M事業区分",
                    "M会計区分",
                    "M事業グループ",
                    "B事業区分予算管理"
                };

                foreach (var sTable in querys)
                {
                    Cnt = ManipulationOfDB.executeUpdateQuery("UPDATE " + sTable + " SET 修正中 = 0 WHERE 修正中 = 1");
                    strInfo += sTable + " " + Cnt.ToString() + "件解除" + Environment.NewLine;
                }

                // Shown only when every statement has succeeded; it lists the count for each table
                // in the order the statements ran.
                MessageDialog.ShowInformation(strInfo);
            }
            catch (Exception e)
            {
                // Any exception replaces the summary with its message, so the counts from
                // statements that had already run are not shown.
                MessageDialog.ShowError(e.Message);
            }
        }

        /// <summary>
        /// FormUseFlgDelete_Load Event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FormUseFlgDelete_Load(object sender, EventArgs e)
        {
            // Puts the base form into its initial mode when the form loads.
            AlterMode(MoveModeType.Init);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container before the base class cleans up the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer generated code.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelGuide = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelGuide
            // 
            this.labelGuide.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelGuide.ForeColor = System.Drawing.Color.Red;
            this.labelGuide.Location = new System.Drawing.Point(12, 9);
            this.labelGuide.Name = "labelGuide";
            this.labelGuide.Size = new System.Drawing.Size(980, 639);
            this.labelGuide.TabIndex = 2;
            this.labelGuide.Text = "label1";
            this.labelGuide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormUseFlgDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.ControlBox = true;
            this.Controls.Add(this.labelGuide);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormUseFlgDelete";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormUseFlgDelete_Load);
            this.Controls.SetChildIndex(this.labelGuide, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label labelGuide;
    }
}
