/*
 * Input tab kinds; only Furikae and Syuusi carry a LabeledEnum display label.
 */
namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 複式入力タブのタイプを表す型
    /// </summary>
    public enum TabType
    {
        Nyuukin = 1,
        Syukin = 2,
        [LabeledEnum("振替")]
        Furikae = 3,
        [LabeledEnum("収支")]
        Syuusi = 9
    }
}
