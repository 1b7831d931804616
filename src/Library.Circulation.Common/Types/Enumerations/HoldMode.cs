/*
 * Hold actions, each tied by StringValue to a single symbol character.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum HoldMode
    {
        [StringValue("+")]
        ADD,

        [StringValue("-")]
        DELETE,

        [StringValue("*")]
        CHANGE
    }
}
