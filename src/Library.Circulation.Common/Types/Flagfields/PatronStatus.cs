/*
 * Empty class; the tests use it as the value type of PatronStatusResponse's PatronStatus field.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Flagfields
{
    public class PatronStatus
    {
    }
}
