/*
 * A Windows Forms maintenance screen for the M摘要 table, one segment at a time. The user picks a
 * segment in the combo and presses the display key, which loads that segment's rows into the data
 * set bound to the grid (Revise mode); rows are added from the side panel, edited or removed in
 * the grid, and the register key sends them to the database in one transaction. In sort mode rows
 * are dragged, the drop handler rebuilds the table's physical row order, and SortSave renumbers
 * Seq from it before saving. Every mode change goes through AlterMode, driven from FKeyClicked,
 * and a use flag named 摘要登録 is set on open and cleared on closing.
 */
using System;
using System.Windows.Forms;
using System.Transactions;
using System.Data;
using WELSAVO.DB;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public class FormMasTekiyo2 : FormMasterMentBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonAddExec;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxYomi;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxTekiyo2;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxTekiyo1;
        private WELSAVO.KouekiZaimu6.Tpl.tplMasTekiyo tplMasTekiyo1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem ucComboSegItem1;
        private WELSAVO.KouekiZaimu6.Data.DsTekiyo dsZaimu;
        private WELSAVO.KouekiZaimu6.Data.DsTekiyoTableAdapters.M摘要TableAdapter m摘要TableAdapter;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Returns a new key set on every read, so nothing is cached in this form.
        /// </summary>
        protected override Fkey.IFkey myFkey
        {
            get
            {
                return new WELSAVO.KouekiZaimu6.Fkey.FkeyMasterMentTekiyo();
            }
        }

        public FormMasTekiyo2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one new row for the selected segment from the panel's three text boxes and adds
        /// it to the data set only; nothing reaches the database until the register key runs Save
        /// or SortSave.
        /// </summary>
        private void buttonAddExec_Click(object sender, EventArgs e)
        {
            //編集途中の場合、末尾から１個前の行の不正チェック
            bindingSource.EndEdit();

            // The row stays detached until AddM摘要Row, so if anything before that throws, the table
            // is unchanged.
            var row = this.dsZaimu.M摘要.NewM摘要Row();

            // The maximum is taken only over rows already in this data set for the selected
            // segment. An ID therefore never repeats within what has been loaded and added on this
            // screen.
            object idMax = dsZaimu.M摘要.Compute("MAX(ID)", "事業区分ID = " + (int)ucComboSegItem1.SelectedValue);
            //IDはキー情報を含んでいるので一つの事業区分ごとに1から連番を採番する
            //事業区分に紐付けられた摘要が存在しない場合の初回時、
            //IDには「事業区分 * 1000 + 1」
            if (Nz.Replace(idMax, 0).ToInt32() == 0 )
            {
                // Each segment gets its own block of IDs. For example, the first row for segment 3
                // gets ID 3001, and the next one added gets 3002 from the branch below.
                row.ID = (int)ucComboSegItem1.SelectedValue * 1000 + 1;
            } else
            {
                // For example, with rows 3001 to 3005 already loaded for the segment, MAX(ID) is
                // 3005 and the new row gets 3006.
                row.ID = Nz.Replace(idMax, 0).ToInt32() + 1;
            }

            var seqMax = dsZaimu.M摘要.Compute("MAX(Seq)", "事業区分ID = " + (int)ucComboSegItem1.SelectedValue);
            // A segment with no rows gives Seq 1; otherwise the new row goes after the current
            // highest Seq.
            row.Seq = Nz.Replace(seqMax, 0).ToInt32() + 1;
            row.事業区分ID = (int)ucComboSegItem1.SelectedValue;
            row.摘要1 = this.gcTextBoxTekiyo1.Text;
            row.摘要2 = this.gcTextBoxTekiyo2.Text;
            row.よみ = this.gcTextBoxYomi.Text;
            row.修正中 = false;

            try
            {
                // If adding throws, the clearing lines below are skipped, so the text boxes keep
                // what the user typed and the add can be retried.
                dsZaimu.M摘要.AddM摘要Row(row);
                //行追加後、並び替え、入力欄をクリア
                this.bindingSource.Sort = "Seq";
                this.gcTextBoxTekiyo1.Text = "";
                this.gcTextBoxTekiyo2.Text = "";
                this.gcTextBoxYomi.Text = "";
            }
            catch (System.Exception exc)
            {
                MessageDialog.ShowError(exc.Message);
            }
        }

        /// <summary>
        /// Clears the use flag that InitializeForm set. InitializeForm unhooks this handler when
        /// setting the flag fails, so that form's close does not clear it.
        /// </summary>
        private void FormMasTekiyo2_FormClosing(object sender, FormClosingEventArgs e)
        {
            //使用終了
            Common.FncZ.UseFlgOffZ("摘要登録");
        }

        /// <summary>
        /// Returns true only when every pending delete, insert and update was sent and the scope
        /// completed; on any exception it shows the message and returns false, and FKeyClicked then
        /// stays in the current mode.
        /// </summary>
        private bool Save()
        {
            //入力チェック---------------------------------------------------------
            // 最後に編集した行: 不正(列不足)になっている可能性がある
            this.Validate();

            // Validate and EndEdit run first so the grid's last edit is in the table before row
            // states are read.
            this.bindingSource.EndEdit();

            try
            {
                // The same array is reused for each of the three row groups.
                DataRow[] rows;

                //更新処理
                using (var scope = new TransactionScope())
                {

                    //コネクションを開く
                    this.m摘要TableAdapter.Connection.Open();
                    //DELETE
                    rows = this.dsZaimu.M摘要.Select("", "", DataViewRowState.Deleted);
                    // Rows are sent in a fixed order: deletes, then inserts, then updates. Each
                    // group is sent only when it is non-empty.
                    if (rows.Length > 0) this.m摘要TableAdapter.Update(rows);
                    //INSERT
                    rows = this.dsZaimu.M摘要.Select("", "", DataViewRowState.Added);
                    if (rows.Length > 0) this.m摘要TableAdapter.Update(rows);
                    //UPDATE
                    rows = this.dsZaimu.M摘要.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (rows.Length > 0) this.m摘要TableAdapter.Update(rows);
                    //コネクションを閉じる

                    // If an exception skips this line, disposing the scope rolls back every group
                    // sent so far.
                    scope.Complete();
                }
                // Closed only after the scope is disposed, on the success path.
                this.m摘要TableAdapter.Connection.Close();
                return true;
            }
            catch (System.Exception exc)
            {
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + exc.Message);
                // The connection may still be open when an Update call throws, so it is closed
                // here as well.
                this.m摘要TableAdapter.Connection.Close();

                return false;
            }
        }

        /// <summary>
        /// Numbers Seq from 1 in table row order and saves the whole table. For example, after a
        /// drag leaves rows C, A, B in that order, they get Seq 1, 2 and 3. Returns false and shows
        /// the message if the Update throws.
        /// </summary>
        private bool SortSave()
        {
            //Seqを収集する
            for (int i = 0; i < this.dsZaimu.M摘要.Rows.Count; i++)
            {
                // Seq becomes 1..n in physical row order, which is the order left by any drags.
                this.dsZaimu.M摘要.Rows[i]["Seq"] = i + 1;
            }
            //更新
            try
            {
                // In sort mode this single Update sends all the pending changes, and it runs
                // without a TransactionScope.
                this.m摘要TableAdapter.Update(this.dsZaimu.M摘要);
                return true;
            }
            catch (Exception exc)
            {
                MessageDialog.ShowError(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true when nothing is pending or the user agrees to discard; the caller then
        /// returns to Init, whose Clear drops the pending changes.
        /// </summary>
        private bool Cancel()
        {
            if (IsDataChange())
            {
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    return false;
                };
            }

            return true;
        }

        /// <summary>
        /// Returns true when sort mode may start: either nothing is pending, or the user agreed and
        /// Save succeeded.
        /// </summary>
        private bool IsAlterSortMode()
        {
            if (IsDataChange())
            {
                //編集したデータを先に保存しますか?
                if (!MessageDialog.ShowQuestion("編集したデータを先に保存します。宜しいですか？"))
                {
                    return false;
                };
                // The switch to sort mode goes ahead only if this save succeeds.
                return Save();
            }

            return true;
        }

        /// <summary>
        /// Any one of modified, added or deleted rows counts as a change. It also commits the
        /// grid's current edit as a side effect, so calling it changes row states before Save reads
        /// them.
        /// </summary>
        private bool IsDataChange()
        {
            //入力チェック---------------------------------------------------------
            // 最後に編集した行: 不正(列不足)になっている可能性がある
            this.Validate();
            this.bindingSource.EndEdit();

            //変更されているか
            if (dsZaimu.M摘要.Select("", "", DataViewRowState.ModifiedCurrent).Length > 0)
            {
                return true;
            }
            //追加されているか
            if (dsZaimu.M摘要.Select("", "", DataViewRowState.Added).Length > 0)
            {
                return true;
            }
            //削除されているか
            if (dsZaimu.M摘要.Select("", "", DataViewRowState.Deleted).Length > 0)
            {
                return true;
            }

            return false;
        }

        //---------------------------------------------------------------
        //フォーム初期化
        //---------------------------------------------------------------
        protected override void InitializeForm()
        {
            // ProcName is read outside this class.
            ProcName = "摘要登録";

            //事業区分
            ucComboSegItem1.ActiveSegType = SegType.JigyoKbn;
            // These runtime settings replace the designer's KaikeiKbn and CanAllTotal = false,
            // because they are set after InitializeComponent has run.
            ucComboSegItem1.CanAllTotal = true;
            ucComboSegItem1.AllTotalString = "(設定なし)";
            ucComboSegItem1.ShowCode = true;
            // Filled only after the properties above are set, so the list is built with them.
            ucComboSegItem1.FillComboData();

            // Enter moves to the next cell instead of running the grid's default Enter action.
            this.gcMultiRow.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Return);
            this.gcMultiRow.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, System.Windows.Forms.Keys.Return);

            //IDセルを色つけ
            var template = gcMultiRow.Template;
            var labelID = ((GrapeCity.Win.MultiRow.Section)template.Row).Cells["labelCellID"] as GrapeCity.Win.MultiRow.LabelCell;
            labelID.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
            // The ID cell cannot take the cursor, so the user cannot move into it.
            labelID.Selectable = false;
            this.gcMultiRow.Template = template;

            //初期モードへ更新
            AlterMode(MoveModeType.Init);

            //現在使われているか判定
            if (!Common.FncZ.UseFlgOnZ("摘要登録"))
            {
                // Unhooking the closing handler keeps this form from calling UseFlgOffZ when the
                // flag could not be set.
                base.FormClosing -= this.FormMasTekiyo2_FormClosing;
                // Disposal is posted to the message loop, so it runs after InitializeForm returns
                // rather than inside it.
                base.BeginInvoke(new MethodInvoker(base.Dispose));
            }
        }

        //---------------------------------------------------------------
        //モードに変更
        //---------------------------------------------------------------
        protected override void AlterMode(MoveModeType Mode)
        {
            // The base class handles its share of the mode change first; the switch below then
            // sets this form's own controls.
            base.AlterMode(Mode);
            switch (Mode)
            {
                case MoveModeType.Init:
                    //初期化
                    this.dsZaimu.M摘要.Clear();

                    //データグリッドは挿入、削除を抑止する
                    gcMultiRow.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;

                    //事業区分単体
                    ucComboSegItem1.Enabled = true;

                    // The grid and the add panel stay hidden until a segment is displayed.
                    gcMultiRow.Visible = false;
                    gcContainer.Visible = false;

                    break;

                case MoveModeType.Revise:
                    //データ取得
                    this.m摘要TableAdapter.FillBySegID(this.dsZaimu.M摘要, (int)ucComboSegItem1.SelectedValue);

                    //事業区分単体
                    ucComboSegItem1.Enabled = false;

                    gcMultiRow.Enabled = true;
                    gcMultiRow.Visible = true;
                    gcContainer.Visible = true;
                    // Focus goes to the grid when it has rows, otherwise to the first text box so
                    // a first row can be typed.
                    if (gcMultiRow.RowCount > 0)
                    {
                        gcMultiRow.Focus();
                    }
                    else
                    {
                        this.gcTextBoxTekiyo1.Focus();
                    }
                    break;

                case MoveModeType.Sort:
                    // The add panel is hidden, so no rows can be added while sorting.
                    gcMultiRow.EditMode = EditMode.EditOnKeystroke;
                    gcContainer.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Dispatches on the key caption text, which must match exactly, including the full-width
        /// spaces; unknown captions do nothing.
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                case "表　示":
                    //表示　はモード変更のみ
                    AlterMode(MoveModeType.Revise);
                    break;

                case "終　了":
                    //終　了はこの中で制御
                    Dispose();
                    break;

                case "登　録":
                    // Declining the confirmation leaves the mode and data as they are.
                    if (!MessageDialog.ShowQuestion("更新を行います。宜しいですか？"))
                    {
                        return;
                    }

                    // Any other mode reaching here is sort mode, which is saved through SortSave.
                    if (MoveMode == MoveModeType.Revise)
                    {
                        //データ更新
                        if (!Save())
                        {
                            return;
                        }

                        // Init clears the table and re-enables the segment combo for the next
                        // selection.
                        AlterMode(MoveModeType.Init);
                    }
                    else
                    {
                        //並び替え
                        if (!SortSave())
                        {
                            return;
                        }

                        AlterMode(MoveModeType.Init);
                    }
                    break;

                case "選択行削除":
                    // Nothing is removed when the grid is empty.
                    if (gcMultiRow.RowCount > 0)
                    {
                        // Removing a row through the binding source marks a loaded row as Deleted,
                        // so Save sends it as a delete.
                        this.bindingSource.RemoveAt(this.gcMultiRow.CurrentRow.Index);
                    }
                    break;

                case "並び替え":
                    //レコードがある場合のみ
                    if (gcMultiRow.RowCount > 0)
                    {
                        //編集したデータを先に保存しますか?
                        if (!this.IsAlterSortMode()) return;

                        AlterMode(MoveModeType.Sort);
                    }
                    break;

                case "中　止":
                    // Stays in the current mode when the user declines to discard changes.
                    if (Cancel())
                    {
                        AlterMode(MoveModeType.Init);
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves the dragged rows physically within the table. SortSave numbers Seq from this
        /// physical order, not from any sort.
        /// </summary>
        private void FormMasTekiyo2_DragComplate(object sender, DragCompleteEventArgs e)
        {
            // The selected rows' values are copied before the removals below, since their indexes
            // shift once rows are removed.
            var selectRows = new System.Collections.Generic.List<DataRow>();

            //新コピー行を作成
            foreach (int i in e.listRowIndexSelect)
            {
                DataRow oldRow = this.dsZaimu.M摘要.Rows[i];
                var newRow = this.dsZaimu.M摘要.NewM摘要Row();
                // The copy holds every column value, including ID and Seq; the new row is still
                // detached.
                newRow.ItemArray = oldRow.ItemArray;
                selectRows.Add(newRow);
            }


            //選択行を削除
            int dropCnt = 0;
            // Each removal shifts the remaining rows up by one. For example, selected rows 2 and 5
            // are removed as 2 and then 4. This only holds if the selected indexes are in
            // ascending order.
            foreach (int i in e.listRowIndexSelect)
            {
                this.dsZaimu.M摘要.Rows.RemoveAt(i - dropCnt);
                dropCnt++;
            }

            //新しい行を挿入
            for (int i = selectRows.Count - 1; i >= 0; i--)
            {
                // Inserting in reverse at the same index keeps the selection order. For example,
                // copies A and B inserted at index 1 place B at 1, then A at 1 pushes B to 2,
                // giving A, B.
                this.dsZaimu.M摘要.Rows.InsertAt(selectRows[i], e.DropRowIndex);
            }

            //コピー行をコミット
            this.dsZaimu.M摘要.AcceptChanges();

            //選択行を反転
            gcMultiRow.Rows[e.DropRowIndex].Selected = true;
        }

        /// <summary>
        /// Disposes the designer container and its components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, binds the grid to the M摘要 table through
        /// bindingSource, and wires the Click, DragComplate and FormClosing handlers. The two 摘要
        /// boxes allow 16 characters and the よみ box one half-width katakana character, and Enter
        /// moves to the next control in each.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasTekiyo2));
            this.buttonAddExec = new System.Windows.Forms.Button();
            this.gcTextBoxYomi = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxTekiyo2 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxTekiyo1 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.tplMasTekiyo1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasTekiyo();
            this.ucComboSegItem1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.dsZaimu = new WELSAVO.KouekiZaimu6.Data.DsTekiyo();
            this.m摘要TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTekiyoTableAdapters.M摘要TableAdapter();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxYomi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToAddRows = false;
            this.gcMultiRow.AllowUserToResize = false;
            this.gcMultiRow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gcMultiRow.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.gcMultiRow.DataSource = this.bindingSource;
            this.gcMultiRow.MultiSelect = false;
            this.gcMultiRow.Size = new System.Drawing.Size(637, 600);
            this.gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow.TabStop = false;
            this.gcMultiRow.Template = this.tplMasTekiyo1;
            this.gcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // gcContainer
            // 
            this.gcContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcContainer.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode));
            this.gcContainer.Controls.Add(this.label5);
            this.gcContainer.Controls.Add(this.label4);
            this.gcContainer.Controls.Add(this.label3);
            this.gcContainer.Controls.Add(this.label1);
            this.gcContainer.Controls.Add(this.buttonAddExec);
            this.gcContainer.Controls.Add(this.gcTextBoxYomi);
            this.gcContainer.Controls.Add(this.gcTextBoxTekiyo1);
            this.gcContainer.Controls.Add(this.gcTextBoxTekiyo2);
            this.gcContainer.Location = new System.Drawing.Point(657, 60);
            this.gcContainer.Size = new System.Drawing.Size(330, 166);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "M摘要";
            this.bindingSource.DataSource = this.dsZaimu;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            // 
            // buttonAddExec
            // 
            this.buttonAddExec.BackColor = System.Drawing.Color.Blue;
            this.buttonAddExec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddExec.ForeColor = System.Drawing.Color.White;
            this.buttonAddExec.Location = new System.Drawing.Point(279, 127);
            this.buttonAddExec.Name = "buttonAddExec";
            this.buttonAddExec.Size = new System.Drawing.Size(46, 30);
            this.buttonAddExec.TabIndex = 16;
            this.buttonAddExec.TabStop = false;
            this.buttonAddExec.Text = "追加";
            this.buttonAddExec.UseVisualStyleBackColor = false;
            this.buttonAddExec.Click += new System.EventHandler(this.buttonAddExec_Click);
            // 
            // gcTextBoxYomi
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxYomi, new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxYomi, "よみ");
            this.gcTextBoxYomi.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxYomi.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcTextBoxYomi.Format = "N";
            this.gcTextBoxYomi.HighlightText = true;
            this.gcTextBoxYomi.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gcTextBoxYomi.Location = new System.Drawing.Point(75, 92);
            this.gcTextBoxYomi.MaxLength = 1;
            this.gcTextBoxYomi.Name = "gcTextBoxYomi";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxYomi, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxYomi.Size = new System.Drawing.Size(31, 22);
            this.gcTextBoxYomi.TabIndex = 15;
            // 
            // gcTextBoxTekiyo2
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxTekiyo2, new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxTekiyo2, "摘要下段");
            this.gcTextBoxTekiyo2.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxTekiyo2.HighlightText = true;
            this.gcTextBoxTekiyo2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxTekiyo2.Location = new System.Drawing.Point(75, 64);
            this.gcTextBoxTekiyo2.MaxLength = 16;
            this.gcTextBoxTekiyo2.Name = "gcTextBoxTekiyo2";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxTekiyo2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxTekiyo2.Size = new System.Drawing.Size(193, 22);
            this.gcTextBoxTekiyo2.TabIndex = 14;
            // 
            // gcTextBoxTekiyo1
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxTekiyo1, new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxTekiyo1, "摘要上段");
            this.gcTextBoxTekiyo1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxTekiyo1.HighlightText = true;
            this.gcTextBoxTekiyo1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxTekiyo1.Location = new System.Drawing.Point(75, 36);
            this.gcTextBoxTekiyo1.MaxLength = 16;
            this.gcTextBoxTekiyo1.Name = "gcTextBoxTekiyo1";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxTekiyo1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxTekiyo1.Size = new System.Drawing.Size(193, 22);
            this.gcTextBoxTekiyo1.TabIndex = 13;
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.KaikeiKbn;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.ucComboSegItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(138, 11);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.ucComboSegItem1.Size = new System.Drawing.Size(218, 26);
            this.ucComboSegItem1.TabIndex = 14;
            // 
            // dsZaimu
            // 
            this.dsZaimu.DataSetName = "DsZaimu";
            this.dsZaimu.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m摘要TableAdapter
            // 
            this.m摘要TableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(109, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 31);
            this.label1.TabIndex = 15;
            this.label1.Text = "新規追加";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(274, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 18);
            this.label3.TabIndex = 18;
            this.label3.Text = "16文字";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 18);
            this.label4.TabIndex = 19;
            this.label4.Text = "16文字";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(112, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 18);
            this.label5.TabIndex = 20;
            this.label5.Text = "半角カナ1文字";
            // 
            // FormMasTekiyo2
            // 
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.Controls.Add(this.ucComboSegItem1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMasTekiyo2";
            this.Text = "摘要登録";
            this.DragComplate += new FormMasterMentBase.DragCompleteEventHandler(this.FormMasTekiyo2_DragComplate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasTekiyo2_FormClosing);
            this.Controls.SetChildIndex(this.gcContainer, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.gcMultiRow, 0);
            this.Controls.SetChildIndex(this.ucComboSegItem1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.gcContainer.ResumeLayout(false);
            this.gcContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxYomi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
