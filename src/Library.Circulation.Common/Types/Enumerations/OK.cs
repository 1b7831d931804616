/*
 * Result codes 0 to 2; FAILURE is the default value 0.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
	public enum OK
	{
        [StringValue("0")]
        FAILURE,

		[StringValue("1")]
		SUCCESS,

		[StringValue("2")]
		SUCCESS_RENEWED
    }
}
