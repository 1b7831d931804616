/*
 * Circulation states of an item, each tied by a StringValue attribute to a two-digit code.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    /// <summary>
    /// The codes run from 01 to 13 and are one above each member's numeric value, so OTHER is 0 but
    /// carries "01"; the code must be read from the attribute, not from a cast to int.
    /// </summary>
    public enum CirculationStatus
    {
        [StringValue("01")]
        OTHER,

        [StringValue("02")]
        ON_ORDER,

        [StringValue("03")]
        AVAILABLE,

        [StringValue("04")]
        CHARGED,

        [StringValue("05")]
        CHARGED_NOT_TO_BE_RECALLED_UNTIL_EARLIEST_RECALL_DATE,

        [StringValue("06")]
        IN_PROCESS,

        [StringValue("07")]
        RECALLED,

        [StringValue("08")]
        WAITING_ON_HOLD_SHELF,

        [StringValue("09")]
        WAITING_TO_BE_RESHELVED,

        [StringValue("10")]
        IN_TRANSIT_BETWEEN_LIBRARY_LOCATIONS,

        [StringValue("11")]
        CLAIMED_RETURNED,

        [StringValue("12")]
        LOST,

        [StringValue("13")]
        MISSING
    }
}
