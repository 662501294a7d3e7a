/*
 * Shared enums with fixed explicit values. Several of them carry LabeledEnum attributes whose
 * Japanese text serves as each member's display label, while the number stays the stored value.
 */
namespace WELSAVO.KouekiZaimu6.Common
{
    public enum ABKaikeiType
    {
        AKaikei = 1,
        BKaikei = 2,
    }

    public enum AiteKamokuType
    {
        [LabeledEnum("標準（諸口）")]
        Standard = 1,
        [LabeledEnum("相手方の1行目の科目")]
        FirstRow = 2,
        [LabeledEnum("相手方の一番金額の大きい科目")]
        MaxMny = 3,
    }

    public enum AutoCreateCFKamokuType
    {
        [LabeledEnum("しない")]
        Non = 0,
        [LabeledEnum("事業")]
        Jigyo = 1,
        [LabeledEnum("投資")]
        Tousi = 2,
        [LabeledEnum("財務")]
        Zaimu = 3,
    }

    /// <summary>
    /// Unlike its neighbours it has no labels; its values rise in steps of ten, from subTotal (980)
    /// through insider (990) to total (1000).
    /// </summary>
    public enum BreakdownBaseColIdType
    {
        subTotal = 980,
        insider = 990,
        total = 1000,
    }

    public enum BudGetType
    {
        PL = 1,
        CF = 2,
    }

    public enum ByteChengeType
    {
        [LabeledEnum("キロバイト")]
        Type1_Kiro = 1,
        [LabeledEnum("メガバイト")]
        Type2_Mega = 2,
        [LabeledEnum("ギガバイト")]
        Type3_Giga = 3,
    }
}
