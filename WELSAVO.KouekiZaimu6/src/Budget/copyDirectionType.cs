/*
 * Direction of a copy between PL (0) and CF (1).
 */
namespace WELSAVO.KouekiZaimu6.Budget
{
    public enum copyDirectionType
    {
        PLtoCF = 0,
        CFtoPL = 1,
    }
}
