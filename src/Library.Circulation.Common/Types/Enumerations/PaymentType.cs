/*
 * Names payment methods with two-digit StringValue codes. Integer values follow declaration order,
 * so they match the codes only up to PayPal.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum PaymentType
    {
        [StringValue("00")]
        CASH,

        [StringValue("01")]
        VISA,

        [StringValue("02")]
        CREDIT_CARD,

        [StringValue("03")]
        AliPay,

        [StringValue("04")]
        WeChatPay,

        [StringValue("05")]
        ApplePay,

        [StringValue("06")]
        PayPal,

        /// <summary>
        /// Code 99, but integer value 7.
        /// </summary>
        [StringValue("99")]
        Other
    }
}
