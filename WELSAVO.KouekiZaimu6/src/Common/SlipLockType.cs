namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 振替伝票の書庫保存状態を示す区分
    /// </summary>
    public enum SlipLockType
    {
        /// <summary>ロック解除</summary>
        [LabeledEnum("")]
        Unlocked = 0, // ロック解除 
        /// <summary>確定済</summary>
        [LabeledEnum("確定済")]
        Fin = 1,
        /// <summary>ロック</summary>
        [LabeledEnum("ロック")]
        locked = 2
    }
}
