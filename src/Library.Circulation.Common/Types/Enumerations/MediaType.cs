/*
 * Names the kinds of circulated item, each tagged with a three-digit StringValue code. Because
 * members are declared in code order, each integer value equals its code, so BOOK is 1 with code
 * 001.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum MediaType
    {
        [StringValue("000")]
        OTHER, 

        [StringValue("001")]
        BOOK, 

        [StringValue("002")]
        MAGAZINE, 

        [StringValue("003")]
        BOUND_JOURNAL, 

        [StringValue("004")]
        AUDIO_TAPE,

        [StringValue("005")]
        VIDEO_TAPE,

        [StringValue("006")]
        CD,

        [StringValue("007")]
        DISKETTE,
        
        [StringValue("008")]
        BOOK_WITH_DISKETTE,

        [StringValue("009")]
        BOOK_WITH_CD,

        [StringValue("010")]
        BOOK_WITH_AUDIO_TAPE
    }
}
