/*
 * Names operation kinds, each tagged with a StringValue code. The codes come in a one-digit set
 * and a two-digit set, so after the first three members the integer value no longer matches the
 * code.
 */
namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public enum OperationType
    {
        [StringValue("0")]
        ValidateByPatronId, 

        [StringValue("1")]
        ValidateByID,

        [StringValue("2")]
        ValidateByCardNo,

        /// <summary>
        /// Code 01 is not 1, which ValidateByID already uses, so string lookups must match exactly.
        /// </summary>
        [StringValue("01")]
        NEWOrQueryOrDeduceSingle,

        [StringValue("02")]
        MODIFYOrDeduceAll, 

        [StringValue("03")]
        DEFER, 

        [StringValue("04")]
        REPLACE, 

        [StringValue("05")]
        CHANGE, 

        [StringValue("06")]
        UNREGISTER, 

        [StringValue("07")]
        RENEW, 

        [StringValue("08")]
        REPORTLOST, 

        [StringValue("09")]
        VALIDATE, 

        [StringValue("10")]
        SUSPEND, 

        [StringValue("11")]
        INPUTOrReturn,

        [StringValue("12")]
        QUERYOrValidate
    }
}
