/*
 * Protocol versions, newest first: VERSION_3_00 is integer 0, so integer comparison orders
 * versions in reverse.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum ProtocolVersion
    {
        [StringValue("3.00")]
        VERSION_3_00,

        [StringValue("2.00")]
        VERSION_2_00,

        [StringValue("1.02")]
        VERSION_1_02,

        [StringValue("1.00")]
        VERSION_1_00
    }
}
