using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// 財務関連のFunctionKey設定インプリメント用クラス
    /// </summary>
    public interface IFunctionKey
    {
        /// <summary>
        /// Returns the key control after setting it for the given state.
        /// </summary>
        GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState);
    }

    /// <summary>
    /// ファンクションキーの状態
    /// </summary>
    public enum KindOfState
    {
        /// <summary>
        /// メニュー等から初めて起動された場合に取る状態
        /// </summary>
        First,
        
        /// <summary>
        /// 一覧が表示可能であり、かつ、未選択状態
        /// </summary>
        Search,
        
        /// <summary>
        /// 一覧が表示可能で、すでに複数選択した後の状態
        /// </summary>
        NewEntry,

        /// <summary>
        /// 現在入力されている内容を修正中の状態
        /// </summary>
        Modify,

        /// <summary>
        /// モジュール特有の状態であり、肯定処理が成功した後などに取る状態
        /// </summary>
        Selected,
    }
}
