/*
 * Maintains one of two small master tables, chosen by the MyMentType passed to the constructor:
 * Group edits M事業グループ and Year16 edits MSeg16Year. Both tables live in the dsSeg dataset and are
 * shown through bindingSource and the multi-row grid. FKeyClicked receives each function-key
 * caption, switches modes through AlterMode and calls Check, Save, Delete or Cancel. Each of those
 * reads the same _MyMentType to pick the table and its adapter, so any single action touches only
 * one table. Changes are sent to the database grouped by row state inside a TransactionScope, and
 * FncZ.UseFlgOnZ and UseFlgOffZ bracket the form's lifetime with _ControlProcName.
 */
#region Imports

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.DB;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;

#endregion

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public class FormMasSegGroup : FormMasterMentBase
    {
        /// <summary>
        /// Returns a new FkeyMasterMentSegGroup on every read rather than caching one instance.
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                return new FkeyMasterMentSegGroup();
            }
        }
        /// <summary>
        /// Selects the table the whole form works on. Group maps to M事業グループ with
        /// m事業グループTableAdapter, and Year16 maps to MSeg16Year with mSeg16YearTableAdapter.
        /// </summary>
        public enum MyMentType
        {
            Group ,
            Year16
        };

        /// <summary>
        /// Set in InitializeForm and passed to FncZ.UseFlgOnZ when the form opens and to
        /// FncZ.UseFlgOffZ when it closes.
        /// </summary>
        string[] _ControlProcName;
        /// <summary>
        /// Read by nearly every method to choose the table; left at its default of Group when the
        /// parameterless constructor is used.
        /// </summary>
        MyMentType _MyMentType { get; set; }

        public FormMasSegGroup()
        {
            InitializeComponent();
        }

        public FormMasSegGroup(MyMentType MyMent)
            : this()
        {
            _MyMentType = MyMent;
        }

        /// <summary>
        /// 正式名称_Leaveイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcTextBoxName_Leave(object sender, EventArgs e)
        {
            // Fills the short name from the full name only when the short name is still empty, so
            // a short name the user has typed is kept.
            if (gcTextBoxShortName.Text == "")
            {
                gcTextBoxShortName.Text = gcTextBoxName.Text;
            }
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void Initialize()
        {
            // Bindings are cleared before the values are blanked. Otherwise the blank values would
            // be written back into the current row through the bindings.
            // Mono は外したバインドも値をやり取りし続けるため、先に止める
            foreach (Control c in new Control[] { gcNumberInnerID, gcNumberDspID, gcTextBoxShortName, gcTextBoxName })
                foreach (Binding b in c.DataBindings) { b.DataSourceUpdateMode = DataSourceUpdateMode.Never; b.ControlUpdateMode = ControlUpdateMode.Never; }
            // With the bindings gone, the blank values assigned below stay in the controls and
            // never reach bindingSource. Revise mode adds the bindings back.
            gcNumberInnerID.DataBindings.Clear();
            gcNumberDspID.DataBindings.Clear();
            gcTextBoxShortName.DataBindings.Clear();
            gcTextBoxName.DataBindings.Clear();

            gcNumberInnerID.Value = null;
            gcNumberDspID.Value = null;
            gcTextBoxShortName.Text = "";
            gcTextBoxName.Text = "";
        }

        /// <summary>
        /// 内部コード生成処理
        /// </summary>
        /// <returns></returns>
        private int CreateInnerID()
        {
            int id;
            // New-row IDs come from the lowest unused ID the adapter reports, run through
            // Replace(1) before conversion to int.
            if (_MyMentType == MyMentType.Group)
                id = m事業グループTableAdapter.GetNonUseMinID().Replace(1).ToInt32();
            else
                id = mSeg16YearTableAdapter.GetNonUseMinID().Replace(1).ToInt32();
            return id;
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        /// <returns></returns>
        private bool Delete()
        {
            if(_MyMentType == MyMentType.Group)
                Convert.ToInt32(dsSeg.M事業グループ.Rows[bindingSource.Position]["ID"]);
            else
                Convert.ToInt32(dsSeg.MSeg16Year.Rows[bindingSource.Position]["ID"]);
            // Removes the current grid row from bindingSource, which marks it Deleted in the table
            // so the Select below picks it up.
            bindingSource.RemoveAt(gcMultiRow.CurrentRow.Index);

            // ValidateChildren and EndEdit commit any pending control edit into the row before row
            // states are read.
            ValidateChildren();
            bindingSource.EndEdit();

            try
            {
                DataRow[] drA;
                // Complete is reached only after the update succeeds; if Update throws, the scope
                // is disposed without it and the transaction is not committed.
                using (TransactionScope TranSactionscopeObj = new TransactionScope())
                {
                    if (_MyMentType == MyMentType.Group)
                    {
                        m事業グループTableAdapter.Connection.Open();

                        // Only rows in the Deleted state are written here, so any added or changed
                        // rows stay pending in the dataset.
                        drA = dsSeg.M事業グループ.Select("", "", DataViewRowState.Deleted);
                        if (drA.Length > 0)
                            m事業グループTableAdapter.Update(drA);
                        TranSactionscopeObj.Complete();
                    }
                    else
                    {
                        mSeg16YearTableAdapter.Connection.Open();

                        drA = dsSeg.MSeg16Year.Select("", "", DataViewRowState.Deleted);
                        if (drA.Length > 0)
                            mSeg16YearTableAdapter.Update(drA);
                        TranSactionscopeObj.Complete();
                    }
                

                }
                // The connection is closed on both the success path and the error path.
                if (_MyMentType == MyMentType.Group)
                    m事業グループTableAdapter.Connection.Close();
                else
                    mSeg16YearTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                if (_MyMentType == MyMentType.Group)
                    m事業グループTableAdapter.Connection.Close();
                else
                    mSeg16YearTableAdapter.Connection.Close();
                // Shows the failure message and returns false. The row stays Deleted in the
                // dataset.
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // Commits pending control input so edits made in the detail fields show up as
            // ModifiedCurrent or Added row states.
            ValidateChildren();
            bindingSource.EndEdit();

            try
            {
                DataRow[] drA;
                using (TransactionScope TranSactionscopeObj = new TransactionScope())
                {
                    if (_MyMentType == MyMentType.Group)
                    {


                        m事業グループTableAdapter.Connection.Open();

                        // Deleted rows are sent first, then Added, then ModifiedCurrent, so an
                        // added row reusing a key that a deleted row held is written after the
                        // removal in the same transaction.
                        drA = dsSeg.M事業グループ.Select("", "", DataViewRowState.Deleted);
                        if (drA.Length > 0)
                            m事業グループTableAdapter.Update(drA);
                        drA = dsSeg.M事業グループ.Select("", "", DataViewRowState.Added);
                        if (drA.Length > 0)
                            m事業グループTableAdapter.Update(drA);
                        drA = dsSeg.M事業グループ.Select("", "", DataViewRowState.ModifiedCurrent);
                        if (drA.Length > 0)
                            m事業グループTableAdapter.Update(drA);

                        // Calling Complete after all three updates lets them commit together; an
                        // exception in any of them skips it and none commit.
                        TranSactionscopeObj.Complete();
                    }
                    else
                    {
                        mSeg16YearTableAdapter.Connection.Open();

                        drA = dsSeg.MSeg16Year.Select("", "", DataViewRowState.Deleted);
                        if (drA.Length > 0)
                            mSeg16YearTableAdapter.Update(drA);
                        drA = dsSeg.MSeg16Year.Select("", "", DataViewRowState.Added);
                        if (drA.Length > 0)
                            mSeg16YearTableAdapter.Update(drA);
                        drA = dsSeg.MSeg16Year.Select("", "", DataViewRowState.ModifiedCurrent);
                        if (drA.Length > 0)
                            mSeg16YearTableAdapter.Update(drA);

                        TranSactionscopeObj.Complete();
                    }
                }
                if (_MyMentType == MyMentType.Group)
                    m事業グループTableAdapter.Connection.Close();
                else
                    mSeg16YearTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                if (_MyMentType == MyMentType.Group)
                    m事業グループTableAdapter.Connection.Close();
                else
                    mSeg16YearTableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// キャンセル処理
        /// </summary>
        /// <returns></returns>
        private bool Cancel()
        {
            // In New mode the confirmation is always shown, because the unsaved input sits only in
            // the controls and not yet in a row.
            if (MoveMode == MoveModeType.New)
            {
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                    return false;
                else
                    return true;
            }
            // In other modes the question appears only when IsDataChange finds a modified or added
            // row; otherwise cancelling proceeds silently.
            if (IsDataChange())
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                    return false;
            return true;
        }

        /// <summary>
        /// Reports true when the current table has any ModifiedCurrent or Added row after
        /// committing pending input. Deleted rows are not counted, because Delete writes them out
        /// at once.
        /// </summary>
        private bool IsDataChange()
        {
            ValidateChildren();
            bindingSource.EndEdit();
            if (_MyMentType == MyMentType.Group)
            {
                if (dsSeg.M事業グループ.Select("", "", DataViewRowState.ModifiedCurrent).Length > 0)
                    return true;
                if (dsSeg.M事業グループ.Select("", "", DataViewRowState.Added).Length > 0)
                    return true;
            }
            else
            {
                if (dsSeg.MSeg16Year.Select("", "", DataViewRowState.ModifiedCurrent).Length > 0)
                    return true;
                if (dsSeg.MSeg16Year.Select("", "", DataViewRowState.Added).Length > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 確認処理
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // 入力用コードの入力チェック
            if (gcNumberDspID.Value.ToString() == "")
            {
                // Each failed check shows a message, moves focus to the offending field and
                // returns false at the first problem, so later checks are not reached.
                MessageDialog.ShowExclamation("入力IDを入力して下さい。");
                gcNumberDspID.Focus();
                return false;
            }

            // 正式名称の入力チェック
            if (gcTextBoxName.Text == "")
            {
                MessageDialog.ShowExclamation("名称を入力して下さい。");
                gcTextBoxName.Focus();
                return false;
            }

            // 略称の入力チェック
            if (gcTextBoxShortName.Text == "")
            {
                MessageDialog.ShowExclamation("略称を入力して下さい。");
                gcTextBoxShortName.Focus();
                return false;
            }

            // 入力用コードが重複していれば警告
            for (int i = 0; i < this.gcMultiRow.RowCount; i++)
            {
                // Outside New mode, the row under the cursor is skipped so that a row being revised
                // is not compared with its own input code.
                if (MoveMode == MoveModeType.New || gcMultiRow.CurrentRow.Index != i)
                {
                    // Compares each grid row's displayed input code with the entered one. In New
                    // mode every row is compared; for example, entering 3 when any row shows 3 is
                    // rejected.
                    if (Convert.ToDecimal(gcMultiRow[i, "textBoxCellDspID"].Value) == gcNumberDspID.Value)
                    {
                        MessageDialog.ShowExclamation("入力用コード" + gcNumberDspID.Text + "は既に使用されてます");
                        gcNumberDspID.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// モード切替
        /// </summary>
        /// <param name="Mode"></param>
        protected override void AlterMode(MoveModeType Mode)
        {
            // The base class handles its own part of the mode change first; the switch below then
            // sets up this form's detail fields.
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    // Returning to Init clears bindings and fields, so the detail area no longer
                    // follows the grid selection.
                    Initialize();
                    this.gcMultiRow.Focus();
                    break;

                case MoveModeType.New:
                    // Add処理に入る前に有効な事業グループ数をチェック
                    object objCount;
                    if (_MyMentType == MyMentType.Group)
                        objCount = dsSeg.M事業グループ.Compute("COUNT(ID)", "Del = 0");
                    else
                        objCount = dsSeg.MSeg16Year.Compute("COUNT(ID)", "Del = 0");
                    // Counts the rows whose Del is 0 and blocks adding once that count reaches 10.
                    // For example, with 10 such rows the message appears; with 9 the new ID is
                    // generated.
                    if (10 <= objCount.Replace(0).ToInt32())
                    {
                        MessageDialog.ShowExclamation("設定可能なグループ数に達しています。");
                        // Only the base mode change runs here, so this form's Initialize is not
                        // called and grid focus is not set on this path.
                        base.AlterMode(MoveModeType.Init);
                        return;
                    }
                    // The generated internal ID is shown in the disabled inner-ID field and copied
                    // into the new row when 追加登録 is pressed.
                    gcNumberInnerID.Value = CreateInnerID();
                    gcNumberDspID.Focus();
                    break;

                case MoveModeType.Revise:
                    // データバインド
                    gcNumberInnerID.DataBindings.Add(new Binding("Value", this.bindingSource, "ID", true));
                    gcNumberDspID.DataBindings.Add(new Binding("Value", this.bindingSource, "DspID", true));
                    gcTextBoxShortName.DataBindings.Add(new Binding("Text", this.bindingSource, "略称", true));
                    gcTextBoxName.DataBindings.Add(new Binding("Text", this.bindingSource, "名称", true));
                    gcNumberDspID.Focus();
                    break;
            }
        }

        /// <summary>
        /// Fキーが押下された場合の処理
        /// </summary>
        /// <param name="stKeyCaption"></param>
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                // 修正
                case "修　正":
                    // Revise mode is entered only when the grid has at least one row; with an
                    // empty grid the key does nothing.
                    if (0 < gcMultiRow.RowCount)
                        AlterMode(MoveModeType.Revise);
                    return;

                // 追加
                case "追　加":
                    AlterMode(MoveModeType.New);
                    return;

                // 削除
                case "削　除":
                    // 事業区分マスタで使用している場合は、削除しない
                    int id;
                    // The ID is taken from the table row at bindingSource.Position, and it is then
                    // used to count references in the division master.
                    if (_MyMentType == MyMentType.Group)
                        id = Convert.ToInt32(dsSeg.M事業グループ.Rows[bindingSource.Position]["ID"]);
                    else
                        id = Convert.ToInt32(dsSeg.MSeg16Year.Rows[bindingSource.Position]["ID"]);

                    int cnt;
                    using (var ta = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
                    {
                        if (_MyMentType == MyMentType.Group)
                            cnt = ta.CountSegGroupID(id).Value;
                        else
                            cnt = ta.CountSegSeg16YearID(id).Value;
                    }
                    // Any reference blocks the delete; with a count of zero the user is asked to
                    // confirm before Delete runs.
                    if (0 < cnt)
                    {
                        MessageDialog.ShowExclamation("選択したデータは事業区分マスタで使用している為、削除できません。");
                        return;
                    }
                    if (!MessageDialog.ShowQuestion("選択行のデータを削除します。宜しいですか？")) return;
                    Delete();
                    return;

                case "登　録":
                    // The update runs only when input checks pass, the user confirms and Save
                    // succeeds; only then does the form return to Init.
                    if (Check())
                        if (MessageDialog.ShowQuestion("更新を行います。宜しいですか？"))
                            if (Save())
                                AlterMode(MoveModeType.Init);
                    return;

                case "追加登録":
                    if (Check())
                        if (MessageDialog.ShowQuestion("追加を行います。宜しいですか？"))
                        {
                            // Builds a new row from the detail fields. The GcNumber values are
                            // cast to int, and Sort 99, Del true and 修正中 false are fixed for every
                            // added row.
                            if (_MyMentType == MyMentType.Group)
                            {
                                //追加
                                DsSeg.M事業グループRow am = dsSeg.M事業グループ.NewM事業グループRow();
                                am.ID = (int)gcNumberInnerID.Value.Value;
                                am.DspID = (int)gcNumberDspID.Value.Value;
                                am.Del = true;
                                am.修正中 = false;
                                am.名称 = gcTextBoxName.Text;
                                am.略称 = gcTextBoxShortName.Text;
                                am.Sort = 99;
                                dsSeg.M事業グループ.AddM事業グループRow(am);
                            }
                            else
                            {
                                //追加
                                DsSeg.MSeg16YearRow am = dsSeg.MSeg16Year.NewMSeg16YearRow();
                                am.ID = (int)gcNumberInnerID.Value.Value;
                                am.DspID = (int)gcNumberDspID.Value.Value;
                                am.Del = true;
                                am.修正中 = false;
                                am.名称 = gcTextBoxName.Text;
                                am.略称 = gcTextBoxShortName.Text;
                                am.Sort = 99;
                                dsSeg.MSeg16Year.AddMSeg16YearRow(am);
                            }
                        

                            // The row is already in the table, so Save writes it in the Added
                            // pass; if Save fails the form stays in its current mode.
                            if (Save())
                                AlterMode(MoveModeType.Init);
                        }
                    return;

                // 中止
                case "中　止":
                    // Init is entered only when Cancel returns true, either after the user
                    // confirms or when nothing has changed.
                    if (Cancel())
                        AlterMode(MoveModeType.Init);
                    return;

                // 終了
                case "終　了":
                    // Disposes the form directly rather than calling Close.
                    this.Dispose();
                    break;
            }
        }

        /// <summary>
        /// FormClosingイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMasSegGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the same _ControlProcName array that InitializeForm gave to UseFlgOnZ.
            FncZ.UseFlgOffZ(_ControlProcName);
        }





        /// <summary>
        /// 初期表示処理
        /// </summary>
        protected override void InitializeForm()
        {
            // Assigned before the configuration check because the early Close below raises
            // FormClosing, which passes this array to FncZ.UseFlgOffZ.
            _ControlProcName = new string[] { "区分マスタメンテ" };

            //事業区分の使用無効はフォームを開かない
            if (!Configuration.RowMHoujin.事業区分使用)
            {
                MessageDialog.ShowExclamation("事業区分を使用しない場合、事業グループの設定はできません");
                this.Close();
                return;
            }

            // 初期化処理
            Initialize();



            // データを取得
            if (_MyMentType == MyMentType.Group)
            {
                this.Text = "事業グループ設定";
                this.ProcName = "事業グループ設定";
                // bindingSource is pointed at the chosen table before Fill, so the grid shows only
                // that table's rows.
                bindingSource.DataSource = dsSeg.M事業グループ;
                m事業グループTableAdapter.Fill(dsSeg.M事業グループ);
            }
            else
            {
                this.Text = "16年度基準グループ設定";
                this.ProcName = "16年度基準グループ設定";
                bindingSource.DataSource = dsSeg.MSeg16Year;
                mSeg16YearTableAdapter.Fill(dsSeg.MSeg16Year);
            }
            // モード切替（初期化）
            AlterMode(MoveModeType.Init);

            // 他ユーザーメンテナンス中の場合は修正不可にする
            FncZ.UseFlgOnZ(this.ProcName, _ControlProcName);

        }



        #region デザイナによる自動生成メソッド

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then lets the base form release the
            // rest.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region デザイナサポートに必要なメソッドです。コード エディターで、コンポーネント名を指定して
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。 
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasSegGroup));
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.m事業グループTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M事業グループTableAdapter();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcTextBoxShortName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcNumberDspID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberInnerID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.tplMasSegGroup1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasSegGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mSeg16YearTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.MSeg16YearTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberInnerID)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToDeleteRows = false;
            this.gcMultiRow.Size = new System.Drawing.Size(471, 452);
            this.gcMultiRow.Template = this.tplMasSegGroup1;
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.label3);
            this.gcContainer.Controls.Add(this.label2);
            this.gcContainer.Controls.Add(this.label1);
            this.gcContainer.Controls.Add(this.gcNumberInnerID);
            this.gcContainer.Controls.Add(this.gcTextBoxShortName);
            this.gcContainer.Controls.Add(this.gcTextBoxName);
            this.gcContainer.Controls.Add(this.gcNumberDspID);
            this.gcContainer.Location = new System.Drawing.Point(12, 498);
            this.gcContainer.Size = new System.Drawing.Size(990, 149);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "M事業グループ";
            this.bindingSource.DataSource = this.dsSeg;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m事業グループTableAdapter
            // 
            this.m事業グループTableAdapter.ClearBeforeFill = true;
            // 
            // gcTextBoxShortName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxShortName, new GrapeCity.Win.Containers.CaptionFormat(45, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcTextBoxShortName, "略称");
            this.gcTextBoxShortName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "略称", true));
            this.gcTextBoxShortName.HighlightText = true;
            this.gcTextBoxShortName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxShortName.Location = new System.Drawing.Point(110, 107);
            this.gcTextBoxShortName.MaxLength = 6;
            this.gcTextBoxShortName.Name = "gcTextBoxShortName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxShortName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxShortName.Size = new System.Drawing.Size(100, 22);
            this.gcTextBoxShortName.TabIndex = 12;
            // 
            // gcTextBoxName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcTextBoxName, "正式名称");
            this.gcTextBoxName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "名称", true));
            this.gcTextBoxName.HighlightText = true;
            this.gcTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxName.Location = new System.Drawing.Point(110, 79);
            this.gcTextBoxName.MaxLength = 20;
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxName.Size = new System.Drawing.Size(309, 22);
            this.gcTextBoxName.TabIndex = 11;
            this.gcTextBoxName.Leave += new System.EventHandler(this.gcTextBoxName_Leave);
            // 
            // gcNumberDspID
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberDspID, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcNumberDspID, "入力用コード");
            this.gcNumberDspID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberDspID.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource, "DspID", true));
            // 
            // gcNumberDspID.DropDown
            // 
            this.gcNumberDspID.DropDown.AllowDrop = false;
            this.gcNumberDspID.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.gcNumberDspID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberDspID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberDspID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumberDspID.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberDspID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberDspID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberDspID.HighlightText = true;
            this.gcNumberDspID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberDspID.Location = new System.Drawing.Point(110, 51);
            this.gcNumberDspID.Name = "gcNumberDspID";
            this.gcShortcut1.SetShortcuts(this.gcNumberDspID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumberDspID.Size = new System.Drawing.Size(46, 22);
            // 
            // gcNumberDspID.Spin
            // 
            this.gcNumberDspID.Spin.AllowSpin = false;
            this.gcNumberDspID.Spin.SpinOnKeys = false;
            this.gcNumberDspID.TabIndex = 10;
            this.gcNumberDspID.Value = null;
            this.gcNumberDspID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumberInnerID
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberInnerID, new GrapeCity.Win.Containers.CaptionFormat(80, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcNumberInnerID, "内部コード");
            this.gcNumberInnerID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberInnerID.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource, "ID", true));
            // 
            // gcNumberInnerID.DropDown
            // 
            this.gcNumberInnerID.DropDown.AllowDrop = false;
            this.gcNumberInnerID.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.gcNumberInnerID.Enabled = false;
            this.gcNumberInnerID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberInnerID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberInnerID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumberInnerID.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberInnerID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberInnerID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberInnerID.HighlightText = true;
            this.gcNumberInnerID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberInnerID.Location = new System.Drawing.Point(110, 23);
            this.gcNumberInnerID.Name = "gcNumberInnerID";
            this.gcShortcut1.SetShortcuts(this.gcNumberInnerID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumberInnerID.Size = new System.Drawing.Size(46, 22);
            // 
            // gcNumberInnerID.Spin
            // 
            this.gcNumberInnerID.Spin.AllowSpin = false;
            this.gcNumberInnerID.Spin.SpinOnKeys = false;
            this.gcNumberInnerID.TabIndex = 13;
            this.gcNumberInnerID.Value = null;
            this.gcNumberInnerID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(162, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 14;
            this.label1.Text = "自動付番";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(425, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 18);
            this.label2.TabIndex = 15;
            this.label2.Text = "20文字";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(216, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 18);
            this.label3.TabIndex = 16;
            this.label3.Text = "6文字";
            // 
            // mSeg16YearTableAdapter
            // 
            this.mSeg16YearTableAdapter.ClearBeforeFill = true;
            // 
            // FormMasSegGroup
            // 
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMasSegGroup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasSegGroup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.gcContainer.ResumeLayout(false);
            this.gcContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberInnerID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds both M事業グループ and MSeg16Year; each method reads one of them according to
        /// _MyMentType.
        /// </summary>
        private Data.DsSeg dsSeg;
        private Data.DsSegTableAdapters.M事業グループTableAdapter m事業グループTableAdapter;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxShortName;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private GrapeCity.Win.Editors.GcNumber gcNumberDspID;
        private Tpl.tplMasSegGroup tplMasSegGroup1;
        private GrapeCity.Win.Editors.GcNumber gcNumberInnerID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Used only when _MyMentType is Year16, in place of m事業グループTableAdapter.
        /// </summary>
        private Data.DsSegTableAdapters.MSeg16YearTableAdapter mSeg16YearTableAdapter;


        #endregion
    }
}
