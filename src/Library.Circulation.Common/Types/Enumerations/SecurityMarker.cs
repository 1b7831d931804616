/*
 * Security marker kinds with two-digit codes; OTHER (00) and NONE (01) are distinct values.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum SecurityMarker
    {
        [StringValue("00")]
        OTHER,

        [StringValue("01")]
        NONE,

        [StringValue("02")]
        TATTLE_TAPE,

        [StringValue("03")]
        WHISPER_TAPE
    }
}
