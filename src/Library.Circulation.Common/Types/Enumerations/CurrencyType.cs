/*
 * Currencies, each tied by StringValue to a three-letter code spelled the same as the member's
 * name, so USD carries "USD".
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum CurrencyType
    {
        [StringValue("USD")]
        USD,

        [StringValue("CAD")]
        CAD,

        [StringValue("GBP")]
        GBP,

        [StringValue("FRF")]
        FRF,

        [StringValue("DEM")]
        DEM,

        [StringValue("ITL")]
        ITL,

        [StringValue("ESP")]
        ESP,

        [StringValue("JPY")]
        JPY,

        [StringValue("CNY")]
        CNY
    }
}
