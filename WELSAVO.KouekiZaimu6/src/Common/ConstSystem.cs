namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 定数ＣＬＡＳＳ
    /// </summary>
    public static class ConstSystem
    {
        //<!--定数の定義-->
        #region 定数

        /*　メニュー名称 定数の定義　*/

        #region 入力系

        /// <summary>参照：事業区分別売上入力</summary>
        public const string c_KANNIDATAINPUT = "事業区分別売上入力";
        /// <summary>参照：特定収入内訳入力</summary>
        public const string c_TOKU = "特定収入内訳入力";
        /// <summary>参照：消費税連動処理</summary>
        public const string c_TAX_INTERLOCKING = "消費税連動処理";
        /// <summary>参照：消費税等EXCEL帳票起動</summary>
        public const string c_OPEN_EXCEL_FILE = "EXCEL帳票起動";
        /// <summary>参照：調整消費税等入力</summary>
        public const string c_ADJUST_TAX_INP = "調整消費税等入力";
        /// <summary>参照：仕訳守秘義務連動(消費税データ入力)</summary>
        public const string c_TAX_INP = "消費税データ入力";

        /// <summary>参照：申告基礎データ入力</summary>
        public const string c_DECLARATION_BASE_DATA = "申告基礎データ入力";
        /// <summary>参照：法人情報入力</summary>
        public const string c_CORP_BASE_DATA = "法人基礎データ入力";
        /// <summary>参照：還付金融機関入力</summary>
        public const string c_KANPU_GINKOU = "還付金融機関入力";

        /// <summary>ファイル一括アップロード</summary>
        public const string c_DAILY_FILE_BULK_UPLOAD = "ファイル一括アップロード";
        /// <summary>アップロードファイル一覧</summary>
        public const string c_DAILY_UPLOAD_FILELIST = "アップロードファイル一覧";

        /// <summary>データロック</summary>
        public const string c_DATA_LOCK = "データロック";

        /// <summary>参照：消費税等集計表</summary>
        public const string c_TAX_ITEM_SUMMARY = "消費税等科目別集計表";
        /// <summary>参照：仕訳修正履歴</summary>
        public const string c_SLIP_HOSTORY = "仕訳修正履歴";
        /// <summary>参照：財産目録</summary>
        public const string c_ZAISAN = "財産目録";
        /// <summary>参照：附属明細書</summary>
        public const string c_MEISAI = "附属明細書";
        /// <summary>参照：財務諸表に対する注記</summary>
        public const string c_CYUUKI = "財務諸表に対する注記";
        /// <summary>参照：マスター一覧表</summary>
        public const string c_MASTER_LIST = "マスター一覧表";

        /// <summary>参照：バックアップ（Azure）</summary>
        public const string c_BACKUP_AZURE_DATABASE = "バックアップ（Azure）";

        /// <summary>参照：月別差引税額一覧表</summary>
        public const string c_TAX_DIFF_LIST = "月別差引税額一覧表";
        /// <summary>参照：補助科目予算入力</summary>
        public const string c_HOJYO_BUDGET_INP = "補助科目予算入力";
        /// <summary>参照：補助科目開始残高設定</summary>
        public const string c_MENT_HOJYO_ZAN_START = "補助科目開始残高設定";
        /// <summary>参照：月別内訳表印刷</summary>
        public const string c_MONTHLY_UTIWAKE_PRINT = "事業グループ単位内訳表";
        /// <summary>参照：月別予算内訳表印刷</summary>
        public const string c_MONTHLYBUDGET_UTIWAKE_PRINT = "事業グループ単位予算内訳表";
        /// <summary>参照：月別振替伝票印刷</summary>
        public const string c_SLIP_PRINT = "振替伝票印刷";
        /// <summary>参照：消費税集計表印刷</summary>
        public const string c_TAX_SUMMARY_REPORT = "消費税区分別集計表";
        /// <summary>参照：予算内訳表印刷</summary>
        public const string c_BUDGETBREAKDOWN_REPORT = "予算内訳表印刷";
        /// <summary>参照：予算書印刷</summary>
        public const string c_BUDGET_PRINT = "予算書印刷";
        /// <summary>参照：予算入力</summary>
        public const string c_BUDGET_INP = "予算入力";
        /// <summary>参照：次年度繰越再設定処理</summary>
        public const string c_RECOPY_NEXT_YEAR = "次年度繰越再設定処理";
        /// <summary>参照：次年度データ作成処理</summary>
        public const string c_CREATE_NEXT_YEAR = "次年度データ作成処理";
        /// <summary>参照：決算内訳表印刷</summary>
        public const string c_SETTLEMENTBREAKDOWN_REPORT = "決算内訳表印刷";
        /// <summary>参照：決算書印刷</summary>
        public const string c_SETTLEMENT_REPORT = "決算書印刷";
        /// <summary>参照：決算書印刷2</summary>
        public const string c_SETTLEMENT_REPORT2 = "決算書印刷2";

        /// <summary>参照：日記帳印刷</summary>
		public const string c_SLIP_REPORT = "日記帳印刷";
        /// <summary>参照：日計表印刷</summary>
        public const string c_DAYLY_REPORT = "日計表印刷";

        /// <summary>参照：処理中FLG解除</summary>
        public const string c_USEFLG_DELETE = "処理中FLG解除";
        /// <summary>参照：強制再計算処理</summary>
        public const string c_RECALC_FLG_ON = "強制再計算処理";

        /// <summary>参照：データバックアップ</summary>
        public const string c_DB_BACKUP = "データバックアップ";
        /// <summary>参照：データ選択</summary>
        public const string c_DB_SELECT = "データ選択";

        /// <summary>パスワード変更メニュー</summary>
        public const string c_PASSWORD_CHANGE = "パスワード変更";
        /// <summary>強制パスワード変更メニュー</summary>
        public const string c_COMPULSION_PASSWORD_CHANGE = "強制パスワード変更";

        /// <summary>メニューマスター参照メニュー</summary>
        public const string c_MENT_MENU_AUTHORITY = "メニューマスタ";
        /// <summary>ユーザーマスター参照メニュー</summary>
        public const string c_MENT_USER = "ユーザマスタメンテ";
        /// <summary>権限マスター参照メニュー</summary>
        public const string c_MENT_AUTORITY = "権限マスタメンテ";
        /// <summary>マニュアルマスター参照メニュー</summary>
        public const string c_MENT_MANYUAL = "マニュアルマスタメンテ";

        /// <summary>権限付与参照メニュー</summary>
        public const string c_MENT_AUTORYTY_PROVIDE = "権限付与";
        /// <summary>摘要登録参照メニュー</summary>
        public const string c_MENT_TEKIYO = "摘要登録";
        /// <summary>会計区分設定参照メニュー</summary>
        public const string c_MENT_SEG = "会計区分設定";
        /// <summary>事業グループ設定参照メニュー</summary>
        public const string c_MENT_SEGGROUP = "事業グループ設定";
        /// <summary>16年度基準グループ設定参照メニュー</summary>
        public const string c_MENT_SEG16YEAR = "16年度基準グループ設定";
        /// <summary>事業区分設定参照メニュー</summary>
        public const string c_MENT_SUBSEG = "事業区分設定";
        /// <summary>事業区分使用設定参照メニュー</summary>
        public const string c_MENT_SUBSEGYEAR = "事業区分使用設定";
        /// <summary>前年度決算額設定</summary>
        public const string c_MENT_ZAN_BEF = "前年度決算額設定";
        /// <summary>科目開始残高登録</summary>
		public const string c_MENT_ZAN_START = "科目開始残高登録";
        /// <summary>印刷設定参照メニュー</summary>
        public const string c_MENT_PRINTSTYLE = "印刷設定";
        /// <summary>取引先登録</summary>
        public const string c_MENT_TORIHIKI = "支払先設定";

        /// <summary>参照：仕訳入力</summary>
        public const string c_SLIP_INP = "仕訳入力";
        /// <summary>参照：仕訳検索</summary>
		public const string c_SLIP_SEARCH = "仕訳検索";
        /// <summary>会計報告書印刷</summary>
        public const string c_MONTHLY_RPT = "月次帳票印刷";
        /// <summary>会計報告書印刷</summary>
        public const string c_MONTHLY_HAYASHI_RPT = "月次帳票印刷（佐藤）";
        /// <summary>参照：元帳参照</summary>
        public const string c_MOTOCHO_A_DSP = "元帳参照";
        /// <summary>参照：資金収支元帳</summary>
        public const string c_MOTOCHO_B_DSP = "資金収支元帳";
        /// <summary>参照：科目別消費税元帳</summary>
        public const string c_MOTOCHO_ITEMTAX_DSP = "科目別消費税元帳";
        /// <summary>参照：消費税元帳</summary>
        public const string c_MOTOCHO_TAX_DSP = "消費税元帳";
        /// <summary>参照：損益予算差引簿</summary>
        public const string c_MOTOCHO_BUDGET_PL_DSP = "損益予算差引簿";
        /// <summary>参照：収支予算差引簿</summary>
        public const string c_MOTOCHO_BUDGET_CF_DSP = "収支予算差引簿";
        /// <summary>参照：元帳参照（DEC）</summary>
        public const string c_MOTOCHO_DEC_DSP = "元帳参照（DEC）";
        /// <summary>参照：元帳印刷</summary>
        public const string c_MOTOCHO_RPT = "元帳印刷";

        /// <summary>参照：法人情報設定</summary>
        public const string c_MENT_CORP = "法人情報設定";
        /// <summary>参照：定型配賦</summary>
        public const string c_MENT_TEIKEISLIP = "定型仕訳入力";
        /// <summary>参照：[財務管理]配賦基準設定期一括配賦、単月配賦</summary>
        public const string c_MENT_ALLOCATION_PTTN = "配賦基準設定";
        /// <summary>参照：[財務管理]配賦率設定一括配賦、単月配賦</summary>
        public const string c_MENT_ALLOCATION = "配分率設定";
        /// <summary>参照：[財務管理]一括配賦、単月配賦</summary>
        public const string c_ALLOCATION_EXEC = "配分処理";
        /// <summary>参照：[財務管理]配分取消</summary>
        public const string c_ALLOCATION_DELETE = "配分取消";
        /// <summary>参照：銀行マスタ設定</summary>
        public const string c_MENT_BANK = "銀行マスタ設定";
        /// <summary>参照：勘定科目設定</summary>
        public const string c_MENT_KAMOKU = "勘定科目設定";
        /// <summary>参照：通常勘定科目設定</summary>
        public const string c_MENT_KAMOKU_NORMAL = "勘定科目設定（通常）";
        /// <summary>参照：会計期間変更</summary>
		public const string c_MENT_TERM_CHANGE = "会計期間変更";
        /// <summary>参照：データベース接続設定</summary>
        public const string c_SETTING_DATABASE = "データベース接続設定";
        /// <summary>年次繰越の取消</summary>
        public const string MENU_NEXTCREATE_DISCARD = "年次繰越の取消";
        /// <summary>参照：予算区分設定</summary>
        public const string c_MENT_BUDGET = "予算区分設定";
        /// <summary>参照：データベース再構築</summary>
        public const string MENU_DB_REBUILDING = "データベース最適化";

        /// <summary>テンプレートファイルダウンロード</summary>
        public const string MENU_RESTORE_TEMPLATE_FILES = "テンプレートファイルバックアップ";

        #endregion

        #region システム用

        /// <summary>エラー通知用文字列</summary>
        public const string ERR_STRING = "ERR";

        /// <summary>ファイル名禁止文字</summary>
        public const string FILE_ERR_STRING = @"￥/:*?""<>|%&+'";

        /// <summary>"And"文字列</summary>
        public const string STR_AND = " AND ";

        /// <summary>"Or"文字列</summary>
        public const string STR_OR = " OR ";

        /// <summary>
        /// よく使う最大の金額 999億9999万9999円
        /// </summary>
        public static readonly decimal c_MAX_CUR = 99999999999;

        #endregion

        #region 税込換算係数

        /// <summary>
        /// 8%
        /// </summary>
        public const int ZEIKOMI_RATE_8 = 108;

        /// <summary>
        /// 10%
        /// </summary>
        public const int ZEIKOMI_RATE_10 = 110;

        #endregion

        #region FTP

        /// <summary>
        /// FTPサーバURL
        /// </summary>
        public const string FTP_URL = "http://www.update-server.example/update/kz11/";

        #endregion

        #region 科目名（特殊処理用）

        /// <summary>
        /// 内部取引等消去科目名
        /// </summary>
        public const string INSIDER_TRANSACTION_ERASE_LABEL = "内部取引等消去";
        #endregion

        #region ユーザー情報XMLファイル名

        /// <summary>
        /// KZ各種設定XMLファイル名
        /// </summary>
        public const string KZ_INFOMATION_XML = "KZInfomation.xml";

        #endregion

        #endregion

    }
}
