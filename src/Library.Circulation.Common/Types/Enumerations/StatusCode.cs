/*
 * Status codes 0 to 2; OK is the default, integer 0.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum StatusCode
    {
        [StringValue("0")]
        OK,

        [StringValue("1")]
        OUT_OF_PAPER,

        [StringValue("2")]
        SHUTTING_DOWN
    }
}
