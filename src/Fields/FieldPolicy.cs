/*
 * Marks whether a message field is required or not.
 */
namespace ZALRIZA.Library.Circulation.Common.Fields
{
    public enum FieldPolicy
    {
        REQUIRED,
        NOT_REQUIRED
    }
}
