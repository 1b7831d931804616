/*
 * Kinds of hold, each tied by StringValue to a one-digit code from 1 to 4, one above the member's
 * numeric value.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum HoldType
    {
        [StringValue("1")]
        OTHER,

        [StringValue("2")]
        ANY_COPY_OF_TITLE,

        [StringValue("3")]
        SPECIFIC_COPY_OF_TITLE,

        [StringValue("4")]
        ANY_COPY_AT_SINGLE_BRANCH_OR_SUBLOCATION
    }
}
