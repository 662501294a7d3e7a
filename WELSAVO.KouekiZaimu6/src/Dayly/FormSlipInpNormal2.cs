/*
 * A voucher-entry form built on FormSlipInpBase that puts a detail grid control (ucSlipDetail)
 * above a strip holding an attachment button and count and a zoom slider. On Load it points the
 * base's detail reference at the grid and runs InitializeForm, which restores user preferences.
 * For a positive id it also filters the head binding source to that voucher, fills the grid and
 * the attachment list, and leaves it read-only or moves it to an editable mode. AlterMode switches
 * the grid between read-only and editable for each mode and attaches or removes the cash-flow
 * checkbox handler. Buttons and function keys open dialogs that save the grid as a template, load
 * a template back into it, edit attachments or edit payees. Closing asks about unsaved changes in
 * editable modes and then writes display preferences to user settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Properties;
using GrapeCity.Win.Editors;
using WELSAVO.KouekiZaimu6.DBMent;
using WELSAVO.KouekiZaimu6.Event;
using static WELSAVO.KouekiZaimu6.Data.DsSlip;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// The binding source, header controls, mode handling and attachment lists used below come from
    /// FormSlipInpBase; this class supplies the detail grid and the template and attachment
    /// handling.
    /// </summary>
    public class FormSlipInpNormal2 : FormSlipInpBase
    {
        /// <summary>
        /// Checked for null in Dispose before it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the gcMultiRowFurikae and gcMultiRowSyuusi grids; Load also stores it in
        /// _slip_deital_base so base-class code works on this same control.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Ctl.UcSlipDetailNomal ucSlipDetail;
        /// <summary>
        /// Horizontal split whose Panel1 holds the grid and whose fixed-size Panel2 holds the
        /// attachment and zoom controls; IsCancel reads its ActiveControl name to tell whether
        /// focus is in the grid.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Zoom slider from 0 to 40; InitializeForm restores it from SlipInpDetail_Zoom and
        /// formClosing writes it back.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.Label labelZoomFactor;
        /// <summary>
        /// Its designer text is replaced whenever GetSlipFile, AlterMode or the attachment dialog
        /// callback recounts the attachments.
        /// </summary>
        private System.Windows.Forms.Label labelFile;
        /// <summary>
        /// Enabled only in editable modes, and then only when the company's FileSize setting is
        /// positive.
        /// </summary>
        protected System.Windows.Forms.Button buttonFile;

        /// <summary>
        /// Builds the controls only; _id keeps whatever value the base class gives it, so Load
        /// opens no existing voucher unless that value is positive.
        /// </summary>
        public FormSlipInpNormal2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before Text is set; the id
        /// is not used until InitializeForm runs during Load.
        /// </summary>
        public FormSlipInpNormal2(int id):this()
        {
            this._id = id;
            Text = "仕訳入力";
        }

        /// <summary>
        /// Wired to the Load event in InitializeComponent; the window is maximized only after
        /// initialization has finished.
        /// </summary>
        private void FormSlipInpNormal_Load(object sender, EventArgs e)
        {
            // The base class's detail reference is set before InitializeForm runs, so
            // initialization works on this form's grid.
            _slip_deital_base = ucSlipDetail;
            InitializeForm();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// The base runs first, then this override sets the grid for the new mode. Init and Search
        /// make it read-only and disable the attachment button; New, Revise, Selected and Sort make
        /// it editable and call EditStart. Any other mode leaves the grid as it was.
        /// </summary>
        protected override void AlterMode(MoveModeType Mode)
        {
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    // The CF checkbox handler is attached only in editable modes and removed in
                    // read-only ones. This stops ChangeDirectCF firing while a voucher is only
                    // being viewed.
                    checkBoxCF.CheckedChanged -= checkBoxCF_CheckedChanged;
                    ucSlipDetail.ReadOnly = true;
                    ucSlipDetail.TabStop = false;
                    // Only Init clears the rows and resets the grid to the transfer tab; Search
                    // keeps what is shown.
                    ucSlipDetail.ClearMultioRow();
                    ucSlipDetail.ActiveSlipType = TabType.Furikae;
                    ucSlipDetail.subSegId = ucSeg1.SegID;
                    ucSlipDetail.SetPayeeField();

                    //添付ファイル表示
                    labelFile.Text = string.Format("添付ファイル数：{0}件", arrSlipFiles.Where(x => x.UsedSWDSP == 1).Count());
                    buttonFile.Enabled = false;

                    break;

                case MoveModeType.New:
                    checkBoxCF.CheckedChanged += checkBoxCF_CheckedChanged;
                    ucSlipDetail.ReadOnly = false;
                    ucSlipDetail.TabStop = true;
                    ucSlipDetail.EditStart();

                    //添付ファイル数
                    buttonFile.Enabled = (Configuration.RowMHoujin.FileSize > 0);

                    // When the user preference is set, the template search dialog opens
                    // automatically on every new entry.
                    if (Properties.Settings.Default.FrmSearchFixSlip_EveryShow)
                    {
                        // Passes null as the event args; the click handler reads neither argument.
                        buttonSearchFixSlip_Click(this, null);
                    }
                    break;

                case MoveModeType.Revise:
                    checkBoxCF.CheckedChanged += checkBoxCF_CheckedChanged;
                    ucSlipDetail.ReadOnly = false;
                    ucSlipDetail.TabStop = true;

                    //添付ファイル数
                    buttonFile.Enabled = (Configuration.RowMHoujin.FileSize > 0);

                    ucSlipDetail.EditStart();
                    break;

                case MoveModeType.Search:
                    checkBoxCF.CheckedChanged -= checkBoxCF_CheckedChanged;
                    ucSlipDetail.ReadOnly = true;
                    ucSlipDetail.TabStop = false;

                    //添付ファイル表示
                    buttonFile.Enabled = false;
                    // Search disables the button before recounting, unlike Init, which recounts
                    // first; both leave the same final state.
                    labelFile.Text = string.Format("添付ファイル数：{0}件", arrSlipFiles.Where(x => x.UsedSWDSP == 1).Count());

                    break;

                case MoveModeType.Selected:
                    checkBoxCF.CheckedChanged += checkBoxCF_CheckedChanged;
                    ucSlipDetail.ReadOnly = false;
                    ucSlipDetail.TabStop = true;
                    //添付ファイル数
                    buttonFile.Enabled = (Configuration.RowMHoujin.FileSize > 0);

                    ucSlipDetail.EditStart();
                    break;

                case MoveModeType.Sort:
                    checkBoxCF.CheckedChanged += checkBoxCF_CheckedChanged;
                    ucSlipDetail.ReadOnly = false;
                    ucSlipDetail.TabStop = true;
                    //添付ファイル数
                    buttonFile.Enabled = (Configuration.RowMHoujin.FileSize > 0);

                    ucSlipDetail.EditStart();
                    break;

                default:

                    break;
            }

        }

        protected override void FKeyClicked(string stKeyCaption)
        {
            base.FKeyClicked(stKeyCaption);

            switch (stKeyCaption)
            {
                case "入力モード切替":
                    // The grid follows the new mode through ucSlipInpMode_ValueChanged, which
                    // InitializeForm subscribes.
                    ucSlipInpMode.ChangeMode();
                    break;
                case "定型仕訳登録":
                    // Only the day of the month is passed to the save dialog; the year and month
                    // are not.
                    int day = ucDate_MD1.YMD.Value.Day;
                    using (DBMent.DialogTeikeiSave formSaveFixSlip = new DBMent.DialogTeikeiSave(day, this.ucSeg1.SegID, this.ucSlipInpMode.CurrentMode))
                    {
                        // The save itself is done by formSaveFixSlip_fixSlipAddResult when the
                        // dialog raises fixSlipAddResult; the dialog is disposed once ShowDialog
                        // returns.
                        formSaveFixSlip.fixSlipAddResult += formSaveFixSlip_fixSlipAddResult;
                        formSaveFixSlip.ShowDialog(this);
                    }
                    break;
                case "終　了":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The base setup runs first. Then tax type, reference data, zoom and a default input mode
        /// are set before any voucher is loaded. The order matters because FillDetail later
        /// overwrites the input mode with the one stored on the voucher.
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            ucSlipDetail.TaxType = FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税, (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);

            ucSlipDetail.fillReferenceDataTable();

            //表示倍率スライダー
            trackBar.Value = Properties.Settings.Default.SlipInpDetail_Zoom;

            //入力モード切替の状態を切り替えたとき
            ucSlipInpMode.ValueChanged += ucSlipInpMode_ValueChanged;
            //初期値のセット
            SetDefaultSlipInpMode();

            // A positive id opens an existing voucher. Zero or less leaves the form in its initial
            // state for new entry.
            if (0 < _id)
            {
                // Search makes the grid read-only while the voucher loads; only an unlocked
                // voucher is then moved to Selected.
                AlterMode(MoveModeType.Search);

                //フィルタ
                j仕訳HeadBindingSource.Filter = string.Format("id = {0}", _id);
                // Takes the voucher at the binding source's current position once the filter is
                // applied. With an id filter this should be the single matching head row.
                usp_SlipHeadSelectRow rowH = (j仕訳HeadBindingSource[j仕訳HeadBindingSource.Position] as DataRowView).Row as usp_SlipHeadSelectRow;
                ucSeg1.SegID = rowH.事業区分ID;
                ucSeg1.BackColor = Color.White;
                FillDetail();

                //ロック管理の設定
                bool isLock = Configuration.IsLockMonth(ucSeg1.SegID, ucDate_MD1.YMD.Value);
                // Either a locked year or a locked month for the voucher date locks the screen.
                // Only an unlocked voucher moves on to the editable Selected mode.
                if (Configuration.IsLockYear(ucSeg1.SegID) || isLock)
                {
                    ucSlipLockState.CurrentMode = SlipLockType.locked;
                }

                // Any lock state other than Unlocked, whether set just above or earlier, keeps the
                // form in read-only Search mode.
                if (ucSlipLockState.CurrentMode == SlipLockType.Unlocked)
                {
                    AlterMode(MoveModeType.Selected);
                }
                else
                {
                    //キー設定
                    gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                    gcFunctionKey.FunctionKeyButtons[5].Enabled = false;
                    gcFunctionKey.FunctionKeyButtons[6].Enabled = false;
                }
            }
        }
        /// <summary>
        /// 　資金収支手入力(フラグ)の状態を切り替える
        /// </summary>
        protected override void ChangeDirectCF()
        {
            base.ChangeDirectCF();

            // The grid flag is set before SyncFurikae, so the sync runs with manual entry already
            // off.
            ucSlipDetail.DirectCF = checkBoxCF.Checked;


            // Turning manual cash-flow entry off resynchronises the cash-flow side from the
            // transfer grid.
            if (!checkBoxCF.Checked)
            {
                ucSlipDetail.SyncFurikae();
            }
        }
        
        /// <summary>
        /// 事業区分変更時の処理
        /// </summary>
        protected override void ChangeSeg()
        {
            base.ChangeSeg();
            
            ucSlipDetail.subSegId = ucSeg1.SegID;
        }
        /// <summary>
        /// 入力内容を画面に表示する
        /// </summary>
        protected override void FillDetail()
        {
            base.FillDetail();

            //現在表示中データ行を取得
            usp_SlipHeadSelectRow rowHead = ((j仕訳HeadBindingSource[j仕訳HeadBindingSource.Position] as DataRowView).Row as usp_SlipHeadSelectRow);
            
            //入力モード
            ucSlipInpMode.CurrentMode = (SlipInpModeType)(rowHead.伝票種類 < 0 ? -1 : 1);

            //資金収支手入力
            ucSlipDetail.DirectCF = rowHead.資金収支手入力;

            //振替
            usp_SlipBodyKSelectRow[] rowBodysKFurikae = rowHead.Getusp_SlipBodyKSelectRows();
            // Fill is overloaded by row type; the transfer rows are loaded before the 収支 rows.
            ucSlipDetail.Fill(rowBodysKFurikae);

            //収支
            usp_SlipBodySSelectRow[] rowBodysKShushi = rowHead.Getusp_SlipBodySSelectRows();
            ucSlipDetail.Fill(rowBodysKShushi);

            JournalFileDetailRow[] rowFDs = rowHead.GetJournalFileDetailRows();
            // Rebuilds the attachment lists each time a voucher is shown.
            GetSlipFile(rowFDs);
        }

        /// <summary>
        /// 入力をキャンセルしてよいかどうか
        /// </summary>
        /// <returns></returns>
        protected override bool IsCancel()
        {
            bool rtn = true;

            //郡の時だけ先頭の借方転記支所の編集終了
            if (this.ActiveControl != null)
            {
                // Only when focus sits inside the detail grid's transfer view in default view mode
                // is the current cell moved to the dummy debit cell. That move ends any pending
                // cell edit before the Modified flags are checked.
                if (this.ActiveControl.Name == "splitContainer1" && splitContainer1.ActiveControl.Name == "splitContainer2")
                {
                    if (splitContainer2.ActiveControl.Name == "ucSlipDetail")
                    {
                        if (ucSlipDetail.ActiveSlipType == TabType.Furikae)
                        {
                            // In any other view mode the current cell is left where it is.
                            if (ucSlipDetail.gcMultiRowFurikae.ViewMode == GrapeCity.Win.MultiRow.ViewMode.Default)
                            {
                                // Keeps the current row index and moves only the column, to the
                                // cell named textCellDrDummy.
                                ucSlipDetail.gcMultiRowFurikae.CurrentCellPosition = new CellPosition(ucSlipDetail.gcMultiRowFurikae.CurrentCellPosition.RowIndex, "textCellDrDummy");
                            }
                        }
                    }
                }
            }

            //現在表示内容に変更があるかどうか
            if (this.Modified || ucSlipDetail.Modified)
            {
                rtn = MessageDialog.ShowQuestion("現在画面に表示されている内容は登録されません\r\n今までの変更を破棄してよろしいですか？");
            }

            // Once the user agrees to discard, both Modified flags are cleared so a later close or
            // mode change does not ask again.
            if (rtn) 
            {
                Modified = false;
                ucSlipDetail.Modified = false;
            }
            return rtn;
        }
        /// <summary>
        /// 画面を閉じるときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void formClosing(object sender, FormClosingEventArgs e)
        {
            // Only the editable modes ask before closing. Declining cancels the close, and
            // settings are not saved in that case.
            if (this.MoveMode == MoveModeType.New || this.MoveMode == MoveModeType.Revise || this.MoveMode == MoveModeType.Selected || this.MoveMode == MoveModeType.Sort)
            {
                if (!IsCancel())
                {
                    e.Cancel = true;
                    return;
                }
            }

            //仕訳入力方法
            if (Configuration.RowMHoujin.InputMethod == 3)
            {
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipInpMode = ucSlipInpMode.CurrentMode.GetLabel();
            }

            //事業区分ＩＤを保存
            if (dsSeg.QMasSubSegDsp.Where(x => x.ID == ucSeg1.SegID).Any())
            {
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.DefSubSegID = ucSeg1.SegID;
            }

            //表示倍率を保存
            WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipInpDetail_Zoom = trackBar.Value;
            WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipInp_TaxInp = checkBoxTaxInpPermission.Checked;
            WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipInp_PayeeInp = checkBoxPayee.Checked;
            // One Save call writes every setting changed above, including SlipInpMode and
            // DefSubSegID when they were set.
            WELSAVO.KouekiZaimu6.Properties.Settings.Default.Save();


        }

        /// <summary>
        /// Rebuilds arrSlipFiles from the shown voucher's attachment rows, copies it into
        /// arrSlipFilesCache and refreshes the count label. MnyTotal is the sum of Mny1 to Mny5, so
        /// 100, 200, 0, 0 and 50 give 350. pixel is width times height, so 1200 by 800 gives
        /// 960000.
        /// </summary>
        protected override void GetSlipFile(JournalFileDetailRow[] rowFDs)
        {
            // A fresh list on every call, so attachments from a previously shown voucher do not
            // carry over.
            arrSlipFiles = new List<SlipFile>();

            try
            {
                // Each attachment row is copied into a SlipFile with both count-up flags set and
                // the current login user as updater.
                for (int i = 0; i < rowFDs.Length; i++)
                {
                    // GetPeyeeInpID and GetUserName are called once per row. If LoginUserID has no
                    // value, reading .Value throws and the catch below empties both lists.
                    SlipFile file = new SlipFile()
                    {
                        JournalID = rowFDs[i].id,
                        year = rowFDs[i].Year,
                        FileNo = rowFDs[i].FileNo,
                        EditNo = rowFDs[i].EditNo,
                        BranchNo = rowFDs[i].BranchNo,
                        Kubun = rowFDs[i].Kubun,
                        documentKind = rowFDs[i].documentKind,
                        FileID = rowFDs[i].FileID,
                        FileName = rowFDs[i].FileName,
                        FileSize = rowFDs[i].FileSize,
                        FileData = rowFDs[i].FileData,
                        upload_date = rowFDs[i].upload_date,
                        upload_dateDSP = rowFDs[i].upload_dateDSP,
                        upload_LoginUserID = rowFDs[i].upload_LoginUserID,
                        upload_LoginUserName = rowFDs[i].upload_UserName,
                        PayeeID = rowFDs[i].PayeeID,
                        PayeeInpID = GetPeyeeInpID(rowFDs[i].PayeeID),
                        PayeeName = rowFDs[i].PayeeName,
                        InvoiceNo = rowFDs[i].InvoiceNo,
                        TorihikiYMD = rowFDs[i].TorihikiYMD,
                        JyuryoYMD = rowFDs[i].JyuryoYMD,
                        MnyinputSW = rowFDs[i].MnyinputSW,
                        Mny1 = rowFDs[i].Mny1,
                        Mny2 = rowFDs[i].Mny2,
                        Mny3 = rowFDs[i].Mny3,
                        Mny4 = rowFDs[i].Mny4,
                        Mny5 = rowFDs[i].Mny5,
                        MnyTotal = rowFDs[i].Mny1 + rowFDs[i].Mny2 + rowFDs[i].Mny3 + rowFDs[i].Mny4 + rowFDs[i].Mny5,
                        Biko = rowFDs[i].Biko,
                        HorizontalResolution = rowFDs[i].HorizontalResolution,
                        VerticalResolution = rowFDs[i].VerticalResolution,
                        pixel = rowFDs[i].pixelWidth * rowFDs[i].pixelHeight,
                        pixelWidth = rowFDs[i].pixelWidth,
                        pixelHeight = rowFDs[i].pixelHeight,
                        Kaityo = rowFDs[i].Kaityo,
                        Size = rowFDs[i].Size,
                        SizeWide = rowFDs[i].SizeWide,
                        SizeHeight = rowFDs[i].SizeHeight,
                        SavecheckSW = rowFDs[i].SavecheckSW,
                        UsedSW = rowFDs[i].UsedSW,
                        UsedSWDSP = rowFDs[i].UsedSWDSP,

                        EditNoCountUpSW = true,
                        BranchNoCountUpSW = true,
                        upd_LoginUserID = (short)Configuration.LoginUserID.Value,
                        upd_LoginUserName = GetUserName((short)Configuration.LoginUserID.Value)
                    };
                    // A row is added only after every property has been built, so a failing row is
                    // never added half-filled.
                    arrSlipFiles.Add(file);
                }
            }
            catch (Exception ex)
            {
                // If any row fails to convert, both lists are reset to empty and the error is
                // shown. The label then reports zero files.
                arrSlipFiles = new List<SlipFile>();
                arrSlipFilesCache = new List<SlipFile>();
                MessageDialog.ShowError(ex.Message);
            }

            

            // The cache is a separate list that holds the same SlipFile objects, so replacing
            // arrSlipFiles later leaves the cache alone.
            arrSlipFilesCache = new List<SlipFile>(arrSlipFiles);

            //添付ファイル表示
            labelFile.Text = string.Format("添付ファイル数：{0}件", arrSlipFiles.Where(x => x.UsedSWDSP == 1).Count());
        }

        #region コントロールイベント

        /// <summary>
        /// 入力モードの初期値を入力方法から持ってくる
        /// </summary>
        private void SetDefaultSlipInpMode()
        {
            int InputMehod = Configuration.RowMHoujin.InputMethod;

            switch (InputMehod)
            {
                case 1:
                    ucSlipInpMode.CurrentMode = SlipInpModeType.OneToOne;
                    break;
                case 2:
                    ucSlipInpMode.CurrentMode = SlipInpModeType.OneToMany;
                    break;
                case 3:
                    // Compared with the label that formClosing saves through GetLabel.
                    string SlipInpMode = Properties.Settings.Default.SlipInpMode;
                    // An empty or missing setting falls back to OneToOne. Any other stored label
                    // selects OneToMany.
                    if (string.IsNullOrEmpty(SlipInpMode) || SlipInpMode == SlipInpModeType.OneToOne.GetLabel())
                    {
                        ucSlipInpMode.CurrentMode = SlipInpModeType.OneToOne;
                    }
                    else
                    {
                        ucSlipInpMode.CurrentMode = SlipInpModeType.OneToMany;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 入力モード切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSlipInpMode_ValueChanged(object sender, SelectedModeChangeEventArgs e)
        {
            ucSlipDetail.SlipInpMode = e.SlipInpMode;
        }
        /// <summary>
        /// 倍率変更時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // Wired only to trackBar in InitializeComponent, so the cast always sees a TrackBar.
            TrackBar tb = (TrackBar)sender;

            // The slider works in tenths. A value of 10 shows 100% and zoom 1.0, and the maximum
            // of 40 shows 400% and zoom 4.0.
            labelZoomFactor.Text = (tb.Value * 10).ToString() + "%";

            if (0 < tb.Value)
            {
                ucSlipDetail.gcMultiRowFurikae.ZoomFactor = (float)(tb.Value * 0.1);
                ucSlipDetail.gcMultiRowSyuusi.ZoomFactor = (float)(tb.Value * 0.1);
            }
            else
            {
                // A slider value of 0 is clamped to zoom 0.1, although the label still reads 0%.
                ucSlipDetail.gcMultiRowFurikae.ZoomFactor = 0.1f;
                ucSlipDetail.gcMultiRowSyuusi.ZoomFactor = 0.1f;
            }
        }
        #endregion

        #region その他の部品のイベント

        /// <summary>
        /// Enter in the tag box moves focus into the grid; other keys pass through unchanged.
        /// </summary>
        private void gcTextBoxTag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ucSlipDetail.Focus();
        }

        /// <summary>
        /// 定型仕訳登録のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSaveFixSlip_fixSlipAddResult(object sender, FixSlipAddResultEventArgs e)
        {
            Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter QQQ定型HeadTableAdapter = new Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter();
            Data.DsTeikeiSlipZTableAdapters.Q定型BodyKTableAdapter QQQ定型BodyKTableAdapter = new Data.DsTeikeiSlipZTableAdapters.Q定型BodyKTableAdapter();
            DsTeikeiSlipZ dsTeikeiSlip = new DsTeikeiSlipZ();
            // Every template of the year is loaded, not only the one being replaced, so the
            // in-memory search below can find an existing FixCD.
            QQQ定型HeadTableAdapter.Fill(dsTeikeiSlip.Q定型Head, Configuration.Year);
            QQQ定型BodyKTableAdapter.Fill(dsTeikeiSlip.Q定型BodyK, Configuration.Year);

            //同じ名前のものがあれば削除する
            if (dsTeikeiSlip.Q定型Head.Where(x => x.FixCD == e.id).Any())
            {
                // Only the first head with that FixCD is removed; its bodies are matched through
                // that head's ID.
                DsTeikeiSlipZ.Q定型HeadRow oldRow = dsTeikeiSlip.Q定型Head.Where(x => x.FixCD == e.id).First();
                int oldRowID = oldRow.ID;

                foreach (var rowType in dsTeikeiSlip.Q定型BodyK.Where(x => x.ID == oldRowID))
                {
                    rowType.Delete();
                }
                oldRow.Delete();
            }

            DsTeikeiSlipZ.Q定型HeadRow rowHed = dsTeikeiSlip.Q定型Head.NewQ定型HeadRow();
            rowHed.Year = Configuration.Year;
            rowHed.FixCD = e.id;
            // Zero or negative values for segment and day leave those columns null.
            if (0 < e.subSegId) rowHed.事業区分ID = e.subSegId;
            rowHed.よみ = e.yomi;
            rowHed.名称 = e.slipName;
            if (0 < e.slipDay) rowHed.日 = (byte)e.slipDay;

            //入力モードと伝票ビューのタイプで区分する
            rowHed.伝票種類 = ((int)this._slip_deital_base.ActiveSlipType * (int)ucSlipInpMode.CurrentMode);
            rowHed.修正中 = false;
            rowHed.WebOff = false;
            // Without a logged-in user, ins_UserID is left unset.
            if (Configuration.LoginUserID.HasValue) rowHed.ins_UserID = (int)Configuration.LoginUserID.Value;

            dsTeikeiSlip.Q定型Head.AddQ定型HeadRow(rowHed);

            // The body rows are keyed by rowHed.ID, which is assigned here before the head is
            // inserted.
            SlipDetail[] endRow = ucSlipDetail.GetInsertRow(false);

            for (int i = 0; i < endRow.Length; i++)
            {
                DsTeikeiSlipZ.Q定型BodyKRow endRowBodysK = dsTeikeiSlip.Q定型BodyK.NewQ定型BodyKRow();

                endRowBodysK.ID = rowHed.ID;
                endRowBodysK.Seq = endRow[i].Seq;
                // Each ID column is written only when its value is positive, so 0 leaves it null;
                // the partner names and tax IDs are copied as they are.
                if (0 < endRow[i].DrItemID) endRowBodysK.DrItemID = endRow[i].DrItemID;
                if (0 < endRow[i].DrHojyoID) endRowBodysK.DrHojyoID = endRow[i].DrHojyoID;
                if (0 < endRow[i].CrItemID) endRowBodysK.CrItemID = endRow[i].CrItemID;
                if (0 < endRow[i].CrHojyoID) endRowBodysK.CrHojyoID = endRow[i].CrHojyoID;
                if (0 < endRow[i].DrTorihikiID) endRowBodysK.借取引先ID = endRow[i].DrTorihikiID;
                endRowBodysK.借取引先名 = endRow[i].DrTorihikiNM;
                if (0 < endRow[i].CrTorihikiID) endRowBodysK.貸取引先ID = endRow[i].CrTorihikiID;
                endRowBodysK.貸取引先名 = endRow[i].CrTorihikiNM;
                endRowBodysK.借消費税ID = endRow[i].KariZeiID;
                endRowBodysK.貸消費税ID = endRow[i].KasiZeiID;
                // Amounts are stored only when the dialog asked for them. Otherwise the amount
                // columns stay unset.
                if (e.isMoneySave)
                {
                    endRowBodysK.借金額 = endRow[i].KariMoney;
                    endRowBodysK.貸金額 = endRow[i].KasiMoney;
                }
                // Every occurrence of changeString is replaced, so "April" turns "April rent
                // April" into "_ rent _"; an empty changeString copies both lines unchanged.
                if (string.IsNullOrEmpty(e.changeString))
                {
                    endRowBodysK.摘要1 = endRow[i].Tekiyo1;
                    endRowBodysK.摘要2 = endRow[i].Tekiyo2;
                }
                else
                {
                    //選択文字列を「＿」に置き換わる
                    endRowBodysK.摘要1 = endRow[i].Tekiyo1.Replace(e.changeString, "_");
                    endRowBodysK.摘要2 = endRow[i].Tekiyo2.Replace(e.changeString, "_");
                }

                dsTeikeiSlip.Q定型BodyK.AddQ定型BodyKRow(endRowBodysK);

            }

            try
            {
                // The connection is opened inside the scope so it joins the ambient transaction
                // that scope.Complete commits.
                using (TransactionScope scope = new TransactionScope())
                {
                    // テーブルアダーぷのインスタンスを初期化
                    QQQ定型HeadTableAdapter.Connection.Open();
                    // Both adapters share one open connection, so all their updates run on it
                    // inside the transaction scope.
                    QQQ定型BodyKTableAdapter.Connection = QQQ定型HeadTableAdapter.Connection;

                    // トランザクションに含められるように構成
                    QQQ定型HeadTableAdapter.Adapter.InsertCommand.UpdatedRowSource
                          = System.Data.UpdateRowSource.OutputParameters;

                    DataRow[] drsDelete;
                    DataRow[] drs;

                    // Deleted body rows go before deleted head rows, and added head rows go before
                    // added body rows. Children are always written after, and removed before,
                    // their parent.
                    drsDelete = dsTeikeiSlip.Q定型BodyK.Select(string.Empty, string.Empty, DataViewRowState.Deleted);
                    // Each Update call gets only rows in one state and is skipped when there are
                    // none.
                    if (0 < drsDelete.Length) QQQ定型BodyKTableAdapter.Update(drsDelete);

                    drsDelete = dsTeikeiSlip.Q定型Head.Select(string.Empty, string.Empty, DataViewRowState.Deleted);
                    if (0 < drsDelete.Length) QQQ定型HeadTableAdapter.Update(drsDelete);

                    drs = dsTeikeiSlip.Q定型Head.Select(string.Empty, string.Empty, DataViewRowState.Added);
                    if (0 < drs.Length) QQQ定型HeadTableAdapter.Update(drs);

                    drs = dsTeikeiSlip.Q定型BodyK.Select(string.Empty, string.Empty, DataViewRowState.Added);
                    if (0 < drs.Length) QQQ定型BodyKTableAdapter.Update(drs);

                    drs = dsTeikeiSlip.Q定型Head.Select(string.Empty, string.Empty, DataViewRowState.ModifiedCurrent);
                    if (0 < drs.Length) QQQ定型HeadTableAdapter.Update(drs);

                    drs = dsTeikeiSlip.Q定型BodyK.Select(string.Empty, string.Empty, DataViewRowState.ModifiedCurrent);
                    if (0 < drs.Length) QQQ定型BodyKTableAdapter.Update(drs);

                    // トランザクションコミット
                    scope.Complete();
                }
                // The connection is closed after the scope is disposed on success, and in the
                // catch on failure.
                QQQ定型HeadTableAdapter.Connection.Close();
            }
            // エラーが発生した場合はロールバック
            catch (Exception ex)
            {
                QQQ定型HeadTableAdapter.Connection.Close();
                // エラーメッセージ
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the selected template into the grid. It reads the template's bodies, lets the user
        /// replace the "_" placeholder through FormDlgTeikeiRead2, and then either refills the grid
        /// or overwrites rows from the current row down. Finally it applies the template's input
        /// mode and day from its head row.
        /// </summary>
        private void formSearchFixSlip_IDSelected(object sender, SelectedIdEventArgs e)
        {
            using (Data.DsTeikeiSlipZTableAdapters.Q定型BodyKTableAdapter teikeiBodyKTableAdapter = new Data.DsTeikeiSlipZTableAdapters.Q定型BodyKTableAdapter())
            using (DsTeikeiSlipZ.Q定型BodyKDataTable teikeiBodyKTable = new DsTeikeiSlipZ.Q定型BodyKDataTable())
            {
                // Loads every body for the year and filters to e.ID in memory below.
                teikeiBodyKTableAdapter.Fill(teikeiBodyKTable, Configuration.Year);

                // Stays empty unless the replacement dialog returns text.
                string afterStr = "";


                string str摘要 = string.Empty;
                // Only the first body row, in Seq order, whose 摘要1 or 摘要2 contains "_" is offered
                // for replacement. Both lines of that row are shown.
                foreach (DsTeikeiSlipZ.Q定型BodyKRow rowBodK in teikeiBodyKTable.Where(x => x.ID == e.ID).OrderBy(x => x.Seq))
                {
                    if (!rowBodK.Is摘要1Null() && -1 < rowBodK.摘要1.IndexOf("_"))
                    {
                        str摘要 = rowBodK.摘要1 + "\r\n" + (rowBodK.Is摘要2Null() ? string.Empty : rowBodK.摘要2);
                        break;
                    }
                    if (!rowBodK.Is摘要2Null() && -1 < rowBodK.摘要2.IndexOf("_"))
                    {
                        str摘要 = (rowBodK.Is摘要1Null() ? string.Empty : rowBodK.摘要1) + "\r\n" + rowBodK.摘要2;
                        break;
                    }
                }

                if (!string.IsNullOrEmpty(str摘要))
                {
                    using (FormDlgTeikeiRead2 fdt = new FormDlgTeikeiRead2())
                    {
                        fdt.TekiyoStr = str摘要;
                        fdt.ShowDialog(this);
                        // Cancelling the replacement dialog abandons the whole load, including the
                        // mode and day changes further down.
                        if (fdt.IsCancel) return;
                        afterStr = fdt.ReplaceStr;
                    }
                }



                //表示設定が1
                if (Configuration.RowMHoujin.IsFixSlipContinuousInpNull() || Configuration.RowMHoujin.FixSlipContinuousInp == 1)
                {

                    // With no replacement text entered, "_" is passed, so the placeholder is left
                    // as it is.
                    ucSlipDetail.Fill(teikeiBodyKTable.Where(x => x.ID == e.ID).OrderBy(x => x.Seq).ToArray(), string.IsNullOrEmpty(afterStr) ? "_" : afterStr);

                    ucSlipDetail.SyncFurikae();
                }
                else
                {
                    //表示行の後の行から、定型仕訳のレコード数まで追加
                    int endNum = teikeiBodyKTable.Where(x => x.ID == e.ID).Max(x => x.Seq);

                    // The row index comes from the transfer grid and is then used on both grids.
                    int currentRow = ((ucSlipDetail.gcMultiRowFurikae.CurrentRow as Section).Index);
                    // Each row the template fills, from the current one on, is replaced by a
                    // blank row in both grids. The rows below keep their place, and the two grids
                    // stay in step.
                    for (int i = currentRow; i < currentRow + endNum; i++)
                    {
                        ucSlipDetail.gcMultiRowFurikae.Rows.RemoveAt(i);
                        ucSlipDetail.gcMultiRowSyuusi.Rows.RemoveAt(i);

                        ucSlipDetail.gcMultiRowFurikae.Rows.Insert(i);
                        ucSlipDetail.gcMultiRowSyuusi.Rows.Insert(i);
                    }

                    // The template is filled starting at the current row, and only from there
                    // onward is it synchronised.
                    ucSlipDetail.Fill(teikeiBodyKTable.Where(x => x.ID == e.ID).OrderBy(x => x.Seq).ToArray(), string.IsNullOrEmpty(afterStr) ? "_" : afterStr, currentRow);

                    ucSlipDetail.SyncFurikae(currentRow);
                }
            }

            //日付を定型からもってくる
            using (Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter teikeiHeadTableAdapter = new Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter())
            using (DsTeikeiSlipZ.Q定型HeadDataTable teikeiBodyKTable = new DsTeikeiSlipZ.Q定型HeadDataTable())
            {
                teikeiHeadTableAdapter.Fill(teikeiBodyKTable, Configuration.Year);

                DsTeikeiSlipZ.Q定型HeadRow rowType = teikeiBodyKTable.Where(x => x.ID == e.ID).First();

                // The input mode is restored from the sign of the template's 伝票種類.
                ucSlipInpMode.CurrentMode = (SlipInpModeType)(rowType.伝票種類 < 0 ? -1 : 1);

                // A null or zero day leaves the date control unchanged.
                if (!rowType.Is日Null() && rowType.日 != 0)
                {
                    System.DateTime currentDate = (DateTime)ucDate_MD1.YMD;
                    // A stored day past month end is clamped to the last day. For example, day 31
                    // applied in a 30-day month becomes 30.
                    int daySum = System.DateTime.DaysInMonth(currentDate.Year, currentDate.Month);//末日計算
                    if (daySum >= rowType.日 && 1 <= rowType.日)
                    {
                        ucDate_MD1.Day = (int)rowType.日;
                    }
                    else
                    {
                        //大きいときは月末日に設定
                        ucDate_MD1.Day = (int)daySum;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the slip number box's KeyDown but has an empty body; Enter there moves on
        /// through the gcShortcut1 NextControl shortcut set in InitializeComponent.
        /// </summary>
        private void gcNumberSlipNo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// AlterMode attaches and removes this handler, so it never runs in Init or Search mode.
        /// </summary>
        private void checkBoxCF_CheckedChanged(object sender, EventArgs e)
        {
            ChangeDirectCF();
        }

        /// <summary>
        /// The flag is stored on the grid before SetTaxField runs, so that call sees the new state;
        /// formClosing saves the checkbox.
        /// </summary>
        private void checkBoxTaxInpPermission_CheckedChanged(object sender, EventArgs e)
        {
            ucSlipDetail.PermissionTaxField= checkBoxTaxInpPermission.Checked;

            ucSlipDetail.SetTaxField();
        }

        /// <summary>
        /// Same pattern for the payee field; formClosing saves the checkbox state too.
        /// </summary>
        private void checkBoxPayee_CheckedChanged(object sender, EventArgs e)
        {
            ucSlipDetail.PayeeFiled = checkBoxPayee.Checked;
            ucSlipDetail.SetPayeeField();
        }

        /// <summary>
        /// Opens the attachment dialog for the current voucher's id. The ExitResult callback
        /// replaces arrSlipFiles with the dialog's arrSlipFilesrtn only when reault is true.
        /// arrSlipFilesCache is left as GetSlipFile set it.
        /// </summary>
        private void buttonFile_Click(object sender, EventArgs e)
        {
            using (var form = new DialogJournalFileList())
            {
                Action<bool> exitResult = (bool reault) =>
                {
                    if (reault)
                    {
                        // The dialog's result list is copied, and the form is marked modified only
                        // when the dialog reports success.
                        arrSlipFiles = new List<SlipFile>(form.arrSlipFilesrtn);
                        //添付ファイル表示
                        labelFile.Text = string.Format("添付ファイル数：{0}件", arrSlipFiles.Where(x => x.UsedSWDSP == 1).Count());

                        Modified = true;
                    }
                };

                DsSlip.usp_SlipHeadSelectRow rowHead = (j仕訳HeadBindingSource[j仕訳HeadBindingSource.Position] as DataRowView).Row as usp_SlipHeadSelectRow;


                form.JournalID = rowHead.id;
                // The dialog gets a copy of the list, so cancelling it leaves this form's list
                // unchanged.
                form.arrSlipFiles = new List<SlipFile>(arrSlipFiles);
                // Subscribes the callback's Invoke, so the result arrives while ShowDialog is
                // still running and before the dialog is disposed.
                form.ExitResult += exitResult.Invoke;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// A template chosen in the search dialog is handled by formSearchFixSlip_IDSelected
        /// through idSelected.
        /// </summary>
        private void buttonSearchFixSlip_Click(object sender, EventArgs e)
        {
            using (Search.FormSearchFixSlip formSearchFixSlip = new Search.FormSearchFixSlip(this.ucSeg1.SegID, true))
            {
                formSearchFixSlip.idSelected += formSearchFixSlip_IDSelected;
                formSearchFixSlip.ShowDialog(this);
            }
        }

        /// <summary>
        /// After the payee master dialog closes, the grid's payee data is reloaded through
        /// _slip_deital_base, which Load set to ucSlipDetail.
        /// </summary>
        private void button1Payee_Click(object sender, EventArgs e)
        {
            using (var form = new FormMasPayee())
            {
                form.ShowDialog(this);

                //部品内の取引先データを再取得
                _slip_deital_base.reloadTorihikisakiTableAdapter();
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base dispose the rest.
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
        /// Designer layout. It creates the grid, splitContainer2 and the bottom strip and nests
        /// them in the inherited splitContainer1.Panel2. It also wires the Load, slider, button and
        /// checkbox handlers and sets Enter-key NextControl shortcuts on inherited controls.
        /// checkBoxCF's CheckedChanged is not wired here; AlterMode attaches it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucSlipDetail = new WELSAVO.KouekiZaimu6.Ctl.UcSlipDetailNomal();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelFile = new System.Windows.Forms.Label();
            this.buttonFile = new System.Windows.Forms.Button();
            this.labelZoomFactor = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            ((System.Windows.Forms.Control)this.gcContainerKey).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.j仕訳HeadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNo)).BeginInit();
            ((System.Windows.Forms.Control)this.gcContainerBody1).SuspendLayout();
            ((System.Windows.Forms.Control)this.gcContainerBody2).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipInpMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSearchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxKessan1
            // 
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            // 
            // gcNumberSlipNo
            // 
            this.gcContainerBody1.SetCaptionFormat(this.gcNumberSlipNo, new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Bottom, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainerBody1.SetCaptionText(this.gcNumberSlipNo, "伝票番号");
            this.gcNumberSlipNo.DropDown.AllowDrop = false;
            this.gcNumberSlipNo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSlipNo.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSlipNo.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumberSlipNo.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.Editors.EditBase)this.gcNumberSlipNo).ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcShortcut1.SetShortcuts(this.gcNumberSlipNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            ((GrapeCity.Win.Editors.Spin)this.gcNumberSlipNo.Spin).AllowSpin = false;
            ((System.Windows.Forms.Control)this.gcNumberSlipNo).KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcNumberSlipNo_KeyDown);
            // 
            // checkBoxCF
            // 
            this.gcShortcut1.SetShortcuts(this.checkBoxCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.TabIndex = 50;
            // 
            // gcTextBoxTag
            // 
            ((System.Windows.Forms.Control)this.gcTextBoxTag).KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTextBoxTag_KeyDown);
            // 
            // checkBoxTaxInpPermission
            // 
            this.checkBoxTaxInpPermission.CheckedChanged += new System.EventHandler(this.checkBoxTaxInpPermission_CheckedChanged);
            // 
            // gcNumberSearchNo
            // 
            this.gcNumberSearchNo.DropDown.AllowDrop = false;
            this.gcNumberSearchNo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSearchNo.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSearchNo.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumberSearchNo.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.Editors.Spin)this.gcNumberSearchNo.Spin).AllowSpin = false;
            // 
            // checkBoxPayee
            // 
            this.checkBoxPayee.CheckedChanged += new System.EventHandler(this.checkBoxPayee_CheckedChanged);
            // 
            // buttonSearchFixSlip
            // 
            this.buttonSearchFixSlip.Click += new System.EventHandler(this.buttonSearchFixSlip_Click);
            // 
            // button1Payee
            // 
            this.button1Payee.Click += new System.EventHandler(this.button1Payee_Click);
            // 
            // ucSlipDetail
            // 
            this.ucSlipDetail.DirectCF = false;
            this.ucSlipDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSlipDetail.KamokuReflection = WELSAVO.KouekiZaimu6.Ctl.UcSlipDetailBase.KamokuReflectionType.HMA;
            this.ucSlipDetail.Location = new System.Drawing.Point(0, 0);
            this.ucSlipDetail.Modified = false;
            this.ucSlipDetail.Name = "ucSlipDetail";
            this.ucSlipDetail.PayeeFiled = false;
            this.ucSlipDetail.PermissionTaxField = false;
            this.ucSlipDetail.Size = new System.Drawing.Size(1187, 486);
            this.ucSlipDetail.SlipInpMode = WELSAVO.KouekiZaimu6.Common.SlipInpModeType.OneToOne;
            this.ucSlipDetail.subSegId = 0;
            this.ucSlipDetail.TabIndex = 0;
            this.ucSlipDetail.TaxType = null;
            this.ucSlipDetail.Year = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ucSlipDetail);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.labelFile);
            this.splitContainer2.Panel2.Controls.Add(this.buttonFile);
            this.splitContainer2.Panel2.Controls.Add(this.labelZoomFactor);
            this.splitContainer2.Panel2.Controls.Add(this.trackBar);
            this.splitContainer2.Size = new System.Drawing.Size(1187, 524);
            this.splitContainer2.SplitterDistance = 486;
            this.splitContainer2.TabIndex = 40;
            ((System.Windows.Forms.Control)this.splitContainer2).TabStop = false;
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFile.Location = new System.Drawing.Point(118, 8);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(41, 18);
            this.labelFile.TabIndex = 10;
            this.labelFile.Text = "100%";
            // 
            // buttonFile
            // 
            this.buttonFile.BackColor = System.Drawing.Color.Blue;
            this.buttonFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFile.ForeColor = System.Drawing.Color.White;
            this.buttonFile.Location = new System.Drawing.Point(3, 5);
            this.buttonFile.Name = "buttonFile";
            this.gcShortcut1.SetShortcuts(this.buttonFile, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Right,
                System.Windows.Forms.Keys.Up,
                System.Windows.Forms.Keys.Left}, new object[] {
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl",
                "PreviousControl"}));
            this.buttonFile.Size = new System.Drawing.Size(99, 25);
            this.buttonFile.TabIndex = 9;
            this.buttonFile.TabStop = false;
            this.buttonFile.Text = "添付ファイル";
            this.buttonFile.UseVisualStyleBackColor = false;
            this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
            // 
            // labelZoomFactor
            // 
            this.labelZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelZoomFactor.AutoSize = true;
            this.labelZoomFactor.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelZoomFactor.Location = new System.Drawing.Point(1143, 8);
            this.labelZoomFactor.Name = "labelZoomFactor";
            this.labelZoomFactor.Size = new System.Drawing.Size(41, 18);
            this.labelZoomFactor.TabIndex = 4;
            this.labelZoomFactor.Text = "100%";
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.AutoSize = false;
            this.trackBar.Location = new System.Drawing.Point(685, 8);
            this.trackBar.Maximum = 40;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(447, 18);
            this.trackBar.SmallChange = 5;
            this.trackBar.TabIndex = 0;
            this.trackBar.TabStop = false;
            this.trackBar.TickFrequency = 4;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // FormSlipInpNormal2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.Name = "FormSlipInpNormal2";
            this.Text = "FormSlipInpNormal2";
            this.Load += new System.EventHandler(this.FormSlipInpNormal_Load);
            ((System.Windows.Forms.Control)this.gcContainerKey).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.j仕訳HeadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNo)).EndInit();
            ((System.Windows.Forms.Control)this.gcContainerBody1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.gcContainerBody1).PerformLayout();
            ((System.Windows.Forms.Control)this.gcContainerBody2).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.gcContainerBody2).PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipInpMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSearchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipDetail)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
