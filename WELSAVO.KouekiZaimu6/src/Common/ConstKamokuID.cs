namespace WELSAVO.KouekiZaimu6.Common
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// 科目IDの定数クラス
    /// </summary>
    public static class ConstKamokuID
    {
        /// <summary> 固有資産先頭文字：A</summary>
        public const string KAMOKUID_FIRST_STR_A = "A";
        /// <summary> 固有負債先頭文字：B</summary>
        public const string KAMOKUID_FIRST_STR_B = "B";
        /// <summary> 正味財産増減計算書内訳表：C</summary>
        public const string KAMOKUID_FIRST_STR_C = "C";
        /// <summary> 基本財産増減計算書内訳表：D</summary>
        public const string KAMOKUID_FIRST_STR_D = "D";
        /// <summary> 特定資産増減計算書内訳表：E</summary>
        public const string KAMOKUID_FIRST_STR_E = "E";
        /// <summary> 名称変更なし補助科目先頭文字：F</summary>
        public const string KAMOKUID_FIRST_STR_F = "F";
        /// <summary> 名称変更科目（貸付金）先頭文字：G</summary>
        public const string KAMOKUID_FIRST_STR_G = "G";
        /// <summary> 名称変更科目（差入保証金）先頭文字：H</summary>
        public const string KAMOKUID_FIRST_STR_H = "H";
        /// <summary> 名称変更科目（借入金）先頭文字：：J</summary>
        public const string KAMOKUID_FIRST_STR_J = "J";
        /// <summary> 名称変更科目（預り金）先頭文字：K</summary>
        public const string KAMOKUID_FIRST_STR_K = "K";
        /// <summary> 名称変更科目（前受金）先頭文字：L</summary>
        public const string KAMOKUID_FIRST_STR_L = "L";
        /// <summary> 名称変更科目（立替金）先頭文字：M</summary>
        public const string KAMOKUID_FIRST_STR_M = "M";
        /// <summary> 名称変更科目（仮払金）先頭文字：N</summary>
        public const string KAMOKUID_FIRST_STR_N = "N";
        /// <summary> 名称変更科目（預り金（職員給与））先頭文字：O</summary>
        public const string KAMOKUID_FIRST_STR_O = "O";
        /// <summary> 収支補助科目予算書内訳表：P</summary>
        public const string KAMOKUID_FIRST_STR_P = "P";
        /// <summary> 損益補助科目予算書内訳表：Q</summary>
        public const string KAMOKUID_FIRST_STR_Q = "Q";
        /// <summary> 損益補助科目予算書内訳表：R</summary>
        public const string KAMOKUID_FIRST_STR_R = "R";
        /// <summary> 名称変更科目（給与預り金）先頭文字：U</summary>
        public const string KAMOKUID_FIRST_STR_U = "U";
        /// <summary> 振替科目先頭文字：W</summary>
        public const string KAMOKUID_FIRST_STR_W = "W";
        /// <summary> 名称変更科目（賻慰金）先頭文字：Z</summary>
        public const string KAMOKUID_FIRST_STR_Z = "Z";

        /// <summary> 流動資産</summary>
        public const string RyuudouSisan = "A10";
        /// <summary> 固定資産</summary>
        public const string FixedAssets = "A20";
        /// <summary> 基本財産</summary>
        public const string StandardProperty = "A30";
        /// <summary> 特定資産</summary>
        public const string SpecificProperty = "A40";
        /// <summary> その他の固定資産</summary>
        public const string OtherFixedAssets = "A50";

        /// <summary> 流動負債</summary>
        public const string RyuudouFusai = "B10";
        /// <summary> 固定負債</summary>
        public const string FixedDebt = "B20";

        /// <summary> 仮払消費税</summary>
        public const string ProvisionalPayTax = "A1099";
        /// <summary> 仮払消費税 コード</summary>
        public const int ProvisionalPayTaxCd = 997;

        /// <summary> 仮受消費税</summary>
        public const string ProvisionalReceivedTax = "B1099";
        /// <summary> 仮受消費税 コード</summary>
        public const int ProvisionalReceivedTaxCd = 998;

        /// <summary> 基金</summary>
        public const string Fund = "C05";

        /// <summary> 指定正味財産期末残高</summary>
        public const string SiteiSyoumi = "C10";
        /// <summary> 指定正味財産資金残高 PL用</summary>
        public const string SiteiSyoumiPLBase = "C11";
        /// <summary> 一般正味財産期末残高</summary>
        public const string IpanSyoumi = "C50";

        /// <summary> 基金振替額</summary>
        public const string FundSubstitution = "C5020";

        /// <summary> 前指定正味財産期末残高</summary>
        public const string SiteiSyoumiKisyu = "C2010";

        /// <summary> 前一般正味財産期末残高</summary>
        public const string IpanSyoumiKisyu = "C6010";

        /// <summary> 基金</summary>
        public const string c_FundBeforeMny = "C0610";

        /// <summary> 基金振替額</summary>
        public const string c_FundSubstitution = "C5020";

        /// <summary> 基金振替額</summary>
        public const string c_FundSubstitutionBfMny = "C6050";

        /// <summary> その他の一般正味財産増減要因額</summary>
        public const string c_OtherGeneralMny = "C5030";

        /// <summary> 前その他の一般正味財産増減要因額</summary>
        public const string c_OtherGeneralBfMny = "C6060";

        /// <summary> 一般正味財産期末残高</summary>
        public const string c_IpanSyoumiZou = "C6020";

        /// <summary> 指定正味財産期末残高</summary>
        public const string c_SiteiSyoumiZou = "C2020";

        /// <summary> 基金</summary>
        public const string c_FundZou = "C0620";

        /// <summary> 当期収支差額</summary>
        public const string CurSyuusiSagaku = "Z10";

        /// <summary> 前期繰越収支差額</summary>
        public const string BefSyuusiSagaku = "Z20";

        /// <summary> 前期繰越収支差額</summary>
        public const string c_Z1010 = "Z1010";

        /// <summary> 次期繰越収支差額</summary>
        public const string c_Z1020 = "Z1020";

        /// <summary> 台帳スライド時用 次期繰越収支差額</summary>
        public const string c_Z1030 = "Z1030";

        /// <summary> 現預金 科目ID </summary>
        public const string ID_Syokuti	 = "Z999999999999";

        /// <summary>
        /// その他会計経理取引「振替」
        /// 値はDFC01040で使用
        /// </summary>
        public const string c_OTHER_KAIKEI_FURIKAE_SPEND_L = "Q99";

        /// <summary>
        /// その他会計経理取引「振替」
        /// 値はDFC01040で使用
        /// </summary>
        public const string c_OTHER_KAIKEI_FURIKAE_INCOME_L = "P99";

        /// <summary>
        /// その他会計経理取引「振替」
        /// 値はDFC01040で使用
        /// </summary>
        public const string c_OTHER_KAIKEI_FURIKAE_SPEND_M = "Q9910";

        /// <summary>
        /// その他会計経理取引「振替」
        /// 値はDFC01040で使用
        /// </summary>
        public const string c_OTHER_KAIKEI_FURIKAE_INCOME_M = "P9910";

        /// <summary>
        /// その他会計経理取引「振替」
        /// 値はDFC01040で使用
        /// </summary>
        public const string c_OTHER_KAIKEI_FURIKAE_L = "W10";

        /// <summary>
        /// その他会計経理取引「振替」
        /// 値はDFC01040で使用
        /// </summary>
        public const string c_OTHER_KAIKEI_FURIKAE_M = "W1010";
    }
}
