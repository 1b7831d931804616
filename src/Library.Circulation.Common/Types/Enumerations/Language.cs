/*
 * Languages, each tied by StringValue to a three-digit code.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    /// <summary>
    /// Unlike CirculationStatus, FeeType and HoldType, these codes equal each member's numeric
    /// value padded to three digits: ENGLISH is 1 and carries "001". Inserting or reordering
    /// members would break that match, so a new member belongs at the end with the next code.
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// UNKNOWN is the zero value, so default(Language) or an unset field reads as UNKNOWN with
        /// code "000".
        /// </summary>
        [StringValue("000")]
        UNKNOWN,

        [StringValue("001")]
        ENGLISH,

        [StringValue("002")]
        FRENCH,

        [StringValue("003")]
        GERMAN,

        [StringValue("004")]
        ITALIAN,

        [StringValue("005")]
        DUTCH,

        [StringValue("006")]
        SWEDISH,

        [StringValue("007")]
        FINNISH,

        [StringValue("008")]
        SPANISH,

        [StringValue("009")]
        DANISH,

        [StringValue("010")]
        PORTUGUESE,

        [StringValue("011")]
        CANADIAN_FRENCH,

        [StringValue("012")]
        NORWEGIAN,

        [StringValue("013")]
        HEBREW,

        [StringValue("014")]
        JAPANESE,

        [StringValue("015")]
        RUSSIAN,

        [StringValue("016")]
        ARABIC,

        [StringValue("017")]
        POLISH,

        [StringValue("018")]
        GREEK,

        [StringValue("019")]
        CHINESE,

        [StringValue("020")]
        KOREAN,

        [StringValue("021")]
        NORTH_AMERICAN_SPANISH,

        [StringValue("022")]
        TAMIL,

        [StringValue("023")]
        MALAY,

        [StringValue("024")]
        UNITED_KINGDOM,

        [StringValue("025")]
        ICELANDIC,

        [StringValue("026")]
        BELGIAN,

        /// <summary>
        /// TAIWANESE is the 28th member, numeric value 27, code "027".
        /// </summary>
        [StringValue("027")]
        TAIWANESE
    }
}
