/*
 * Shows every version row of one journal attachment, selected by journal ID and file number, in a
 * read-only MultiRow list ordered by edit number and then branch number. On Load, the template's
 * three combo cells get their item lists first, and then fillDataSource runs the history query
 * through GetHistory. It loads all login users once for name lookup, sizes the grid to the row
 * count and writes each cell by its template name. Null values from the database become zero or
 * stay blank, and zero amounts and image figures are left blank. The constructor arguments are the
 * only input, and any loading error is shown in a message box with whatever rows were already
 * written kept on screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 仕訳添付ファイルの更新履歴（同じファイルNOの全ての編集NO・枝番）を表示するクラスです。
    /// </summary>
    public partial class DialogJournalFileHistoryList : Form
    {
        /// <summary>
        /// 仕訳ID
        /// </summary>
        private readonly long _journalID;

        /// <summary>
        /// ファイルNO
        /// </summary>
        private readonly short _fileNo;

        /// <summary>
        /// 添付ファイル明細の全版（取消・差替え前を含む）
        /// </summary>
        private const string SQL_HISTORY =
            "SELECT d.id AS JournalID, d.FileNo, d.EditNo, d.BranchNo, d.UsedSW, d.SavecheckSW, d.Kubun, d.documentKind,"
            + " f.FileName, f.FileSize, FORMAT(DATEADD(hour, 9, f.upload_date), 'yyyy/MM/dd HH:mm:ss') AS upload_dateDSP, f.upload_LoginUserID, p.CD AS PayeeInpID, d.PayeeName, d.InvoiceNo,"
            + " d.TorihikiYMD, d.JyuryoYMD, d.Mny1, d.Mny2, d.Mny3, d.Mny4, d.Mny5, d.Biko,"
            + " d.HorizontalResolution, d.VerticalResolution, d.pixelWidth, d.pixelHeight, d.Kaityo, d.Size, d.SizeWide, d.SizeHeight"
            + " FROM JournalFileDetail AS d"
            + " LEFT JOIN JournalFile AS f ON d.FileID = f.FileID"
            + " LEFT JOIN M取引先 AS p ON d.PayeeID = p.ID"
            + " WHERE d.id = @JournalID AND d.FileNo = @FileNo"
            + " ORDER BY d.EditNo, d.BranchNo";

        /// <summary>
        /// These names must match the cell names in the template. NUMBER_COLUMNS entries are also
        /// turned into cell names by prefixing "labelCell", so the template needs cells such as
        /// labelCellMny1 and labelCellSizeWide.
        /// </summary>
        private const string MULTIROW_CELL_ID = "labelCellID";
        private const string MULTIROW_CELL_FILENO = "labelCellFileNo";
        private const string MULTIROW_CELL_EDITNO = "labelCellEditNo";
        private const string MULTIROW_CELL_BRANCHNO = "labelCellBranchNo";
        private const string MULTIROW_CELL_EDITSTATENAME = "labelCellEditStateName";
        private const string MULTIROW_CELL_SAVECHECKSW = "imageCellSavecheckSW";
        private const string MULTIROW_CELL_KUBUN = "comboBoxCellKubun";
        private const string MULTIROW_CELL_DOCUMENTKIND = "comboBoxCelldocumentKind";
        private const string MULTIROW_CELL_FILENAME = "labelCellFileName";
        private const string MULTIROW_CELL_FILESIZE = "labelCellFileSize";
        private const string MULTIROW_CELL_UPLOADDATE = "labelCellupload_date";
        private const string MULTIROW_CELL_UPLOADUSERNAME = "labelCellupload_UserName";
        private const string MULTIROW_CELL_PAYEEINPID = "labelCellPayeeInpID";
        private const string MULTIROW_CELL_PAYEENAME = "labelCellPayeeName";
        private const string MULTIROW_CELL_INVOICENO = "labelCellInvoiceNo";
        private const string MULTIROW_CELL_TORIHIKIYMD = "labelCellTorihikiYMD";
        private const string MULTIROW_CELL_JYURYOYMD = "labelCellJyuryoYMD";
        private const string MULTIROW_CELL_MNYTOTAL = "labelCellMnyTotal";
        private const string MULTIROW_CELL_BIKO = "labelCellBiko";
        private const string MULTIROW_CELL_PIXEL = "labelCellpixel";
        private const string MULTIROW_CELL_SIZE = "comboBoxCellSize";

        /// <summary>
        /// 金額・画像情報の列（0 は空欄）
        /// </summary>
        private static readonly string[] NUMBER_COLUMNS =
        {
            "Mny1", "Mny2", "Mny3", "Mny4", "Mny5", "HorizontalResolution", "VerticalResolution",
            "pixelWidth", "pixelHeight", "Kaityo", "SizeWide", "SizeHeight"
        };

        /// <param name="journalID">仕訳ID</param>
        /// <param name="fileNo">ファイルNO</param>
        public DialogJournalFileHistoryList(long journalID, short fileNo)
        {
            // The keys are only stored here; the query runs later from the Load handler.
            InitializeComponent();
            _journalID = journalID;
            _fileNo = fileNo;
        }

        private void DialogJournalFileHistoryList_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.ZAIMU;
            // The combo cells get their item lists before any rows are filled, so the numeric
            // Kubun, documentKind and Size values written later have items to match.
            loadComboBox();
            fillDataSource();
        }

        private void loadComboBox()
        {
            // The template's row cells are edited in place.
            Template t = gcMultiRow.Template;

            GcMultiRowMethods.GenerateComboBoxCellKubun
                (t.Row.Cells[MULTIROW_CELL_KUBUN] as ComboBoxCell);
            GcMultiRowMethods.GenerateComboBoxCelldocumentKind
                (t.Row.Cells[MULTIROW_CELL_DOCUMENTKIND] as ComboBoxCell);
            GcMultiRowMethods.GenerateComboBoxCellSize
                (t.Row.Cells[MULTIROW_CELL_SIZE] as ComboBoxCell);

            // Assigning the template back after editing is what applies the new item lists to the
            // grid.
            gcMultiRow.Template = t;
        }

        /// <summary>
        /// 履歴の読込み
        /// </summary>
        private DataTable GetHistory()
        {
            // A fresh connection is opened for each call and released by the using blocks. The
            // query returns the upload date already shifted by nine hours and formatted as text in
            // upload_dateDSP.
            var dt = new DataTable();
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand(SQL_HISTORY, cn))
            {
                cmd.Parameters.Add("@JournalID", SqlDbType.BigInt).Value = _journalID;
                // The short file number is sent as an Int parameter; every short value fits.
                cmd.Parameters.Add("@FileNo", SqlDbType.Int).Value = _fileNo;
                using (var da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// ログインユーザー名
        /// </summary>
        private static string GetUserName(DsWELSAVO_SYS_CFG.LoginUserDataTable users, object userId)
        {
            // A missing uploader ID yields an empty name rather than an exception.
            if (userId == DBNull.Value) return string.Empty;
            // An ID with no matching login user also yields an empty name.
            var row = users.FindByUserID(Convert.ToInt32(userId));
            return row == null ? string.Empty : row.UserName;
        }

        private void fillDataSource()
        {
            // Clearing first means a repeated fill replaces the rows instead of appending to them.
            gcMultiRow.Rows.Clear();
            try
            {
                // Because the query uses LEFT JOINs, FileName, FileSize, the upload fields and
                // PayeeInpID can be DBNull when no file or payee row matches, which is why the
                // loop below checks each one.
                DataTable dt = GetHistory();
                // All users are loaded once per fill, not once per row.
                var users = new DsWELSAVO_SYS_CFG.LoginUserDataTable();
                using (var ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter())
                {
                    ta.Fill(users);
                }

                // The row count is set before the loop so SetValue can address each row by index.
                gcMultiRow.RowCount = dt.Rows.Count;
                for (int rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
                {
                    DataRow value = dt.Rows[rowIndex];
                    // Nz turns a null edit or branch number into 0.
                    int editNo = Nz(value["EditNo"]);
                    int branchNo = Nz(value["BranchNo"]);

                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_ID, value["JournalID"]);
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILENO, value["FileNo"]);
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_EDITNO, editNo);
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_BRANCHNO, branchNo);

                    //処理情報（現在の版以外は削除・差替え済み）
                    string editStateName;
                    // A row in use counts as 新規 only for edit 1, branch 1; for example edit 2,
                    // branch 1 in use shows 更新. A false or null UsedSW shows 削除.
                    if (value["UsedSW"] != DBNull.Value && Convert.ToBoolean(value["UsedSW"]))
                    {
                        editStateName = (editNo == 1 && branchNo == 1) ? "新規" : "更新";
                    }
                    else
                    {
                        editStateName = "削除";
                    }
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_EDITSTATENAME, editStateName);

                    //セーブチェック
                    if (value["SavecheckSW"] != DBNull.Value && Convert.ToBoolean(value["SavecheckSW"]))
                    {
                        // When the flag is false or null, the cell is left empty and no image is
                        // set.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SAVECHECKSW, KouekiZaimu6.Properties.Resources.button_ok_16);
                    }

                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_KUBUN, Nz(value["Kubun"]));
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_DOCUMENTKIND, Nz(value["documentKind"]));
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILENAME, value["FileName"]);
                    // A null file size is passed as 0.
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILESIZE, FileSizeText(value["FileSize"] == DBNull.Value ? 0 : Convert.ToInt64(value["FileSize"])));

                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_UPLOADDATE, value["upload_dateDSP"]);
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_UPLOADUSERNAME, GetUserName(users, value["upload_LoginUserID"]));

                    // Nz converts PayeeInpID with ToInt32, so a zero or null code leaves the cell
                    // blank.
                    if (Nz(value["PayeeInpID"]) != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PAYEEINPID, value["PayeeInpID"]);
                    }
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PAYEENAME, value["PayeeName"]);
                    // The "T" prefix is added only for a non-empty number; for example
                    // 1234567890123 is shown as T1234567890123.
                    if (value["InvoiceNo"] != DBNull.Value && value["InvoiceNo"].ToString() != "")
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_INVOICENO, "T" + value["InvoiceNo"]);
                    }
                    if (value["TorihikiYMD"] != DBNull.Value)
                    {
                        // Each date cell is filled only when its column has a value.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_TORIHIKIYMD, FncZ.ConvertToDateTimeFormatEraAlphabet(Convert.ToDateTime(value["TorihikiYMD"])));
                    }
                    if (value["JyuryoYMD"] != DBNull.Value)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_JYURYOYMD, FncZ.ConvertToDateTimeFormatEraAlphabet(Convert.ToDateTime(value["JyuryoYMD"])));
                    }

                    //金額・画像情報（0 は空欄）
                    foreach (string column in NUMBER_COLUMNS)
                    {
                        // Null or zero values stay blank. Mny columns use N0 with group
                        // separators, so 1234567 shows as 1,234,567; the other columns use "0"
                        // with no decimals, so 300.0 shows as 300.
                        decimal number = value[column] == DBNull.Value ? 0 : Convert.ToDecimal(value[column]);
                        if (number != 0)
                        {
                            gcMultiRow.SetValue(rowIndex, "labelCell" + column, column.StartsWith("Mny") ? number.ToString("N0") : (object)number.ToString("0"));
                        }
                    }
                    // Mny1 to Mny5 are summed with nulls as 0; for example 1000, null and 250 give
                    // 1,250. A total of zero stays blank, including amounts that cancel out, such
                    // as 500 and -500.
                    decimal total = new[] { "Mny1", "Mny2", "Mny3", "Mny4", "Mny5" }.Sum(x => value[x] == DBNull.Value ? 0 : Convert.ToDecimal(value[x]));
                    if (total != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_MNYTOTAL, total.ToString("N0"));
                    }
                    // If either dimension is null or 0, the product is 0 and the cell stays blank;
                    // 1200 by 800 shows 960000.
                    int pixel = Nz(value["pixelWidth"]) * Nz(value["pixelHeight"]);
                    if (pixel != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PIXEL, pixel);
                    }
                    // Unlike the numeric columns, Size is always written, with null turned into 0.
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SIZE, Nz(value["Size"]));
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_BIKO, value["Biko"]);
                }
            }
            catch (Exception e)
            {
                // Any failure while loading or converting stops the loop; rows already written
                // stay in the grid.
                MessageDialog.ShowError(e.Message);
            }
        }

        private static int Nz(object value)
        {
            // A value that cannot be converted throws, and the catch in fillDataSource reports it.
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// ファイルサイズの表示（GByte・MByte・KByte・Byte）
        /// </summary>
        private static string FileSizeText(long fileSize)
        {
            // Units are tried from largest to smallest, and the first converted value strictly
            // above 1 wins, so a value of exactly 1 falls through to the next smaller unit.
            if (FncZ.ByteChenge(fileSize, ByteChengeType.Type3_Giga) > 1)
                return string.Format("{0}GByte", FncZ.ByteChenge(fileSize, ByteChengeType.Type3_Giga).ToString("F"));
            if (FncZ.ByteChenge(fileSize, ByteChengeType.Type2_Mega) > 1)
                return string.Format("{0}MByte", FncZ.ByteChenge(fileSize, ByteChengeType.Type2_Mega).ToString("F"));
            if (FncZ.ByteChenge(fileSize, ByteChengeType.Type1_Kiro) > 1)
                return string.Format("{0}KByte", FncZ.ByteChenge(fileSize, ByteChengeType.Type1_Kiro).ToString("F"));
            // When no unit exceeds 1, the raw byte count is shown. "F" on a long adds two
            // decimals, so 512 becomes 512.00Byte.
            return string.Format("{0}Byte", fileSize.ToString("F"));
        }

        //閉じるボタン
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Only closes the form; the grid is read-only, so there is nothing to save.
            Close();
        }
    }
}
