/*
 * String constants used as setting key names, some in ASCII and some in Japanese. Each value is
 * the literal key text, so changing one means code reading with it no longer finds entries stored
 * under the old text.
 */
namespace WELSAVO.KouekiZaimu6.Common
{
    public static class ConstIniKeyName
    {
        public const string c_SlipBottomWhiteOut = "伝票下白紙出力";
        public const string c_User = "User";
        public const string c_DataID = "DataID";
        public const string c_ServerName = "Name";
        public const string c_UserID = "UserID";
        public const string c_Password = "Password";
        public const string c_ReportTitle = "Title";
        public const string c_NonZero = "NonZero";
        public const string c_Kessai = "Kessai";
        public const string c_PRINT_KAMOKU = "印刷科目";
        public const string c_MONEY_PRINT = "金額印刷";
        public const string c_MSN = "中小細";
        public const string c_NAIBU_TORIHIKI = "内部取引の金額";
        public const string c_LARGE_KAKO = "大科目括弧";
        public const string c_MIDDLE_KAKO = "中科目括弧";
        public const string c_SAI_CALC = "差異計算";
        public const string c_BUDGET = "予算";
        /// <summary>
        /// Same text as the "帳票種類" caption on the report-type label of the budget breakdown form.
        /// </summary>
        public const string c_PAPER_TYPE = "帳票種類";
    }
}
