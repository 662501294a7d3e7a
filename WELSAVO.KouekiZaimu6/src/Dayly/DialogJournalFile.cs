/*
 * Edits one attachment record of a journal entry. On load, the SlipFile held in _slipFile is
 * copied into the controls. The user can then pick a file from the PC or from uploaded data; the
 * image metadata and the compliance icons are recomputed after each pick. On OK, the input passes
 * Check and is copied into _slipFilertn, and closing raises ExitResult with IsOk. The caller must
 * set slipFile and slipFilertn before the form loads, because Load dereferences the first and
 * SetslipFilertn only assigns properties on the second. Two flags on _slipFile make the edit and
 * branch numbers rise once per session, and every edit path also enables OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsTorihikisakiTableAdapters;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    public partial class DialogJournalFile : Form
    {
        /// <summary>
        /// The record being edited. File selection overwrites its FileID, FileData and FileSize.
        /// EditNoCountUp and BranchNoCountUp clear its count-up flags, so the caller's object is
        /// changed even when the dialog is cancelled.
        /// </summary>
        private SlipFile _slipFile;
        /// <summary>
        /// The target written by SetslipFilertn when OK is pressed. The caller must supply an
        /// instance; this form never creates one.
        /// </summary>
        private SlipFile _slipFilertn;

        /// <summary>
        /// Raised from FormClosing with IsOk. Subscribers receive true only when btnOK passed
        /// Check; every other way of closing reports false.
        /// </summary>
        [Description("SelectedValue プロパティの値が Control で変更されたとき発生するイベントです。")]
        [Category("プロパティ変更")]
        public event Action<bool> ExitResult;

        /// <summary>
        /// Plain wrapper over _slipFile; it does not copy the record, so changes made here show up
        /// on the caller's object.
        /// </summary>
        public SlipFile slipFile
        {
            get
            {
                return _slipFile;
            }
            set
            {
                _slipFile = value;
            }
        }

        /// <summary>
        /// Plain wrapper over _slipFilertn; read it after ExitResult(true) to get the edited
        /// values.
        /// </summary>
        public SlipFile slipFilertn
        {
            get
            {
                return _slipFilertn;
            }
            set
            {
                _slipFilertn = value;
            }
        }

        /// <summary>
        /// OKボタンでフォームを閉じたかどうか
        /// </summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// Handed unchanged to the PC upload dialog in FileUpLoadPC; nothing else in this form
        /// reads it.
        /// </summary>
        public float fileSizejournalID { get; set; }

        /// <summary>
        /// Partner master rows for Configuration.Year, filled once in InitializeForm.
        /// ucPayee_ValueChanged searches it to look up a partner's invoice number.
        /// </summary>
        DsTorihikisaki.M取引先DataTable m取引先DataTable = new DsTorihikisaki.M取引先DataTable();

        public DialogJournalFile()
        {
            InitializeComponent();

            // Starts false so that any close other than through btnOK_Click reports false to
            // ExitResult.
            IsOk = false;
        }

        private void DialogJournalFile_Load(object sender, EventArgs e)
        {
            // All loading is deferred to Load, so slipFile can be assigned after construction but
            // before the form is shown.
            InitializeForm();
        }

        /// <summary>
        /// フォームの初期化
        /// </summary>
        private void InitializeForm()
        {
            this.Icon = WELSAVO.KouekiZaimu6.Properties.Resources.ZAIMU;

            // The adapter is disposed after filling; the rows stay in m取引先DataTable for the
            // lifetime of the form.
            using (M取引先TableAdapter daM取引先 = new M取引先TableAdapter())
            {
                daM取引先.FillByYear(m取引先DataTable, Configuration.Year);
            }


            // Filling the controls fires their change events, which call BranchNoCountUp;
            // fillDataSource holds back the branch flag while it does this.
            fillDataSource();

            // A JournalID of 0 is treated as a journal with no saved history, so the history
            // button is disabled.
            if (_slipFile.JournalID == 0)
            {
                btnEditList.Enabled = false;
            }
            else
            {
                btnEditList.Enabled = true;
            }

            CreateMSG();

            // Runs after fillDataSource on purpose: the change events raised while filling call
            // BranchNoCountUp, which enables btnOK. Resetting it here leaves OK disabled until the
            // user actually edits something.
            btnOK.Enabled = false;
        }

        /// <summary>
        /// Builds the caption and body texts for the three information icons next to the 区分, 書類区分
        /// and file-name fields. It only sets text and does not touch any data.
        /// </summary>
        private void CreateMSG()
        {
            string caption = "";
            string text = "";

            caption = "区分";
            text ="\r\n";
            text+= "◎スキャナ保存\r\n";
            text+= "紙で受領・作成した書類をスキャナ、スマートフォン、デジカメで\r\n";
            text+= "読み取り画像データで保存\r\n";
            text+= "\r\n";
            text+= "◎電子取引\r\n";
            text+= "電子取引の授受を電磁的方式により行う取引\r\n";
            text+= "例）（1）EDI取引\r\n";
            text+= "　　（2）インターネット等による取引\r\n";
            text+= "　　　　（ECサイトからダウンロードした電子請求書や電子領収書等）\r\n";
            text+= "　　（3）電子メールによる取引情報を授受する取引\r\n";
            text+= "　　　　（添付ファイルによる場合も含む）\r\n";
            text+= "　　（4）インターネット上にサイトを設け、当該サイトを通じて取引情報を\r\n";
            text+= "　　　　 授受する取引\r\n";
            text+= "\r\n";
            text+= "◎その他\r\n";
            text+= "スキャナ保存にも電子取引にも該当しない書類";

            // The same two local strings are reused for each icon, so each pair must be assigned
            // before the strings are rebuilt.
            this.ucpictureBoxKubun.BTICaption = caption;
            this.ucpictureBoxKubun.BTIText = text;

            caption = "書類区分";
            text = "\r\n";
            text+= "◎重要書類\r\n";
            text+= "　・契約書\r\n";
            text+= "　・領収書\r\n";
            text+= "　・請求書\r\n";
            text+= "　・納品書\r\n";
            text+= "　・送り状など\r\n";
            text+= "\r\n";
            text+= "◎一般書類\r\n";
            text+= "　・見積書\r\n";
            text+= "　・注文書\r\n";
            text+= "　・検収書\r\n";
            text+= "　・契約の申込書など";

            this.ucpictureBoxDocumentKind.BTICaption = caption;
            this.ucpictureBoxDocumentKind.BTIText = text;

            caption = "設定の説明";
            text = "\r\n";
            text += "「スキャナ保存」の保存要件のチェックに対応している\r\n";
            text += "ファイルの拡張子は下記の種類になります。\r\n";
            text += "\r\n";
            text += "【対応ファイルの拡張子】\r\n";
            text += "　　BMP(*.bmp)\r\n";
            text += "　　PNG(*.png)\r\n";
            text += "　　JPG(*.jpg, *.jpeg)\r\n";
            text += "　　TIFF(*.tif, *.tiff)\r\n";
            text += "\r\n";
            text += "ファイル名として使用できない文字があります。\r\n";
            text += "制限されている文字は下記になります。\r\n";
            text += "\r\n";
            text += "【ファイル名に使用できない文字】\r\n";
            text += "　　￥/:*? \"<>|%&+'";

            this.ucpictureBoxFileName.BTICaption = caption;
            this.ucpictureBoxFileName.BTIText = text;
        }

        /// <summary>
        /// データの表示
        /// </summary>
        private void fillDataSource()
        {
            try
            {
                // Holds the original BranchNoCountUpSW value while the controls are filled, so it
                // can be put back at the end.
                bool WThCountUpSW = false;

                // Turning the flag off stops the change events fired by the assignments below from
                // raising the branch number during loading. If an exception is thrown before the
                // end, the flag stays false.
                if (_slipFile.BranchNoCountUpSW == true)
                {
                    _slipFile.BranchNoCountUpSW = false;
                    WThCountUpSW = true;
                }

                gcNumberFileNo.Value = _slipFile.FileNo;
                gcNumberEditNo.Value = _slipFile.EditNo;

                gcNumberBranchNo.Value = _slipFile.BranchNo;

                // A stored value that is not in the list leaves SelectedIndex at -1. The first
                // item is then chosen, so a combo is never left without a selection.
                comboKubun.SelectedValue = _slipFile.Kubun;
                if (comboKubun.SelectedIndex == -1)
                {
                    comboKubun.SelectedIndex = 0;
                }

                comboDocumentKind.SelectedValue = _slipFile.documentKind;
                if (comboDocumentKind.SelectedIndex == -1)
                {
                    comboDocumentKind.SelectedIndex = 0;
                }

                gcTextBoxFileName.Text = _slipFile.FileName;
                // The extension test uses Contains on the lower-cased name, so a name such as
                // "a.jpg.pdf" also matches. Only matching names get a preview.
                if (_slipFile.FileName != null)
                {
                    string fileName = _slipFile.FileName;
                    if (fileName.ToLower().Contains(".bmp") || fileName.ToLower().Contains(".png") || fileName.ToLower().Contains(".jpg") || fileName.ToLower().Contains(".jpeg") || fileName.ToLower().Contains(".tif") || fileName.ToLower().Contains(".tiff"))
                    {
                        ucPictureBox.ImageByte = _slipFile.FileData;
                    }
                }

                // DateTime.MinValue marks "no upload date" and is shown as empty text.
                // SetslipFilertn maps empty text back to MinValue.
                if (_slipFile.upload_date == DateTime.MinValue)
                {
                    gcTextBoxupload_date.Text = "";
                }
                else
                {
                    gcTextBoxupload_date.Text = _slipFile.upload_dateDSP;
                }

                // 0 means no user, and the control is then left unchanged.
                if (_slipFile.upload_LoginUserID != 0) ucupload_LoginUserID.LoginUserID = _slipFile.upload_LoginUserID;

                ucPayee.PayeeID = _slipFile.PayeeID;
                ucPayee.LName = _slipFile.PayeeName;

                // The invoice number is typed by hand only when there is no partner ID. With a
                // partner ID it comes from the master table in ucPayee_ValueChanged.
                if (_slipFile.PayeeID == 0)
                {
                    gcTextBoxInvoiceNo.Enabled = true;
                }
                else
                {
                    gcTextBoxInvoiceNo.Enabled = false;
                }
                gcTextBoxInvoiceNo.Text = _slipFile.InvoiceNo;

                // An unset date (MinValue) defaults to today, so Check's null test on the date
                // controls passes unless the user clears them.
                if (_slipFile.TorihikiYMD == DateTime.MinValue)
                {
                    gcDateTimeTorihikiYMD.Value = DateTime.Now;
                }
                else
                {
                    gcDateTimeTorihikiYMD.Value = _slipFile.TorihikiYMD;
                }

                if (_slipFile.JyuryoYMD == DateTime.MinValue)
                {
                    gcDateTimeJyuryoYMD.Value = DateTime.Now;
                }
                else
                {
                    gcDateTimeJyuryoYMD.Value = _slipFile.JyuryoYMD;
                }

                // This is set before the amounts. When it turns on, CheckedChanged only enables
                // Mny2 to Mny5, and the values assigned below are kept.
                checkBoxMnyinputSW.Checked = _slipFile.MnyinputSW;

                // Zero amounts are left null, so the field shows blank rather than 0. SumMny still
                // counts them as 0.
                if (_slipFile.Mny1 != 0)
                {
                    gcNumMny1.Value = _slipFile.Mny1;
                }

                if (_slipFile.Mny2 != 0)
                {
                    gcNumMny2.Value = _slipFile.Mny2;
                }

                if (_slipFile.Mny3 != 0)
                {
                    gcNumMny3.Value = _slipFile.Mny3;
                }

                if (_slipFile.Mny4 != 0)
                {
                    gcNumMny4.Value = _slipFile.Mny4;
                }

                if (_slipFile.Mny5 != 0)
                {
                    gcNumMny5.Value = _slipFile.Mny5;
                }

                gcTextBoxBiko.Text = _slipFile.Biko;

                if (_slipFile.HorizontalResolution != 0)
                {
                    gcNumberHorizontalResolution.Value = _slipFile.HorizontalResolution;
                }

                if (_slipFile.VerticalResolution != 0)
                {
                    gcNumberVerticalResolution.Value = _slipFile.VerticalResolution;
                }

                // Total pixel count is only shown when both sides are known, for example 2480 ×
                // 3508 = 8,699,840.
                if (_slipFile.pixelWidth * _slipFile.pixelHeight != 0)
                {
                    gcNumberpixel.Value = _slipFile.pixelWidth * _slipFile.pixelHeight;
                }

                if (_slipFile.pixelWidth != 0)
                {
                    gcNumberpixelWidth.Value = _slipFile.pixelWidth;
                }

                if (_slipFile.pixelHeight != 0)
                {
                    gcNumberpixelHeight.Value = _slipFile.pixelHeight;
                }

                if (_slipFile.Kaityo != 0)
                {
                    gcNumberKaityo.Value = _slipFile.Kaityo;
                }

                // Assigning the size fires comboSize_SelectedValueChanged, which enables or clears
                // the width and height fields. The stored width and height are therefore loaded
                // after it, so they are not wiped.
                comboSize.SelectedValue = _slipFile.Size;
                if (comboSize.SelectedIndex == -1)
                {
                    comboSize.SelectedIndex = 0;
                }

                if (_slipFile.SizeWide != 0)
                {
                    gcNumberSizeWide.Value = _slipFile.SizeWide;
                }

                if (_slipFile.SizeHeight != 0)
                {
                    gcNumberSizeHeight.Value = _slipFile.SizeHeight;
                }

                // The total and the compliance icons are derived from the values just loaded, so
                // these two calls must come after all fields are filled.
                SumMny();

                PicVisible();

                // Restores the branch flag so the first real edit by the user raises the branch
                // number.
                if (WThCountUpSW == true)
                {
                    _slipFile.BranchNoCountUpSW = true;
                }
            }
            catch (Exception er)
            {
                MessageDialog.ShowError(er.Message);
            }

        }

        /// <summary>
        /// slipFileデータをslipFilertnにセット
        /// </summary>
        private void SetslipFilertn()
        {
            // Copies the controls, together with fields held only in _slipFile (FileID, FileData,
            // FileSize, flags), into _slipFilertn. Any exception is shown, and the copy stops
            // partway through.
            try
            {
                _slipFilertn.year = _slipFile.year;


                _slipFilertn.JournalID = _slipFile.JournalID;

                // When the control is empty, the existing FileNo in _slipFilertn is kept rather
                // than overwritten. The same applies to every guarded line below.
                if(gcNumberFileNo.Value != null) _slipFilertn.FileNo = Nz.Replace(gcNumberFileNo.Value, 0).ToInt16();
                if(gcNumberEditNo.Value != null) _slipFilertn.EditNo = Nz.Replace(gcNumberEditNo.Value, 0).ToInt16();

                _slipFilertn.BranchNo = Nz.Replace(gcNumberBranchNo.Value, 0).ToInt32();

                _slipFilertn.Kubun = Nz.Replace(comboKubun.SelectedValue, 0).ToInt16();

                _slipFilertn.documentKind = Nz.Replace(comboDocumentKind.SelectedValue, 0).ToInt16();

                _slipFilertn.FileID = _slipFile.FileID;

                // The file name comes from the text box, which file selection sets; the bytes come
                // from _slipFile.FileData.
                _slipFilertn.FileName = gcTextBoxFileName.Text;

                _slipFilertn.FileData = _slipFile.FileData;

                // File selection empties this text, so a newly chosen file is returned with no
                // upload date. An unchanged file keeps the original date and its display text.
                if (gcTextBoxupload_date.Text == "")
                {
                    _slipFilertn.upload_date = DateTime.MinValue;
                    _slipFilertn.upload_dateDSP = "";
                }
                else
                {
                    _slipFilertn.upload_date = _slipFile.upload_date;
                    _slipFilertn.upload_dateDSP = _slipFile.upload_dateDSP;
                }

                // File selection sets this control to the current login user, so the user who
                // picked the file is returned as uploader.
                _slipFilertn.upload_LoginUserID = ucupload_LoginUserID.LoginUserID;
                _slipFilertn.upload_LoginUserName = ucupload_LoginUserID.UserName;

                _slipFilertn.PayeeID = ucPayee.PayeeID;
                _slipFilertn.PayeeInpID = ucPayee.InpID;
                _slipFilertn.PayeeName = ucPayee.LName;
                _slipFilertn.InvoiceNo = gcTextBoxInvoiceNo.Text;

                // Check rejects null dates, so on the OK path the MinValue fallback is never
                // written.
                _slipFilertn.TorihikiYMD = Nz.Replace(gcDateTimeTorihikiYMD.Value, DateTime.MinValue).ToDateTime();

                _slipFilertn.JyuryoYMD = Nz.Replace(gcDateTimeJyuryoYMD.Value, DateTime.MinValue).ToDateTime();

                _slipFilertn.MnyinputSW = checkBoxMnyinputSW.Checked;

                _slipFilertn.Mny1 = Nz.Replace(gcNumMny1.Value, 0).ToDecimal();

                _slipFilertn.Mny2 = Nz.Replace(gcNumMny2.Value, 0).ToDecimal();

                _slipFilertn.Mny3 = Nz.Replace(gcNumMny3.Value, 0).ToDecimal();

                _slipFilertn.Mny4 = Nz.Replace(gcNumMny4.Value, 0).ToDecimal();

                _slipFilertn.Mny5 = Nz.Replace(gcNumMny5.Value, 0).ToDecimal();

                // The total is read from the display field that SumMny keeps current, not
                // recalculated here.
                _slipFilertn.MnyTotal = Nz.Replace(gcNumMnyTotal.Value, 0).ToDecimal();

                _slipFilertn.Biko = gcTextBoxBiko.Text;

                if (gcNumberHorizontalResolution.Value != null) _slipFilertn.HorizontalResolution = Nz.Replace(gcNumberHorizontalResolution.Value, 0).ToInt32();

                if (gcNumberVerticalResolution.Value != null) _slipFilertn.VerticalResolution = Nz.Replace(gcNumberVerticalResolution.Value, 0).ToInt32();

                if (gcNumberpixelWidth.Value != null) _slipFilertn.pixelWidth = Nz.Replace(gcNumberpixelWidth.Value, 0).ToInt32();

                if (gcNumberpixelHeight.Value != null) _slipFilertn.pixelHeight = Nz.Replace(gcNumberpixelHeight.Value, 0).ToInt32();

                // The pixel count is written only when both sides are present, for example 1000 ×
                // 1500 = 1,500,000.
                if (gcNumberpixelWidth.Value != null && gcNumberpixelHeight.Value != null)
                {
                    _slipFilertn.pixel = Nz.Replace(gcNumberpixelWidth.Value, 0).ToInt32() * Nz.Replace(gcNumberpixelHeight.Value, 0).ToInt32();
                }

                if (gcNumberKaityo.Value != null) _slipFilertn.Kaityo = Nz.Replace(gcNumberKaityo.Value, 0).ToInt16();

                _slipFilertn.Size = Nz.Replace(comboSize.SelectedValue, 0).ToInt16();

                if (gcNumberSizeWide.Value != null) _slipFilertn.SizeWide = Nz.Replace(gcNumberSizeWide.Value, 0).ToInt16();

                if (gcNumberSizeHeight.Value != null) _slipFilertn.SizeHeight = Nz.Replace(gcNumberSizeHeight.Value, 0).ToInt16();

                // Repeats PicVisible's decision from the icon states. A hidden icon means 区分
                // Type3_Other or no file data, which gives Type0_Non. Type2_ElectronicTrading
                // always gives OK. Otherwise the result is OK only when both the resolution icon
                // and the 階調 icon are visible.
                if (pictureBoxSavecheckSW.Visible == true)
                {
                    if (_slipFilertn.Kubun == (short)FilekubunType.Type2_ElectronicTrading)
                    {
                        _slipFilertn.SavecheckSW = (short)SavecheckSWType.Type1_OK;
                    }
                    else
                    {
                        if (pictureBoxResolution.Visible == true && pictureBoxKaityo.Visible == true)
                        {
                            _slipFilertn.SavecheckSW = (short)SavecheckSWType.Type1_OK;
                        }
                        else
                        {
                            _slipFilertn.SavecheckSW = (short)SavecheckSWType.Type2_NG;
                        }
                    }
                }
                else
                {
                    _slipFilertn.SavecheckSW = (short)SavecheckSWType.Type0_Non;
                }

                // These fields are not shown in the form and pass through unchanged. The count-up
                // flags tell the caller whether the increments were used up in this session.
                _slipFilertn.FileSize = _slipFile.FileSize;
                _slipFilertn.UsedSW = _slipFile.UsedSW;             //使用された添付か 1:使用
                _slipFilertn.UsedSWDSP = _slipFile.UsedSWDSP;       //使用された添付か 1:使用
                _slipFilertn.EditNoCountUpSW = _slipFile.EditNoCountUpSW;
                _slipFilertn.BranchNoCountUpSW = _slipFile.BranchNoCountUpSW;
            }
            catch (Exception er)
            {
                MessageDialog.ShowError(er.Message);
            }


        }

        /// <summary>
        /// 金額の合計を表示
        /// </summary>
        private void SumMny()
        {
            // Each field is parsed from its text form. When parsing fails, TryParse leaves the out
            // value at 0, so a blank field adds nothing.
            decimal Mny1;
            decimal.TryParse(gcNumMny1.Value.ToString(), out Mny1);
            decimal Mny2;
            decimal.TryParse(gcNumMny2.Value.ToString(), out Mny2);
            decimal Mny3;
            decimal.TryParse(gcNumMny3.Value.ToString(), out Mny3);
            decimal Mny4;
            decimal.TryParse(gcNumMny4.Value.ToString(), out Mny4);
            decimal Mny5;
            decimal.TryParse(gcNumMny5.Value.ToString(), out Mny5);

            // For example, 10,000 + 2,500 + three blank fields gives 12,500. The total field is
            // disabled and has no change handler, so setting it starts no further events.
            gcNumMnyTotal.Value = Mny1 + Mny2 + Mny3 + Mny4 + Mny5;
        }

        /// <summary>
        /// 前肢帳簿保存法チェックのビジブル
        /// </summary>
        private void PicVisible()
        {
            // Sets the visibility of the resolution icon, the 階調 icon and the overall save-check
            // icon and label. SetslipFilertn later reads these visibilities to derive SavecheckSW.
            short Kubun = Nz.Replace(comboKubun.SelectedValue, 0).ToInt16();


            // For Type3_Other no check applies, so all indicators are hidden and the saved result
            // becomes Type0_Non.
            if (Kubun == (short)FilekubunType.Type3_Other)
            {
                pictureBoxResolution.Visible = false;
                pictureBoxKaityo.Visible = false;
                pictureBoxSavecheckSW.Visible = false;
                labelSavecheckSW.Visible = false;
                return;
            }

            // With no file chosen, there is nothing to judge, so every indicator is hidden as
            // well.
            if (_slipFile.FileData == null)
            {
                pictureBoxResolution.Visible = false;
                pictureBoxKaityo.Visible = false;
                pictureBoxSavecheckSW.Visible = false;
                labelSavecheckSW.Visible = false;
                return;
            }

            int HorizontalResolution = Nz.Replace(gcNumberHorizontalResolution.Value, 0).ToInt32();
            int VerticalResolution = Nz.Replace(gcNumberVerticalResolution.Value, 0).ToInt32();

            // Both directions must reach 200. For example, 300 × 300 dpi shows the icon, while 300
            // × 150 hides it.
            if (HorizontalResolution >= 200 &&
                VerticalResolution >= 200)
            {
                pictureBoxResolution.Visible = true;
            }
            else
            {
                pictureBoxResolution.Visible = false;
            }


            int Kaityo = Nz.Replace(gcNumberKaityo.Value, 0).ToInt32();

            // The value is bits per pixel. 24-bit and 32-bit formats pass; an 8-bit indexed image
            // (8) fails.
            if (Kaityo >= 24)
            {
                pictureBoxKaityo.Visible = true;
            }
            else
            {
                pictureBoxKaityo.Visible = false;
            }

            // Electronic-trading files pass regardless of resolution and 階調.
            if (Kubun == (short)FilekubunType.Type2_ElectronicTrading)
            {
                pictureBoxSavecheckSW.Image = Properties.Resources.button_ok_22;
                pictureBoxSavecheckSW.Visible = true;
                labelSavecheckSW.Text = "保存要件を満たしています。";
                labelSavecheckSW.ForeColor = System.Drawing.Color.Blue;
                labelSavecheckSW.Visible = true;
            }
            else
            {
                // For other kinds, including scanner storage, the file passes only when both
                // sub-checks passed. Otherwise the red delete icon and a "not met" message are
                // shown.
                if (pictureBoxResolution.Visible == true && pictureBoxKaityo.Visible == true)
                {
                    pictureBoxSavecheckSW.Image = Properties.Resources.button_ok_22;
                    pictureBoxSavecheckSW.Visible = true;
                    labelSavecheckSW.Text = "保存要件を満たしています。";
                    labelSavecheckSW.ForeColor = System.Drawing.Color.Blue;
                    labelSavecheckSW.Visible = true;
                }
                else
                {
                    pictureBoxSavecheckSW.Image = Properties.Resources.Delete;
                    pictureBoxSavecheckSW.Visible = true;
                    labelSavecheckSW.Text = "保存要件を満たしていません。";
                    labelSavecheckSW.ForeColor = System.Drawing.Color.Red;
                    labelSavecheckSW.Visible = true;
                }
            }
        }

        /// <summary>
        /// PCからアップロードのファイルリンク
        /// </summary>
        private void FileUpLoadPC()
        {

            try
            {
                // All updates happen inside the ExitResult callback, which runs while ShowDialog
                // below is still open. After it returns, nothing here reads the dialog's result.
                using (var frm = new DialogJournalFileUpLoad())
                {
                    frm.fileSizejournalID = fileSizejournalID;

                    // Only a true result loads the file. Any other result leaves the form and
                    // _slipFile untouched.
                    frm.ExitResult += (bool reault) =>
                    {
                        if (reault == true)
                        {
                            // The whole file is read into memory. Convert.ToInt32 limits this to
                            // files under 2 GB. The stream is closed as soon as the bytes have
                            // been read.
                            System.IO.FileStream headerFs = new System.IO.FileStream(frm.FullPath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read);

                            // The length is kept as long and stored in FileSize; only the read is
                            // limited to int.
                            var FileLength = headerFs.Length;

                            byte[] OpenByte = new byte[headerFs.Length];
                            headerFs.Read(OpenByte, 0, Convert.ToInt32(headerFs.Length));

                            headerFs.Close();

                            string fileName = frm.FileName;
                            if (fileName.ToLower().Contains(".bmp") || fileName.ToLower().Contains(".png") || fileName.ToLower().Contains(".jpg") || fileName.ToLower().Contains(".jpeg") || fileName.ToLower().Contains(".tif") || fileName.ToLower().Contains(".tiff"))
                            {
                                ucPictureBox.ImageByte = OpenByte;

                                // The file is opened a second time by path to read its metadata. A
                                // file that the Bitmap class cannot decode throws, and that
                                // exception ends the rest of this handler.
                                using (Bitmap img = new Bitmap(frm.FullPath))
                                {
                                    gcNumberHorizontalResolution.Value = Nz.Replace(img.HorizontalResolution, 0).ToInt32();
                                    gcNumberVerticalResolution.Value   = Nz.Replace(img.VerticalResolution, 0).ToInt32();
                                    gcNumberpixel.Value                = Nz.Replace(img.Width, 0).ToInt32() * Nz.Replace(img.Height, 0).ToInt32();
                                    gcNumberpixelWidth.Value           = Nz.Replace(img.Width, 0).ToInt32();
                                    gcNumberpixelHeight.Value          = Nz.Replace(img.Height, 0).ToInt32();
                                    // GetPixelFormatSize turns the pixel format into bits per
                                    // pixel; for example, Format24bppRgb gives 24.
                                    gcNumberKaityo.Value               = Image.GetPixelFormatSize(img.PixelFormat);
                                }
                            }
                            else
                            {
                                // For a file that is not an image, the preview and all metadata
                                // are cleared. PicVisible and Check then see 0 and treat the file
                                // as not meeting the scanner requirements.
                                ucPictureBox.ImageByte = null;

                                gcNumberHorizontalResolution.Clear();
                                gcNumberVerticalResolution.Clear();
                                gcNumberpixel.Clear();
                                gcNumberpixelWidth.Clear();
                                gcNumberpixelHeight.Clear();
                                gcNumberKaityo.Clear();
                            }

                            // 0 marks the file as a new upload with no existing attachment ID. The
                            // cloud path instead keeps the ID of the chosen data.
                            _slipFile.FileID = 0;
                            _slipFile.FileData = OpenByte;
                            _slipFile.FileSize = FileLength;

                            gcTextBoxFileName.Text = fileName;

                            // Reads the value of a nullable login user ID, so this assumes a user
                            // is logged in.
                            ucupload_LoginUserID.LoginUserID = Configuration.LoginUserID.Value;

                            gcTextBoxupload_date.Text = "";

                            // EditNoCountUp runs first: it may raise the edit number and clear
                            // both flags, and it enables OK. PicVisible then refreshes the
                            // indicators for the new file.
                            EditNoCountUp();
                            PicVisible();

                        }
                    };

                    frm.ShowDialog(this);

                    // Sends a Tab keystroke after the child dialog closes, so focus moves on from
                    // the file button.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                // Errors from opening or decoding the file are shown as a warning, and the form
                // keeps whatever state it had reached.
                MessageDialog.ShowExclamation("アップロードに失敗しました。\r\n" + er.Message);
            }

        }

        /// <summary>
        /// アップロードデータからファイル選択
        /// </summary>

        private void FileUpLoadCLOUD()
        {

            try
            {
                // Same flow as FileUpLoadPC, except the bytes, size and attachment ID come from
                // the search dialog rather than from a local file.
                using (var frm = new DialogJournalFileSearch())
                {
                    frm.ExitResult += (bool reault) =>
                    {
                        if (reault == true)
                        {
                            // The existing attachment ID is reused, so the chosen uploaded data is
                            // linked rather than stored again.
                            long FileID = frm.FileID;               // 添付ID システム付番
                            long FileSize = frm.FileSize;           // 添付サイズ
                            byte[] OpenByte = frm.FileData;

                            string fileName = frm.FileName;
                            if (fileName.ToLower().Contains(".bmp") || fileName.ToLower().Contains(".png") || fileName.ToLower().Contains(".jpg") || fileName.ToLower().Contains(".jpeg") || fileName.ToLower().Contains(".tif") || fileName.ToLower().Contains(".tiff"))
                            {
                                ucPictureBox.ImageByte = OpenByte;

                                // A Bitmap built from a stream needs the stream to stay open while
                                // the image is used, so both are disposed together at the end of
                                // this block.
                                using (System.IO.MemoryStream imgStream = new System.IO.MemoryStream(OpenByte))
                                using (Bitmap img = new Bitmap(imgStream))
                                {
                                    gcNumberHorizontalResolution.Value = Nz.Replace(img.HorizontalResolution, 0).ToInt32();
                                    gcNumberVerticalResolution.Value = Nz.Replace(img.VerticalResolution, 0).ToInt32();
                                    gcNumberpixel.Value = Nz.Replace(img.Width, 0).ToInt32() * Nz.Replace(img.Height, 0).ToInt32();
                                    gcNumberpixelWidth.Value = Nz.Replace(img.Width, 0).ToInt32();
                                    gcNumberpixelHeight.Value = Nz.Replace(img.Height, 0).ToInt32();
                                    gcNumberKaityo.Value = Image.GetPixelFormatSize(img.PixelFormat);
                                }
                            }
                            else
                            {
                                ucPictureBox.ImageByte = null;

                                gcNumberHorizontalResolution.Clear();
                                gcNumberVerticalResolution.Clear();
                                gcNumberpixel.Clear();
                                gcNumberpixelWidth.Clear();
                                gcNumberpixelHeight.Clear();
                                gcNumberKaityo.Clear();
                            }

                            // These three values replace the current attachment in _slipFile,
                            // which SetslipFilertn later copies out.
                            _slipFile.FileID = FileID;
                            _slipFile.FileData = OpenByte;
                            _slipFile.FileSize = FileSize;

                            gcTextBoxFileName.Text = fileName;

                            ucupload_LoginUserID.LoginUserID = Configuration.LoginUserID.Value;

                            gcTextBoxupload_date.Text = "";

                            EditNoCountUp();
                            PicVisible();

                        }
                    };

                    frm.ShowDialog(this);

                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                MessageDialog.ShowExclamation("アップロードに失敗しました。\r\n" + er.Message);
            }

        }



        /// <summary>
        /// チェック
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // The checks run in a fixed order; the first failure shows a message, moves focus to
            // the field and returns false.
            if (_slipFile.FileData == null)
            {
                MessageDialog.ShowExclamation("ファイルを選択してください。");

                gcTextBoxFileName.Focus();

                return false;
            }

            if (gcTextBoxFileName.Text == "")
            {
                MessageDialog.ShowExclamation("ファイル名を選択してください。");

                gcTextBoxFileName.Focus();

                return false;
            }

            // A partner counts as given when there is either an ID or a typed name; only both
            // empty fails.
            if (ucPayee.PayeeID == 0 && ucPayee.LName == "")
            {
                MessageDialog.ShowExclamation("取引先を選択してください。");

                ucPayee.Focus();

                return false;
            }

            if (gcDateTimeTorihikiYMD.Value == null)
            {
                MessageDialog.ShowExclamation("取引日を入力してください。");

                gcDateTimeTorihikiYMD.Focus();

                return false;
            }

            if (gcDateTimeJyuryoYMD.Value == null)
            {
                MessageDialog.ShowExclamation("受領日を入力してください。");

                gcDateTimeJyuryoYMD.Focus();

                return false;
            }

            // A zero total fails, which includes all amount fields left blank.
            if (Nz.Replace(gcNumMnyTotal.Value, 0).ToDecimal() == 0)
            {
                MessageDialog.ShowExclamation("金額を入力してください。");

                gcNumMny1.Focus();

                return false;
            }

            // Width and height are required only for the Type1_Input size option.
            // comboSize_SelectedValueChanged disables and clears them for every other option.
            if (Nz.Replace(comboSize.SelectedValue, 0).ToInt16() == (short)FileSizeType.Type1_Input)
            {
                if (gcNumberSizeWide.Value == null)
                {
                    MessageDialog.ShowExclamation("幅を入力してください。");

                    gcNumberSizeWide.Focus();

                    return false;
                }

                if (gcNumberSizeHeight.Value == null)
                {
                    MessageDialog.ShowExclamation("高さを入力してください。");

                    gcNumberSizeHeight.Focus();

                    return false;
                }
            }

            // スキャナ保存の場合のチェック
            if (Nz.Replace(comboKubun.SelectedValue, 0).ToInt16() == (short)FilekubunType.Type1_Scanner)
            {
                // Becomes true when the file is not an image or its metadata falls below the
                // scanner thresholds used by PicVisible.
                bool iCheckSW = false;
                string fileName = gcTextBoxFileName.Text;
                if (fileName.ToLower().Contains(".bmp") ||
                    fileName.ToLower().Contains(".png") ||
                    fileName.ToLower().Contains(".jpg") ||
                    fileName.ToLower().Contains(".jpeg") ||
                    fileName.ToLower().Contains(".tif") ||
                    fileName.ToLower().Contains(".tiff")
                    )
                {
                    int HorizontalResolution = Nz.Replace(gcNumberHorizontalResolution.Value, 0).ToInt32();
                    int VerticalResolution = Nz.Replace(gcNumberVerticalResolution.Value, 0).ToInt32();
                    int Kaityo = Nz.Replace(gcNumberKaityo.Value, 0).ToInt32();

                    // The empty branch is the passing case: all three thresholds met leaves
                    // iCheckSW false.
                    if (HorizontalResolution >= 200 &&
                        VerticalResolution >= 200 &&
                        Kaityo >= 24)
                    {
                    }
                    else
                    {
                        iCheckSW = true;
                    }
                }
                else
                {
                    // A file without an image extension always triggers the warning, because its
                    // metadata was cleared.
                    iCheckSW = true;
                }

                if (iCheckSW == true)
                {
                    // When the dialog returns true, saving stops and focus goes back to the file
                    // name. Otherwise Check falls through to true, so a file that does not meet
                    // the requirements can still be saved.
                    if (MessageDialog.ShowExclamationOkCancel($"指定した添付ファイルは下記の要件を満たしていない為\r\n" +
                        $"書類の原本を保存してください。 \r\n" +
                        $"\r\n" +
                        $"解像度：200dpi以上\r\n" +
                        $"階調：赤・緑・青それぞれ256階調（約1677万色）以上 24bit以上"))
                    {
                        gcTextBoxFileName.Focus();

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// OKボタン押下
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //値のチェック
            this.Validate();
            // Check runs after Validate so that edits still pending in the focused control are
            // included.
            if (!Check()) return;

            // IsOk is set before Close, because Close raises FormClosing, which passes IsOk to
            // ExitResult.
            this.IsOk = true;
            SetslipFilertn();

            this.Close();
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The form closes only after the user confirms. IsOk stays false, so ExitResult
            // reports false.
            if (MessageDialog.ShowQuestion("現在画面に表示されている内容は登録されません\r\n今までの変更を破棄してよろしいですか？", false) == true)
            {
                this.Close();
            }

        }

        /// <summary>
        /// フォームを閉じた処理
        /// </summary>
        private void DialogJournalFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 呼び出し側に結果を返す(画面を閉じた時に呼び出される捕捉メソッド)
            if (this.ExitResult != null)
            {
                // Runs on every way of closing, including the title-bar button, so the caller
                // always gets one result per dialog.
                this.ExitResult(this.IsOk);
            }
        }

        /// <summary>
        /// 区分
        ///    ドロップダウン実行時の処理
        /// </summary>
        private void comboKubun_DropDown(object sender, System.EventArgs e)
        {
            // KeyDown is detached while the list is open and attached again in DropDownClosed. The
            // two handlers must stay paired, or the handler would be missing or attached twice.
            comboKubun.KeyDown -= comboKubun_KeyDown;
        }

        private void comboKubun_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 区分
        ///    ドロップダウンを閉じた際の処理
        /// </summary>
        private void comboKubun_DropDownClosed(object sender, System.EventArgs e)
        {
            comboKubun.KeyDown += comboKubun_KeyDown;
        }

        /// <summary>
        /// 区分
        /// </summary>
        private void comboKubun_SelectedValueChanged(object sender, EventArgs e)
        {
            // The indicators depend on 区分, so they are refreshed before the branch number is
            // handled.
            PicVisible();
            BranchNoCountUp();
        }

        /// <summary>
        /// 書類区分
        ///    ドロップダウン実行時の処理
        /// </summary>
        private void comboDocumentKind_DropDown(object sender, System.EventArgs e)
        {
            // Same detach and attach pairing as comboKubun.
            comboDocumentKind.KeyDown -= comboDocumentKind_KeyDown;
        }

        private void comboDocumentKind_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 書類区分
        ///    ドロップダウンを閉じた際の処理
        /// </summary>
        private void comboDocumentKind_DropDownClosed(object sender, System.EventArgs e)
        {
            comboDocumentKind.KeyDown += comboDocumentKind_KeyDown;
        }

        /// <summary>
        /// 書類区分
        /// </summary>
        private void comboDocumentKind_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the document kind changes no indicator; it only counts as an edit.
            BranchNoCountUp();
        }

        private void ucPayee_ValueChanged(object sender, Event.SelectedIdEventArgs e)
        {
            // Clearing the partner makes the invoice number a manual field and empties it.
            if (ucPayee.PayeeID == 0)
            {
                gcTextBoxInvoiceNo.Enabled = true;
                gcTextBoxInvoiceNo.Text = "";
            }
            else
            {
                gcTextBoxInvoiceNo.Enabled = false;

                int WPayeeID = ucPayee.PayeeID;

                // The test finds a row for this ID with a non-null invoice number; the value is
                // then read from the first row with that ID. A partner with no number gets empty
                // text.
                if (m取引先DataTable.Where(x => x.ID == WPayeeID && x.IsInvoiceNoNull() == false).Any())
                {
                    gcTextBoxInvoiceNo.Text = m取引先DataTable.Where(x => x.ID == WPayeeID).First().InvoiceNo;
                }
                else
                {
                    gcTextBoxInvoiceNo.Text = "";
                }
            }

            // Selecting a partner counts as an edit even though the invoice number is filled
            // automatically.
            BranchNoCountUp();
        }
        private void gcTextBoxInvoiceNo_TextChanged(object sender, EventArgs e)
        {
            // The TextChanged raised by the automatic fill above also reaches this handler;
            // BranchNoCountUp only raises the number once.
            BranchNoCountUp();
        }
        private void gcDateTimeTorihikiYMD_ValueChanged(object sender, EventArgs e)
        {
            // Both date changes are treated as edits, including the default of today set while
            // loading, which happens while the branch flag is held back.
            BranchNoCountUp();
        }

        private void gcDateTimeJyuryoYMD_ValueChanged(object sender, EventArgs e)
        {
            BranchNoCountUp();
        }



        /// <summary>
        /// サイズ
        ///    ドロップダウン実行時の処理
        /// </summary>
        private void comboSize_DropDown(object sender, System.EventArgs e)
        {
            // Same detach and attach pairing as the other combos.
            comboSize.KeyDown -= comboSize_KeyDown;
        }

        private void comboSize_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// サイズ
        ///    ドロップダウンを閉じた際の処理
        /// </summary>
        private void comboSize_DropDownClosed(object sender, System.EventArgs e)
        {
            comboSize.KeyDown += comboSize_KeyDown;
        }

        /// <summary>
        /// サイズ
        /// </summary>
        private void comboSize_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the list is being bound, before any item is
            // selected.
            if (comboSize.SelectedValue == null) return;

            // Only Type1_Input allows typed dimensions. Any other option disables the fields and
            // sets them to null, so no earlier values are saved and Check does not ask for them.
            if ((int)comboSize.SelectedValue == (int)FileSizeType.Type1_Input)
            {
                gcNumberSizeWide.Enabled = true;
                gcNumberSizeHeight.Enabled = true;
            }
            else
            {
                gcNumberSizeWide.Enabled = false;
                gcNumberSizeHeight.Enabled = false;
                gcNumberSizeWide.Value = null;
                gcNumberSizeHeight.Value = null;
            }
        }

        private void checkBoxMnyinputSW_CheckedChanged(object sender, EventArgs e)
        {
            // Mny1 is always editable; Mny2 to Mny5 follow the check box.
            gcNumMny2.Enabled = checkBoxMnyinputSW.Checked;
            gcNumMny3.Enabled = checkBoxMnyinputSW.Checked;
            gcNumMny4.Enabled = checkBoxMnyinputSW.Checked;
            gcNumMny5.Enabled = checkBoxMnyinputSW.Checked;

            // Unchecking sets the extra amounts to null. Each change fires gcNumMny_ValueChanged,
            // so the total falls back to Mny1 alone.
            if (!checkBoxMnyinputSW.Checked)
            {
                gcNumMny2.Value = null;
                gcNumMny3.Value = null;
                gcNumMny4.Value = null;
                gcNumMny5.Value = null;
            }
        }

        /// <summary>
        /// 金額1〜5
        /// </summary>
        private void gcNumMny_ValueChanged(object sender, EventArgs e)
        {
            // Shared by all five amount fields. The total is recomputed on every change and the
            // change counts as an edit.
            SumMny();

            BranchNoCountUp();
        }

        private void gcTextBoxBiko_TextChanged(object sender, EventArgs e)
        {
            BranchNoCountUp();
        }



        /// <summary>
        /// ファイル選択ボタン押下
        /// </summary>

        private void gcDropDownButtonFileOpen_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu item is chosen by its Name. Any other item does nothing.
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItemPC":
                    FileUpLoadPC();
                    break;
                case "toolStripMenuItemCloud":
                    FileUpLoadCLOUD();
                    break;
            }
        }

        /// <summary>
        /// 履歴を表示するボタン押下
        /// </summary>
        private void btnEditList_Click(object sender, EventArgs e)
        {
            // The history is looked up by journal ID and file number. The button is enabled only
            // when JournalID is not 0.
            using (var frm = new DialogJournalFileHistoryList(_slipFile.JournalID, _slipFile.FileNo))
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Runs when a new file is chosen. If EditNoCountUpSW is set, the edit number becomes the
        /// stored EditNo + 1 and the branch number is reset to 1; for example, edition 2 branch 3
        /// becomes edition 3 branch 1. Both flags are then cleared, so picking another file or
        /// editing fields does not raise either number again.
        /// </summary>
        private void EditNoCountUp()
        {
            int WBranchNo = 1;

            if (_slipFile.EditNoCountUpSW == true)
            {
                gcNumberEditNo.Value = _slipFile.EditNo + 1;
                gcNumberBranchNo.Value = WBranchNo;
                _slipFile.EditNoCountUpSW = false;
                _slipFile.BranchNoCountUpSW = false;
            }

            // OK is enabled on every call, whether or not the number changed.
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Raises the branch number once per session: for example, branch 1 becomes 2 on the first
        /// edit, and later edits leave it at 2. The count is based on the stored BranchNo, not the
        /// control, and clearing the flag stops further increments.
        /// </summary>
        private void BranchNoCountUp()
        {
            if (_slipFile.BranchNoCountUpSW == true)
            {
                gcNumberBranchNo.Value = _slipFile.BranchNo + 1;
                _slipFile.BranchNoCountUpSW = false;
            }

            btnOK.Enabled = true;
        }

    }
}
