/*
 * Two values whose codes 0 and 1 equal their integer values.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum Sex
    {
        [StringValue("0")]
        FEMALE,

        [StringValue("1")]
        MAN
    };
}
