/*
 * Acts as a reflection-driven catalogue of message fields. Each public instance field below
 * carries a Field attribute holding a fixed Length, a two-letter Tag, or both, plus an optional
 * policy, and the field's declared .NET type is part of the description. Callers pass a message
 * name, a field name and the position or tag attribute from their message layout. The two static
 * methods find the field by name with reflection and combine its Field attribute and type into a
 * FieldDefinition. Positioned lookups are rebuilt on each call and checked against the span
 * length, while tagged lookups take their tag from Messages.ini and are cached in a shared
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZALRIZA.Library.Circulation.Common.Attributes;
using ZALRIZA.Library.Circulation.Common.Types.Enumerations;
using ZALRIZA.Library.Circulation.Common.Types.Flagfields;
using ZALRIZA.Library.Circulation.Common.Types.Parsers;

namespace ZALRIZA.Library.Circulation.Common.Fields
{
    /// <summary>
    /// The two lookups never read field values on an instance; they only use each field's attribute
    /// and declared type, so the initial values below matter only where instances of this class are
    /// created.
    /// </summary>
    public class Fields
    {
        /// <summary>
        /// Path of the ini file that supplies tags for tagged lookups, built from the application's
        /// base directory; it is passed to IniHelper on each uncached tagged lookup rather than
        /// read once up front.
        /// </summary>
        private static string FieldsConfigFile = AppContext.BaseDirectory + "Messages.ini";
        /// <summary>
        /// Cache of built tagged definitions shared by all callers for the life of the process,
        /// keyed as messageName + "." + fieldName. Only successful lookups are stored, so a missing
        /// field or tag throws again on every call, and a stored entry is never refreshed if the
        /// ini file changes later.
        /// </summary>
        private static Dictionary<string, TaggedFieldDefinition> taggedFieldDictionary = new Dictionary<string, TaggedFieldDefinition>();

        /// <summary>
        /// Builds the definition for a fixed-position field of a message. The field is found by its
        /// exact public name on this class, its first Field attribute and declared type become a
        /// FieldDefinition, and the span from the caller's attribute is checked against that
        /// definition's length. Nothing is cached, so repeated calls repeat the reflection.
        /// </summary>
        public static PositionedFieldDefinition getPositionedFieldDefinition(string messageName, string fieldName, PositionedField attribute)
        {
            FieldInfo fieldInfo;

            // Type.GetField throws when fieldName is null; that case and any other reflection
            // error are reported with the same message as a name that is not found.
            try
            {
                fieldInfo = typeof(Fields).GetField(fieldName);
            }
            catch
            {
                throw new Exception(messageName + " - Positioned FieldInfo not defined: " + fieldName);
            }

            // GetField returns null when no public field has this name, including a name that
            // differs only in letter case.
            if (fieldInfo == null)
            {
                throw new Exception(messageName + " - Positioned FieldInfo not defined: " + fieldName);
            }

            object[] fields = fieldInfo.GetCustomAttributes(typeof(Field), false);
            if (fields == null)
            {
                throw new Exception(messageName + " - Positioned Field not defined: " + fieldName);
            }

            // An empty tag is passed because a positioned field is located by its offsets, not by
            // a tag.
            FieldDefinition fd = new FieldDefinition((Field)fields[0], fieldInfo.FieldType, "");
            // Start and End are both inclusive. For example, Start 2 and End 5 give 5 - 2 + 1 = 4,
            // which passes for a field declared with Length = 4 such as ChargedItemsCount, while
            // End 4 would give 3 and throw.
            if (attribute.End - attribute.Start + 1 != fd.Length)
            {
                throw new Exception(messageName + " - Positioned Field length mismatch: " + fieldName);
            }

            // The policy stored here comes from the caller's positioned attribute rather than from
            // the Field attribute, so each message layout supplies its own policy for the span.
            return new PositionedFieldDefinition(fieldName, attribute.Start, attribute.End, fd, attribute.Policy);
        }

        /// <summary>
        /// Builds, or returns from the cache, the definition for a tagged field of a message. The
        /// cache is checked first, so reflection and the ini read run only on the first successful
        /// call for a given message and field pair.
        /// </summary>
        public static TaggedFieldDefinition getTaggedFieldDefinition(string messageName, string fieldName, TaggedField attribute)
        {
            // For a message named Login and the field PatronIdentifier the key is
            // "Login.PatronIdentifier"; the same field under another message name gets its own
            // entry and its own tag lookup.
            string key = messageName + "." + fieldName;
            if (taggedFieldDictionary.ContainsKey(key))
            {
                return taggedFieldDictionary[key];
            }

            FieldInfo fi;
            try
            {
                fi = typeof(Fields).GetField(fieldName);
            }
            catch
            {
                throw new Exception(messageName + " - Tagged FieldInfo not defined: " + fieldName);
            }

            if (fi == null)
            {
                throw new Exception(messageName + " - Tagged FieldInfo not defined: " + fieldName);
            }

            object[] fields = fi.GetCustomAttributes(typeof(Field), false);
            if (fields == null)
            {
                throw new Exception(messageName + " - Tagged FieldInfo not defined: " + fieldName);
            }

            // The tag is read from the config file under the message name and field name, so the
            // same field can be given a different tag in each message.
            string tag = IniHelper.GetValue(messageName, fieldName, "", FieldsConfigFile);
            FieldDefinition fd = new FieldDefinition((Field)fields[0], fi.FieldType, tag);
            // The check is on the Tag of the definition built from the attribute and the ini
            // value; a failure here throws before anything is cached.
            if (string.IsNullOrEmpty(fd.Tag))
            {
                throw new Exception(messageName + " - field tag not defined: " + fieldName);
            }

            // As in the positioned path, the policy passed on is the one from the caller's
            // attribute.
            TaggedFieldDefinition taggedField = new TaggedFieldDefinition(fieldName, fd, attribute.Policy);
            // Stored through the indexer rather than Add, so an entry already present under the
            // same key is overwritten instead of throwing.
            taggedFieldDictionary[key] = taggedField;
            return taggedField;
        }

        #region Positioned Fields
        /// <summary>
        /// Single-character flags like this one have Length = 1, so a positioned lookup for any of
        /// them needs a span where Start equals End.
        /// </summary>
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool ACSRenewalPolicy = false;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool Alert = false;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool Available = false;
        /// <summary>
        /// BlockedCardMessage sits in this region but declares only a Tag. Both lookups find fields
        /// by name across the whole class, so the region a field is placed in does not limit which
        /// lookup may use it.
        /// </summary>
        [Field(Tag = "AL", Policy = FieldPolicy.REQUIRED)] public string BlockedCardMessage = null;
        [Field(Tag = "BI", Policy = FieldPolicy.NOT_REQUIRED)] public bool Cancel = false;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool CardRetained = false;
        [Field(Length = 2, Policy = FieldPolicy.REQUIRED)] public CirculationStatus CirculationStatus;
        [Field(Tag = "AU", Policy = FieldPolicy.NOT_REQUIRED)] public string ChargedItems = null;
        /// <summary>
        /// Counts such as this one are four characters wide, so their positioned span must cover
        /// exactly four positions.
        /// </summary>
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int ChargedItemsCount;
        /// <summary>
        /// Fields like this one declare both a Tag and a Length, so they can pass the length check
        /// of a positioned lookup and also serve a tagged one.
        /// </summary>
        [Field(Tag = "CB", Length = 4, Policy = FieldPolicy.NOT_REQUIRED)] public int ChargedItemsLimit;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool CheckInOk = false;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool CheckOutOk = false;
        [Field(Tag = "BH", Length = 3)] public CurrencyType CurrencyType;
        [Field(Tag = "AP")] public string CurrentLocation = null;
        /// <summary>
        /// Date-time fields with Length = 18 need a positioned span of 18 characters; DateTime
        /// fields that declare only a Tag, such as DueDate, set no Length in their attribute.
        /// </summary>
        [Field(Length = 18, Policy = FieldPolicy.REQUIRED)] public DateTime DateTimeSync;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool Desensitize;
        [Field(Tag = "AH")] public DateTime DueDate;
        [Field(Tag = "BE", Policy = FieldPolicy.NOT_REQUIRED)] public string EmailAddress = null;
        [Field(Tag = "BQ", Policy = FieldPolicy.NOT_REQUIRED)] public int EndItem;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool EndSession = false;
        [Field(Tag = "BW", Policy = FieldPolicy.NOT_REQUIRED)] public DateTime ExpirationDate = DateTime.MinValue;
        [Field(Tag = "BO", Policy = FieldPolicy.NOT_REQUIRED)] public bool FeeAcknowledged = false;
        [Field(Tag = "BV")] public decimal FeeAmount = 0m;
        [Field(Tag = "CC", Policy = FieldPolicy.NOT_REQUIRED)] public string FeeLimit = null;
        [Field(Tag = "CG", Policy = FieldPolicy.NOT_REQUIRED)] public string FeeIdentifier = null;
        [Field(Tag = "BT", Length = 2)] public FeeType FeeType;
        [Field(Tag = "AV", Policy = FieldPolicy.NOT_REQUIRED)] public string[] FineItems = null;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int FineItemsCount;
        [Field(Tag = "AS", Policy = FieldPolicy.NOT_REQUIRED)] public string[] HoldItems = null;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int HoldItemsCount;
        [Field(Tag = "BZ", Length = 4, Policy = FieldPolicy.NOT_REQUIRED)] public int HoldItemsLimit;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public HoldMode HoldMode;
        [Field(Tag = "CM", Policy = FieldPolicy.NOT_REQUIRED)] public DateTime HoldPickupDate = DateTime.MinValue;
        [Field(Tag = "CF", Policy = FieldPolicy.NOT_REQUIRED)] public int HoldQueueLength;
        [Field(Tag = "BY", Length = 1, Policy = FieldPolicy.NOT_REQUIRED)] public HoldType HoldType;
        [Field(Tag = "BD", Policy = FieldPolicy.NOT_REQUIRED)] public string HomeAddress = null;
        [Field(Tag = "BF", Policy = FieldPolicy.NOT_REQUIRED)] public string HomePhoneNumber = null;
        [Field(Tag = "AO", Policy = FieldPolicy.NOT_REQUIRED)] public string InstitutionId = null;
        [Field(Tag = "AB")] public string ItemIdentifier = null;
        [Field(Tag = "CH")] public string ItemProperties = null;
        [Field(Length = 3, Policy = FieldPolicy.REQUIRED)] public Language Language;
        [Field(Tag = "AM", Policy = FieldPolicy.NOT_REQUIRED)] public string LibraryName = null;
        [Field(Tag = "CP", Policy = FieldPolicy.NOT_REQUIRED)] public string LocationCode = null;
        [Field(Tag = "CN", Policy = FieldPolicy.NOT_REQUIRED)] public string LoginUserId = null;
        [Field(Tag = "CO", Policy = FieldPolicy.REQUIRED)] public string LoginPassword;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool MagneticMedia = false;
        [Field(Length = 3, Policy = FieldPolicy.REQUIRED)] public int MaxPrintWidth;
        [Field(Tag = "CK", Length = 3, Policy = FieldPolicy.NOT_REQUIRED)] public MediaType MediaType;
        [Field(Length = 18, Policy = FieldPolicy.REQUIRED)] public DateTime NbDueDate;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool NoBlock = false;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool OfflineOk = false;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool Ok = false;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool OnlineStatus = false;
        [Field(Tag = "AT", Policy = FieldPolicy.NOT_REQUIRED)] public string[] OverdueItems = null;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int OverdueItemsCount;
        [Field(Tag = "CA", Length = 4, Policy = FieldPolicy.NOT_REQUIRED)] public int OverdueItemsLimit;
        [Field(Tag = "BG", Policy = FieldPolicy.NOT_REQUIRED)] public string Owner = null;
        [Field(Tag = "AA")] public string PatronIdentifier = null;
        [Field(Tag = "AN")] public string PatronCardNo = null;
        [Field(Tag = "ZJ", Policy = FieldPolicy.NOT_REQUIRED)] public string ZhengJianHao = null;
        [Field(Tag = "RL")] public string PhysicalCardNo = null;
        [Field(Tag = "AD", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronPassword = null;
        /// <summary>
        /// PatronStatus and the other custom types here, such as Summary and SupportedMessages, are
        /// passed to FieldDefinition as the field's declared type along with their lengths, which
        /// is 14 in this case.
        /// </summary>
        [Field(Length = 14, Policy = FieldPolicy.REQUIRED)] public PatronStatus PatronStatus = null;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool PaymentAccepted;
        [Field(Length = 2, Policy = FieldPolicy.REQUIRED)] public PaymentType PaymentType;
        [Field(Tag = "AQ")] public string PermanentLocation = null;
        [Field(Tag = "AE", Policy = FieldPolicy.REQUIRED)] public string PersonalName = null;
        [Field(Tag = "BS", Policy = FieldPolicy.NOT_REQUIRED)] public string PickupLocation = null;
        [Field(Tag = "AG", Policy = FieldPolicy.NOT_REQUIRED)] public string PrintLine = null;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public ProtocolVersion ProtocolVersion;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public string PWDAlgorithm;
        [Field(Tag = "BR", Policy = FieldPolicy.NOT_REQUIRED)] public int QueuePosition;
        [Field(Tag = "CJ", Policy = FieldPolicy.NOT_REQUIRED)] public DateTime RecallDate = DateTime.MinValue;
        [Field(Tag = "BU", Policy = FieldPolicy.NOT_REQUIRED)] public string[] RecallItems = null;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int RecallItemsCount;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool RenewalOk = false;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int RenewedCount;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool Resensitize = false;
        [Field(Length = 3, Policy = FieldPolicy.REQUIRED)] public int RetriesAllowed;
        [Field(Length = 18, Policy = FieldPolicy.NOT_REQUIRED)] public DateTime ReturnDate;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool SCRenewalPolicy = false;
        [Field(Length = 2, Policy = FieldPolicy.REQUIRED)] public SecurityMarker SecurityMarker;
        [Field(Tag = "AF", Policy = FieldPolicy.NOT_REQUIRED)] public string ScreenMessage = null;
        [Field(Tag = "CI", Policy = FieldPolicy.NOT_REQUIRED)] public bool SecurityInhibit = false;
        [Field(Tag = "CL", Policy = FieldPolicy.NOT_REQUIRED)] public string SortBin = null;
        [Field(Tag = "BP", Policy = FieldPolicy.NOT_REQUIRED)] public int StartItem;

        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public StatusCode StatusCode;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool StatusUpdateOk = false;
        [Field(Length = 10, Policy = FieldPolicy.NOT_REQUIRED)] public Summary Summary = null;
        [Field(Tag = "BX", Length = 16, Policy = FieldPolicy.REQUIRED)] public SupportedMessages SupportedMessages = null;
        /// <summary>
        /// The tag AN is also declared on PatronCardNo and ANHomeAddress. Lookups go by field name,
        /// so a repeated tag does not decide which field is used.
        /// </summary>
        [Field(Tag = "AN", Policy = FieldPolicy.NOT_REQUIRED)] public string TerminalLocation = null;
        [Field(Tag = "AC")] public string TerminalPassword = null;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public bool ThirdPartyAllowed = false;
        [Field(Length = 3, Policy = FieldPolicy.REQUIRED)] public int TimeoutPeriod;
        [Field(Tag = "AJ")]
        public string TitleIdentifier = null;
        [Field(Length = 18, Policy = FieldPolicy.REQUIRED)] public DateTime TransactionDate;
        [Field(Tag = "BK", Policy = FieldPolicy.NOT_REQUIRED)] public string TransactionId = null;
        [Field(Length = 1, Policy = FieldPolicy.REQUIRED)] public string UIDAlgorithm;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int UnavailableHoldsCount;
        [Field(Tag = "CD", Policy = FieldPolicy.NOT_REQUIRED)] public string UnavailableHoldItems = null;
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public int UnrenewedCount;
        [Field(Tag = "BL", Policy = FieldPolicy.NOT_REQUIRED)] public bool ValidPatron;
        [Field(Tag = "CQ", Policy = FieldPolicy.NOT_REQUIRED)] public bool ValidPatronPassword;
        [Field(Tag = "AK", Policy = FieldPolicy.NOT_REQUIRED)] public string ISBN = null;
        [Field(Tag = "AW", Policy = FieldPolicy.NOT_REQUIRED)] public string Author = null;
        [Field(Tag = "KC", Policy = FieldPolicy.NOT_REQUIRED)] public string Index = null;
        [Field(Tag = "SJ", Policy = FieldPolicy.NOT_REQUIRED)] public string Category = null;
        [Field(Tag = "PB", Policy = FieldPolicy.NOT_REQUIRED)] public string Publisher = null;
        [Field(Tag = "KP", Policy = FieldPolicy.NOT_REQUIRED)] public string StoreLocation = null;
        [Field(Tag = "XB", Policy = FieldPolicy.NOT_REQUIRED)] public string CardDateOfIssue = null;
        [Field(Tag = "MP", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronMobile = null;
        [Field(Tag = "XF", Policy = FieldPolicy.NOT_REQUIRED)] public DateTime Remarks;
        [Field(Tag = "XA", Policy = FieldPolicy.NOT_REQUIRED)] public string NewPatronIdentifier = null;
        [Field(Tag = "XK", Policy = FieldPolicy.REQUIRED)] public OperationType OperationType;
        [Field(Tag = "JA")] public decimal RenewFeeAmount = 0m;
        [Field(Tag = "JB")] public decimal PatronServiceFeeAmount = 0m;
        [Field(Tag = "JC")] public decimal PatronCost = 0m;
        [Field(Tag = "JD")] public decimal RegisterFeeTotal = 0m;
        [Field(Tag = "JE")] public decimal AdvancePayAmount = 0m;
        [Field(Tag = "JF")] public decimal ArrearAmount = 0m;
        [Field(Tag = "JG")] public string ArrearRecordsIDs = null;
        [Field(Tag = "JH")] public string ArrearRecords = null;
        [Field(Tag = "JK")] public string FinanceSerialNumber = null;
        [Field(Tag = "KD")] public string NewPassword = null;
        [Field(Tag = "KT")] public DateTime UpdateDate;
        /// <summary>
        /// CM is also the tag on HoldPickupDate; only the field name picks between the two.
        /// </summary>
        [Field(Tag = "CM")] public DateTime TakebookDate;
        [Field(Tag = "LE")] public int PhotoDataLength;
        [Field(Tag = "DA")] public string PhotoDataHex = null;
        [Field(Tag = "BD", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronAddress = null;
        [Field(Tag = "XN", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronNation = null;
        [Field(Tag = "XP", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronHome = null;
        [Field(Tag = "XE", Policy = FieldPolicy.NOT_REQUIRED)] public DateTime PatronValidateDate = DateTime.MinValue;
        [Field(Tag = "XD", Policy = FieldPolicy.NOT_REQUIRED)] public DateTime PatronExpirationDate = DateTime.MinValue;
        [Field(Tag = "XO", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronIDCard = null;
        [Field(Tag = "XM", Policy = FieldPolicy.NOT_REQUIRED)] public Sex PatronSex;
        [Field(Tag = "XH", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronBirthDate = null;
        [Field(Tag = "XT")] public string PatronType = null;
        [Field(Tag = "XW")] public string Occupation = null;
        [Field(Tag = "XR")] public string Education = null;
        [Field(Tag = "OK", Policy = FieldPolicy.REQUIRED)] public OK TransactionStatus;
        /// <summary>
        /// AC also appears on TerminalPassword and ACPatronIDCard. ValidateResult and
        /// TransactionStatus share the OK type but are separate fields looked up by their own
        /// names.
        /// </summary>
        [Field(Tag = "AC", Policy = FieldPolicy.REQUIRED)] public OK ValidateResult;
        [Field(Tag = "HP", Policy = FieldPolicy.NOT_REQUIRED)] public string PatronPhone = null;
        [Field(Tag = "MA", Policy = FieldPolicy.NOT_REQUIRED)] public string MACAddress = null;
        /// <summary>
        /// MA repeats the tag of MACAddress, and both are strings, so the two differ only by name.
        /// </summary>
        [Field(Tag = "MA", Policy = FieldPolicy.NOT_REQUIRED)] public string CallNumber = null;

        /// <summary>
        /// ReturnCode and SessionId are strings with fixed lengths of 4 and 6, so a positioned
        /// lookup for either needs a span of exactly that width.
        /// </summary>
        [Field(Length = 4, Policy = FieldPolicy.REQUIRED)] public string ReturnCode = null;
        [Field(Length = 6, Policy = FieldPolicy.REQUIRED)] public string SessionId = null;

        /// <summary>
        /// Declares a Tag but no Length, unlike the positioned CirculationStatus field whose Length
        /// is 2; both use the same enum type.
        /// </summary>
        [Field(Tag = "DQ")]
        public CirculationStatus DQCirculationStatus;

        #endregion

        #region TaggedFields
        /// <summary>
        /// Fields in this region carry their tag as a name prefix, but lookups use the full field
        /// name, so a tagged lookup must ask for AUProfessionalTitle, not AU.
        /// </summary>
        [Field(Tag = "AU", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AUProfessionalTitle = null;
        [Field(Tag = "AV", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AVJobTitle = null;
        [Field(Tag = "AY", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AYPatronLevel = null;
        /// <summary>
        /// CAChargedItemsCount and CBChargedItemsLimit hold the same kinds of counts as
        /// ChargedItemsCount and ChargedItemsLimit but declare only a Tag, and they start at 0.
        /// </summary>
        [Field(Tag = "CA", Policy = FieldPolicy.NOT_REQUIRED)]
        public int CAChargedItemsCount = 0;
        [Field(Tag = "CB", Policy = FieldPolicy.NOT_REQUIRED)]
        public int CBChargedItemsLimit = 0;
        [Field(Tag = "DJ")]
        public DateTime DJCheckOutOn = DateTime.MinValue;
        [Field(Tag = "DF")]
        public DateTime DFDueDate = DateTime.MinValue;
        [Field(Tag = "AM")]
        public decimal AMFeeAmount = decimal.Zero;
        [Field(Tag = "AN", Policy = FieldPolicy.NOT_REQUIRED)]
        public string ANHomeAddress = null;
        [Field(Tag = "AO", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AOEmail = null;
        [Field(Tag = "AW", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AWHomePhoneNumber = null;
        [Field(Tag = "DA")]
        public string DAItemIdentifier = null;

        [Field(Tag = "DP")]
        public string DPPropertyNumber = null;

        [Field(Tag = "DR")]
        public decimal DRPrice = decimal.Zero;
        [Field(Tag = "AM", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AMLibraryName = null;
        [Field(Tag = "XE", Policy = FieldPolicy.NOT_REQUIRED)]
        public string XELocationCode = null;
        /// <summary>
        /// XALoginUserId, XBLoginPassword and ABPersonalName are the only entries in this region
        /// marked REQUIRED.
        /// </summary>
        [Field(Tag = "XA", Policy = FieldPolicy.REQUIRED)]
        public string XALoginUserId = null;
        [Field(Tag = "XB", Policy = FieldPolicy.REQUIRED)]
        public string XBLoginPassword;
        [Field(Tag = "BA")]
        public string BAPatronIdentifier = null;
        [Field(Tag = "AK", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AKPatronPassword = null;
        [Field(Tag = "AP", Policy = FieldPolicy.NOT_REQUIRED)]
        public string APPatronStatus = null;
        [Field(Tag = "AB", Policy = FieldPolicy.REQUIRED)]
        public string ABPersonalName = null;
        [Field(Tag = "XC")]
        public string XCUIDAlgorithm;
        [Field(Tag = "XD")]
        public string XDPWDAlgorithm;

        [Field(Tag = "ZZ", Policy = FieldPolicy.NOT_REQUIRED)]
        public string ZZScreenMessage = null;
        [Field(Tag = "DC")]
        public string DCTitleIdentifier = null;
        [Field(Tag = "DD", Policy = FieldPolicy.NOT_REQUIRED)]
        public string DDISBN = null;

        [Field(Tag = "DG", Policy = FieldPolicy.NOT_REQUIRED)]
        public string DGAuthor = null;

        [Field(Tag = "DH", Policy = FieldPolicy.NOT_REQUIRED)]
        public string DHPublisher = null;

        [Field(Tag = "DK", Policy = FieldPolicy.NOT_REQUIRED)]
        public string DKPublishOn = null;
        [Field(Tag = "DE")]
        public string DEStoreLocation = null;

        [Field(Tag = "DB", Policy = FieldPolicy.NOT_REQUIRED)]
        public string DBCallNumber = null;

        [Field(Tag = "AQ", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AQPatronMobile = null;
        [Field(Tag = "AL")]
        public decimal ALAdvancePayAmount = decimal.Zero;
        [Field(Tag = "AJ")]
        public decimal AJArrearAmount = decimal.Zero;
        [Field(Tag = "AG", Policy = FieldPolicy.NOT_REQUIRED)]
        public DateTime AGPatronExpirationDate = DateTime.MinValue;
        /// <summary>
        /// AAPatronIDCard and ACPatronIDCard have the same type and differ only in tag and name.
        /// </summary>
        [Field(Tag = "AA", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AAPatronIDCard = null;
        [Field(Tag = "AC", Policy = FieldPolicy.NOT_REQUIRED)]
        public string ACPatronIDCard = null;
        [Field(Tag = "AD", Policy = FieldPolicy.NOT_REQUIRED)]
        public Sex ADPatronSex;
        [Field(Tag = "AX", Policy = FieldPolicy.NOT_REQUIRED)]
        public string AXPatronBirthDate = null;
        [Field(Tag = "AH")]
        public string AHPatronType = null;
        [Field(Tag = "AR")]
        public string AROccupation = null;
        [Field(Tag = "AS")]
        public string ASEducation = null;
        [Field(Tag = "AT")]
        public string ATDept = null;
        [Field(Tag = "AE")]
        public string AEUnit = null;
        [Field(Tag = "AF")]
        public string AFGrade = null;
        /// <summary>
        /// This field and the other D-tagged fields here set no Policy in the attribute, so they
        /// carry whatever policy the Field attribute assigns by default.
        /// </summary>
        [Field(Tag = "DL")]
        public string DLPatronIdCard = null;
        [Field(Tag = "DN")]
        public string DNPersonalName = null;
        [Field(Tag = "RA")]
        public string RASubLibrary = null;//二级子馆代码
        [Field(Tag = "EH")]
        public string EHInvoiceNo = null;//票据号
        #endregion
    }
}
