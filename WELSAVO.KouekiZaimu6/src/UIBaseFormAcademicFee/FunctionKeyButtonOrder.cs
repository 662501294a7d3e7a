/*
 * Maps keys F1 to F8 to the zero-based indexes 0 to 7 of a function key bar's button array, and
 * numbers the same eight keys FK00 to FK07 with the values 0 to 7.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// ファンクションキーボタンの並び順（FunctionKeyButtonsの添字）
    /// </summary>
    public static class FunctionKeyButtonOrder
    {
        public const int F1 = 0;
        public const int F2 = 1;
        public const int F3 = 2;
        public const int F4 = 3;
        public const int F5 = 4;
        public const int F6 = 5;
        public const int F7 = 6;
        public const int F8 = 7;
    }

    /// <summary>
    /// ファンクションキーの種類（ボタンの番号）
    /// </summary>
    public enum KindOFKeys
    {
        FK00 = 0,
        FK01 = 1,
        FK02 = 2,
        FK03 = 3,
        FK04 = 4,
        FK05 = 5,
        FK06 = 6,
        FK07 = 7,
    }
}
