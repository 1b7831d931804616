/*
 * Kinds of fee, each tied by StringValue to a two-digit code from 01 to 09. The code is one above
 * the numeric value, so OVERDUE (3) carries "04".
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum FeeType
    {
        [StringValue("01")]
        OTHER_UNKNOWN,

        [StringValue("02")]
        ADMINISTRATIVE,

        [StringValue("03")]
        DAMAGE,

        [StringValue("04")]
        OVERDUE,

        [StringValue("05")]
        PROCESSING,

        [StringValue("06")]
        RENTAL,

        [StringValue("07")]
        REPLACEMENT,

        [StringValue("08")]
        COMPUTER_ACCESS_CHARGE,

        [StringValue("09")]
        HOLD_FEE
    }
}
