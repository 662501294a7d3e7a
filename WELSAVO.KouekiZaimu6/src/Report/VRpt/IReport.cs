namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 帳票インタフェース
    /// </summary>
    public interface IReport
    {
        /// <summary>
        /// 帳票印刷プレビュー
        /// </summary>
        void Preview();

        /// <summary>
        /// 帳票印刷
        /// </summary>
        void Print();

        /// <summary>
        /// 帳票をPDF出力
        /// </summary>
        /// <param name="defaultFileName">出力ダイアログデフォルト値<br/>.pdf拡張子なしで設定する</param>
        void ExportPDF(string defaultFileName);

        /// <summary>
        /// 帳票をExcel出力
        /// </summary>
        /// <param name="defaultFileName">出力ダイアログデフォルト値<br/>.xls拡張子なしで設定する</param>
        void ExportExcel(string defaultFileName);

        /// <summary>
        /// 帳票をExcel出力
        /// </summary>
        /// <param name="saveFilePath">出力先パス</param>
        /// <param name="isMessageShow">"ファイルが保存されました"と表示するかどうか</param>
        void ExportExcel(string saveFilePath, bool isMessageShow);
    }
}
