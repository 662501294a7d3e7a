/*
 * Edits one business segment's prior-year settlement amounts in a two-column grid, keeps footer
 * totals current, saves through the base Save into the KBeforeBalance tables, and prints a report.
 * The form starts in Init mode. The base class's display key switches it to Revise, which runs
 * Fill: Fill binds the stored-procedure result, disables amount cells that have no item code, then
 * runs CalcTotal. CanProcessEvent blocks CalcTotal while the grid is being filled and while
 * CalcTotal is already running. HasModified is set on every cell change, and it decides whether
 * exiting, cancelling or printing asks the user first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Report;
using WELSAVO.KouekiZaimu6.Report.ARpt;
using WELSAVO.KouekiZaimu6.Data.DsStartBalanceTableAdapters;

namespace WELSAVO.KouekiZaimu6.MentZandaka
{
    /// <summary>
    /// 前年決算額
    /// </summary>
    public class FormBefKessan2 : WELSAVO.KouekiZaimu6.MentZandaka.FormMentZandakaBase2
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid template. The cell names used throughout this class, such as gcNumberCellMnyL and
        /// labelCellInnerCodeR, come from it.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Tpl.tplBefKessan tplBefKessan1;
        protected GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;

        /// <summary>
        /// stProc goes both to the base constructor and to the window title.
        /// </summary>
        public FormBefKessan2(string stProc)
            : base(stProc)
        {
            InitializeComponent();
            this.Text = stProc;
        }

        #region Fキー
        /// <summary>
        /// 各ファンクションキーが押下された際に発生するメソッド
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // The base handles display, exit, cancel, preview and print first. This override adds
            // only the register key.
            base.FKeyClicked(stKeyCaption);

            switch (stKeyCaption)
            {
                case "登\u3000録":
                    // 登録
                    this.Validate();
                    // Save returns true only when every generated query ran without an exception.
                    // Going back to Init then clears the grid and re-enables the segment combo. On
                    // failure the form stays in Revise with the user's edits intact.
                    if (Save(this.gcMultiRow1, "KBeforeBalance"))
                    {
                        AlterMode(MoveModeType.Init);
                        break;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 画面表示モードの切替処理
        /// </summary>
        /// <param name="Mode">切り替えるモード状態</param>
        protected override void AlterMode(MoveModeType Mode)
        {
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    // Clearing ReadOnly here keeps a locked year's read-only state from carrying
                    // over to the next segment that is displayed.
                    this.gcMultiRow1.DataSource = null;
                    this.gcMultiRow1.ReadOnly = false;
                    break;

                case MoveModeType.Revise:
                    this.Fill();
                    // Reset after Fill so the form begins unmodified, even if loading the rows
                    // raised CellValueChanged.
                    this.HasModified = false;
                    // For a locked year, the first function key button is disabled and the grid is
                    // made read-only, so amounts are visible but cannot be changed or registered.
                    if (Configuration.IsLockYear(this.ucComboSegItem1.SelectedValue.Replace(0).ToInt32()))
                    {
                        this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                        this.gcMultiRow1.ReadOnly = true;
                    }
                    this.gcMultiRow1.Focus();
                    break;
            }
        }

        /// <summary>
        /// 印刷
        /// </summary>
        protected override void PrintReport(bool IsPreview)
        {
            // Unsaved edits must be saved before printing, because GetReport queries the database
            // rather than reading the grid. A refusal or a failed save aborts printing.
            if (this.HasModified)
            {
                if (!MessageDialog.ShowQuestion("印刷を行う前にデータを保存します。宜しいですか？"))
                {
                    return;
                }
                if (!this.Save(this.gcMultiRow1, "KBeforeBalance"))
                {
                    return;
                }
            }

            using (FormARptViewer f = new FormARptViewer())
            {
                f.Text = "前年決算額";

                // The report is disposed when the viewer dialog closes. GetReport always builds a
                // new instance, so the null check never skips the owner assignment.
                using (var report = this.GetReport())
                {
                    if (report != null)
                    {
                        ((IReportWithProgressBar)report).OwnerForm = this;
                    }

                    f.IsPreview = IsPreview;
                    f.rpt = report;
                    f.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// フォームのキーイベント
        /// </summary>
        protected override void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter pressed inside a numeric editing cell is intercepted. Other cases keep
            // the grid's Enter-to-move-down behavior that the base registers in
            // InitiarizeMultiRow.
            if (!(this.ActiveControl is GrapeCity.Win.MultiRow.InputMan.GcNumberEditingControl))
            {
                return;
            }
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            // ENTERキー押下で次に移動する先を制限する （入力できない金額項目は、飛ばすようにする）
            if (gcMultiRow1.CurrentRow.Index == gcMultiRow1.RowCount - 1)
            {
                // 最終行
                if (gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyL")
                {
                    // On the last row, Enter wraps to the top of the other amount column. For
                    // example, Enter in MnyL on the last row moves to row 0 of MnyR.
                    this.gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyR");
                    return;
                }
                else if (gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyR")
                {
                    this.gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyL");
                    return;
                }
                return;
            }

            // 次の行が存在する
            Row nextRow = gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index + 1];
            // When the next row exists, only the cell directly below is checked. If it is disabled
            // (no item code), the cursor jumps to row 0 of the opposite column. Otherwise nothing
            // is done and the normal move-down applies.
            if (gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyL")
            {
                if (!nextRow.Cells["gcNumberCellMnyL"].Enabled)
                {
                    this.gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyR");
                    return;
                }
            }
            else if (gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyR")
            {
                if (!nextRow.Cells["gcNumberCellMnyR"].Enabled)
                {
                    this.gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyL");
                }
            }
        }

        private ArptBefKessan GetReport()
        {
            // Builds the report from a fresh database query and labels it with the top segment's
            // formal name and the combo's current text.
            ArptBefKessan report = new ArptBefKessan();
            report.DataSource = this.GetDataSource();
            report.SegName = this.ucComboSegItem1.TopSegFormalName;
            report.SubSegName = this.ucComboSegItem1.Text;
            return report;
        }

        /// <summary>
        /// 合計計算
        /// </summary>
        protected override void CalcTotal(string stCellName)
        {
            // Guards against re-entry, since writing footer values below could raise further
            // change events, and keeps CalcTotal inactive while Fill is binding rows.
            if (!this.CanProcessEvent)
            {
                return;
            }
            this.CanProcessEvent = false;

            // Each slot is the running total for one SifuSeiSyuusi category. The category number
            // comes from each row's label cell and must be 0 to 6, or indexing throws.
            decimal[] arrMny = new decimal[7];
            byte iPos;

            for (int i = 0; i < gcMultiRow1.Rows.Count; i++)
            {
                DBDataValue mny;
                mny = Nz.DBNullReplace(gcMultiRow1.GetValue(i, "gcNumberCellMnyL"), 0);
                if (mny.ToDecimal() != 0)
                {
                    // Only nonzero amounts are added, so rows with an empty or zero amount never
                    // need a valid category value.
                    iPos = Convert.ToByte(gcMultiRow1.GetValue(i, "labelCellSifuSeiSyuusiL"));
                    arrMny[iPos] += Convert.ToDecimal(gcMultiRow1.GetValue(i, "gcNumberCellMnyL"));
                }

                mny = Nz.DBNullReplace(gcMultiRow1.GetValue(i, "gcNumberCellMnyR"), 0);
                if (mny.ToDecimal() != 0)
                {
                    iPos = Convert.ToByte(gcMultiRow1.GetValue(i, "labelCellSifuSeiSyuusiR"));
                    arrMny[iPos] += Convert.ToDecimal(gcMultiRow1.GetValue(i, "gcNumberCellMnyR"));
                }
            }

            // Any of the five category totals above 99,999,999,999 shows a warning, and the method
            // returns without touching the footers, which keep their previous totals. Negative
            // totals are not checked.
            if (arrMny[(int)SifuSeiSyuusi.SisanSeiSaki] > 99999999999 ||
                arrMny[(int)SifuSeiSyuusi.Fusai] > 99999999999 ||
                arrMny[(int)SifuSeiSyuusi.SyoumiSeiSaki] > 99999999999 ||
                arrMny[(int)SifuSeiSyuusi.SyoumiTasiSan] > 99999999999 ||
                arrMny[(int)SifuSeiSyuusi.SyoumiHikiSan] > 99999999999
                )
            {
                MessageDialog.ShowExclamation("金額が許容値(99,999,999,999)を超えています");
                this.CanProcessEvent = true;
                return;
            }

            // 資産
            this.gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalSisan"].Value = arrMny[(int)SifuSeiSyuusi.SisanSeiSaki];
            // 正味財産期首残高-内訳表(2)
            this.gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalSyoumiSub"].Value = arrMny[(int)SifuSeiSyuusi.SyoumiHikiSan];
            // 正味財産期首残高-内訳表(3)
            this.gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalSyoumiAdd"].Value = arrMny[(int)SifuSeiSyuusi.SyoumiTasiSan];
            // 負債
            this.gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalFusai"].Value = arrMny[(int)SifuSeiSyuusi.Fusai];

            // Worked example: assets 1000, liabilities 300, SyoumiSeiSaki 600, TasiSan 150,
            // HikiSan 50. The breakdown (1) is 150 - 50 = 100. Net assets are 600 + 100 = 700.
            decimal deTotalSyoumi = 0;

            // 正味財産期首残高-内訳表(1)
            deTotalSyoumi = arrMny[(int)SifuSeiSyuusi.SyoumiTasiSan] - arrMny[(int)SifuSeiSyuusi.SyoumiHikiSan];
            this.gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellSyoumiAdd"].Value = deTotalSyoumi;

            // 正味財産
            deTotalSyoumi = arrMny[(int)SifuSeiSyuusi.SyoumiSeiSaki] + deTotalSyoumi;
            this.gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalSyoumi"].Value = deTotalSyoumi;

            // 差（期末B/Sより高い場合は、正　/　低い場合は、負　）
            decimal deTotalSa;
            // The difference is assets minus liabilities minus net assets. With the example above
            // it is 1000 - 300 - 700 = 0, so a balanced sheet shows zero.
            deTotalSa = arrMny[(int)SifuSeiSyuusi.SisanSeiSaki] - arrMny[(int)SifuSeiSyuusi.Fusai] - deTotalSyoumi;
            this.gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellSa"].Value = deTotalSa;

            this.CanProcessEvent = true;
        }

        // 表示
        private void Fill()
        {
            // Disabled while binding so that change events raised during loading skip CalcTotal.
            // The totals are computed once at the end instead.
            this.CanProcessEvent = false;

            var dt = GetDataSource();
            this.gcMultiRow1.DataSource = dt;
            for (int i = 0; i < this.gcMultiRow1.Rows.Count; i++)
            {
                // A DBNull item code marks an empty slot on that side of the row. Its amount cell
                // is made unselectable and disabled, and Save also skips that side.
                if (this.gcMultiRow1.GetValue(i, "labelCellInnerCodeL") == DBNull.Value)
                {
                    this.gcMultiRow1[i, "gcNumberCellMnyL"].Selectable = false;
                    this.gcMultiRow1[i, "gcNumberCellMnyL"].Enabled = false;
                }
                if (this.gcMultiRow1.GetValue(i, "labelCellInnerCodeR") == DBNull.Value)
                {
                    this.gcMultiRow1[i, "gcNumberCellMnyR"].Selectable = false;
                    this.gcMultiRow1[i, "gcNumberCellMnyR"].Enabled = false;
                }
            }
            this.CanProcessEvent = true;

            // Runs after CanProcessEvent is restored, because CalcTotal returns immediately while
            // it is false.
            this.CalcTotal("");
        }

        // 金額情報
        private DsStartBalance.usp_GetKBeforeBalanceDataTable GetDataSource()
        {
            var beforeKessanDataTable = new DsStartBalance.usp_GetKBeforeBalanceDataTable();
            using (var adapter = new usp_GetKBeforeBalanceTableAdapter())
            {
                // The stored procedure is filtered by the selected segment's value and the
                // configured fiscal year. The same query feeds both the grid and the report.
                adapter.Fill(beforeKessanDataTable, new Nullable<int>(this.ucComboSegItem1.SelectedValue.Replace(0).ToInt32()), new Nullable<short>(Configuration.Year));
            }
            return beforeKessanDataTable;
        }

        #region フォームイベント
        private void FormBefKessan_Load(object sender, EventArgs e)
        {
            // The term type must be set before InitializeForm, which picks TargetCalcID by
            // matching this value against the aggregation periods.
            _termType = TermType.Bef;

            this.InitializeForm();
            this.InitiarizeMultiRow(this.gcMultiRow1);

            // 画面初期化
            AlterMode(MoveModeType.Init);

            // Zモード起動時処理
            UseFlgOnZ();
        }

        private void gcMultiRow1_CellValueChanged(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // Every cell edit marks the form dirty and recomputes all footer totals. CalcTotal
            // does its own guarding, so this handler does none.
            this.HasModified = true;

            this.CalcTotal(e.CellName);
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// The grid is placed inside the base form's groupBox1, so it shows and hides with Init and
        /// Revise modes. Its CellValueChanged event is wired to the totals handler.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.tplBefKessan1 = new WELSAVO.KouekiZaimu6.Tpl.tplBefKessan();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcMultiRow1);
            this.groupBox1.Controls.SetChildIndex(this.gcMultiRow1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Size = new System.Drawing.Size(1004, 30);
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.AllowUserToResize = false;
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            cellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gcMultiRow1.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.gcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnEnter;
            this.gcMultiRow1.Location = new System.Drawing.Point(6, 32);
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(888, 571);
            this.gcMultiRow1.TabIndex = 18;
            this.gcMultiRow1.Template = this.tplBefKessan1;
            this.gcMultiRow1.Text = "gcMultiRow2";
            this.gcMultiRow1.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);
            // 
            // FormBefKessan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 684);
            this.ControlBox = true;
            this.Name = "FormBefKessan";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormBefKessan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
