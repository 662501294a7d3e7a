namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 端数処理タイプを表す型
    /// </summary>
    public enum RoundType
    {
        /// <summary>切り捨て</summary>
        [LabeledEnum("切り捨て")]
        Floor = 1,
        /// <summary>切り上げ</summary>
        [LabeledEnum("切り上げ")]
        Ceiling = 2,
        /// <summary>四捨五入</summary>
        [LabeledEnum("四捨五入")]
        Round = 3,        
    }
}
