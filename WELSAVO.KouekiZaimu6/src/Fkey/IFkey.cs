using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 財務関連のFunctionKey設定インターフェース
    /// </summary>
    public interface IFkey
    {
        /// <summary>
        /// 動作モードによってFunctionKeyのプロパティを設定して返す
        /// </summary>
        /// <param name="fk">GcFunctionKey</param>
        /// <param name="mode">動作モード</param>
        /// <returns>設定後のGcFunctionKey</returns>
        GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode);
    }
}
