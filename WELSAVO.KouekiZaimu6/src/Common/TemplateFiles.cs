/*
 * Backs up every file at the top level of the xls folder under the application's startup path into
 * one TemplateFiles row, with one TemplateFilesDetails row per file, and writes those files back
 * to a chosen folder. Both public operations first clear and refill the shared DataSet from the
 * database, so each call works on the tables' current rows. FileUpLoad stages a new or updated
 * parent row plus deleted and added detail rows, then SaveData pushes those pending changes in one
 * transaction. Failures are caught, shown in a message dialog and returned as false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Transactions;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// テンプレートファイルテーブルの送受信処理
    /// </summary>
    public sealed class TemplateFiles : IDisposable
    {

        #region プライベート変数

        /// <summary>テンプレートファイルテーブルのDataSetクラス</summary>
		private DsTemplateFiles dsTemplateFiles = new DsTemplateFiles();

        /// <summary>テンプレートファイルテーブルのTableAdapter</summary>
        private Data.DsTemplateFilesTableAdapters.TemplateFilesTableAdapter templateFilesTableAdapter =
            new Data.DsTemplateFilesTableAdapters.TemplateFilesTableAdapter();

        /// <summary>テンプレートファイル詳細テーブルのTableAdapter</summary>
        private Data.DsTemplateFilesTableAdapters.TemplateFilesDetailsTableAdapter templateFilesDetailsTableAdapter =
            new Data.DsTemplateFilesTableAdapters.TemplateFilesDetailsTableAdapter();

        #endregion

        #region コンストラクタ

        public TemplateFiles()
        {
        }

        #endregion

        #region テンプレートファイル保存処理

        /// <summary>
        /// テンプレートファイル保存処理
        /// </summary>
        /// <param name="loginUserId">ログインユーザのID</param>
        /// <param name="memo">メモ</param>
        /// <returns>正常完了の可否</returns>
        public bool FileUpLoad(int loginUserId, string memo)
        {
            // An id of 0 sends the call down the new-row branch, so every call through this
            // overload adds a new backup.
            return FileUpLoad(loginUserId, memo, 0);
        }

        /// <summary>
        /// テンプレートファイル保存処理
        /// </summary>
        /// <param name="loginUserId">ログインユーザのID</param>
        /// <param name="memo">メモ</param>
        /// <param name="id">システムID</param>
        /// <returns>正常完了の可否</returns>
        public bool FileUpLoad(int loginUserId, string memo, int id)
        {
            // Stays true only if file reading and SaveData both succeed.
            bool isOk = true;
            try
            {
                // Clearing drops rows and pending changes left by an earlier call, so only this
                // call's edits reach SaveData.
                dsTemplateFiles.Clear();
                templateFilesTableAdapter.Fill(dsTemplateFiles.TemplateFiles);
                templateFilesDetailsTableAdapter.Fill(dsTemplateFiles.TemplateFilesDetails);

                DsTemplateFiles.TemplateFilesRow r = null;

                // An id of 1 or more updates that existing row; 0 or a negative id adds a new row.
                // If no row has the id, First throws, which the catch reports as a failure.
                if (0 < id)
                {
                    //ID指定なら更新

                    r = dsTemplateFiles.TemplateFiles.Where(x => (x.id == id)).First();

                    // A loginUserId of 0 or less leaves UserID as it is.
                    if (0 < loginUserId)
                    {
                        r.UserID = loginUserId;
                    }
                    r.client_name = Environment.MachineName;
                    r.memo = memo;

                    //削除
                    foreach (var d in dsTemplateFiles.TemplateFilesDetails.Where(x => (x.id == id)))
                    {
                        // Marks every old detail row of this id as deleted. With the re-adding
                        // below, id 5 holding three old files while the folder now has two ends
                        // with three deletes and two inserts, so the stored set matches the
                        // folder.
                        d.Delete();
                    }
                }
                else
                {
                    //IDなしなら新規
                    r = dsTemplateFiles.TemplateFiles.NewTemplateFilesRow();

                    if (0 < loginUserId)
                    {
                        r.UserID = loginUserId;
                    }
                    r.client_name = Environment.MachineName;
                    r.memo = memo;

                    // The row stays pending until SaveData inserts it.
                    dsTemplateFiles.TemplateFiles.AddTemplateFilesRow(r);
                }

                //xlsフォルダのファイルすべてがバックアップ対象
                foreach (string SingleFile in Directory.GetFiles(string.Format("{0}\\xls", Application.StartupPath), "*",
                    SearchOption.TopDirectoryOnly))
                {
                    //ファイル読込
                    byte[] fileContent;
                    // Each file is read whole into a byte array sized from the stream length.
                    using (var fs1 = new FileStream(SingleFile, FileMode.OpenOrCreate, FileAccess.Read))
                    {
                        // Convert.ToInt32 throws for files over int.MaxValue bytes; the catch
                        // reports that as a failure.
                        fileContent = new byte[fs1.Length];
                        fs1.Read(fileContent, 0, Convert.ToInt32(fs1.Length));
                        fs1.Close();
                    }

                    //データセットに追加
                    var detailRow = dsTemplateFiles.TemplateFilesDetails.NewTemplateFilesDetailsRow();
                    // Linking through the relation works even when the parent row is new and not
                    // yet saved.
                    detailRow.TemplateFilesRow = r;
                    detailRow.file_name = Path.GetFileName(SingleFile);
                    detailRow.image_data = fileContent;
                    // The file's last write time is stored beside its content.
                    detailRow.file_update_date = File.GetLastWriteTime(SingleFile);

                    dsTemplateFiles.TemplateFilesDetails.AddTemplateFilesDetailsRow(detailRow);
                }

                //---データベース更新---
                isOk = SaveData();
            }
            catch (Exception fileException)
            {
                isOk = false;
                // The exception text is appended to the message so the user sees the cause.
                MessageDialog.ShowExclamation("バックアップに失敗しました。\r\n" + fileException.Message);
            }

            return isOk;
        }

        /// <summary>
        /// データを更新する
        /// </summary>
        private bool SaveData()
        {
            try
            {
                // Every update runs inside one TransactionScope; if an exception leaves the scope
                // before Complete, disposing it rolls all of them back.
                using (var tsc = new TransactionScope())
                {
                    templateFilesDetailsTableAdapter.Connection.Open();

                    // Both adapters share one open connection so their commands take part in the
                    // same transaction.
                    templateFilesTableAdapter.Connection = templateFilesDetailsTableAdapter.Connection;

                    //削除
                    var r = dsTemplateFiles.TemplateFilesDetails.Select("", "", DataViewRowState.Deleted);
                    // Deleted detail rows are written before deleted parent rows, so children go
                    // before the row they belong to.
                    if (r.Length > 0) templateFilesDetailsTableAdapter.Update(r);
                    r = dsTemplateFiles.TemplateFiles.Select("", "", DataViewRowState.Deleted);
                    if (r.Length > 0) templateFilesTableAdapter.Update(r);

                    //追加
                    r = dsTemplateFiles.TemplateFiles.Select("", "", DataViewRowState.Added);
                    // New parent rows are inserted before new detail rows, so each detail is
                    // written after its parent.
                    if (r.Length > 0) templateFilesTableAdapter.Update(r);

                    r = dsTemplateFiles.TemplateFilesDetails.Select("", "", DataViewRowState.Added);
                    if (r.Length > 0) templateFilesDetailsTableAdapter.Update(r);

                    //更新
                    r = dsTemplateFiles.TemplateFiles.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (r.Length > 0) templateFilesTableAdapter.Update(r);

                    r = dsTemplateFiles.TemplateFilesDetails.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (r.Length > 0) templateFilesDetailsTableAdapter.Update(r);


                    // Without Complete the transaction is rolled back when the scope is disposed.
                    tsc.Complete();
                }
                templateFilesDetailsTableAdapter.Connection.Close();
            }
            catch (Exception ex)
            {
                // The connection is closed on the failure path as well as after a normal finish.
                templateFilesDetailsTableAdapter.Connection.Close();
                MessageDialog.ShowExclamation("更新に失敗しました。\r\n" + ex.Message);
                return false;
            }

            return true;
        }

        #endregion

        #region テンプレートファイル取得処理

        /// <summary>
        /// テンプレートファイル取得処理
        /// </summary>
        /// <param name="restorePath">復元先のフォルダ</param>
        /// <param name="id">システムID</param>
        /// <returns>正常完了の可否</returns>
        public bool FileDownLoad(string restorePath, int id)
        {
            // An empty restorePath makes the trailing-backslash check throw; the catch reports it
            // and false is returned.
            bool isOk = true;
            try
            {
                //ディレクトリ指定の場合
                if (restorePath.Substring(restorePath.Length - 1, 1) != @"\")
                    restorePath += @"\";

                // The DataSet is refilled so the files written are the rows currently in the
                // database.
                dsTemplateFiles.Clear();
                templateFilesTableAdapter.Fill(dsTemplateFiles.TemplateFiles);
                templateFilesDetailsTableAdapter.Fill(dsTemplateFiles.TemplateFilesDetails);

                // Only the parent row with this id is restored; an id with no row writes nothing
                // and still returns true.
                foreach (var r in dsTemplateFiles.TemplateFiles.Where(x => (x.id == id)))
                {
                    //子テーブルのペアレントリレーションを使いたいけど、
                    //Whereがないから使えない。仕方なくforeachでゴリゴリ回してる。
                    foreach (var d in dsTemplateFiles.TemplateFilesDetails.Where(x => (x.id == r.id)))
                    {
                        //ファイル直書き
                        byte[] imageContent = {};
                        imageContent = d.image_data;
                        int imageContentLength = 0;
                        // GetUpperBound(0) + 1 equals the array length, giving 0 for an empty
                        // array, which writes an empty file.
                        imageContentLength = imageContent.GetUpperBound(0) + 1;

                        //保存フォルダに上書きするか
                        bool OverWrite = true;

                        if (OverWrite)
                        {
                            // An existing file is deleted first because OpenOrCreate on a longer
                            // existing file would keep its trailing bytes.
                            if (File.Exists(restorePath + d.file_name))
                                File.Delete(restorePath + d.file_name);

                            // The target folder is created when it is missing, checked again for
                            // each file.
                            if (!Directory.Exists(restorePath))
                                Directory.CreateDirectory(restorePath);

                            //指定フォルダにダウンロード
                            using (var fs2 = new FileStream(restorePath + d.file_name, FileMode.OpenOrCreate, FileAccess.Write))
                            {
                                fs2.Write(imageContent, 0, imageContentLength);
                                fs2.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception fileException)
            {
                isOk = false;
                MessageDialog.ShowExclamation("ダウンロードに失敗しました。\r\n" + fileException.Message);
            }

            return isOk;
        }

        #endregion

        #region Dispose

        /// <summary>
		/// 使用されているすべてのリソースを解放します。
		/// </summary>
		public void Dispose()
		{
			// Each member is disposed only when it is not null.
			if (templateFilesTableAdapter != null) templateFilesTableAdapter.Dispose();
            if (templateFilesDetailsTableAdapter != null) templateFilesDetailsTableAdapter.Dispose();
            if (this.dsTemplateFiles != null) this.dsTemplateFiles.Dispose();
		}

        #endregion

    }
}
