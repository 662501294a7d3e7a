namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 電子帳簿チェック状態を示す
    /// </summary>
    public enum SavecheckSWType
    {
        /// <summary>チェックなし</summary>
        [LabeledEnum("チェックなし")]
        Type0_Non = 0,
        /// <summary>正しいファイル</summary>
        [LabeledEnum("OK")]
        Type1_OK = 1,
        /// <summary>正しくないファイル</summary>
        [LabeledEnum("NG")]
        Type2_NG = 2
    }
}
