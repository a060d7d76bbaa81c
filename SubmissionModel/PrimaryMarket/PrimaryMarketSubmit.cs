/*
 * Defines the classes that XmlSerializer maps to and from primary-market submission XML.
 * SubmissionDetailsType is the root and is written as a Submission element. It carries
 * identifiers, status and timestamps as attributes, and the offering, documents, contact blocks,
 * issue and files as child elements. Securities, refunding issues and retail order periods are
 * nested element lists built from the smaller classes below. Every class is a plain property bag:
 * each property reads and writes its backing field with no checks, so values go out exactly as
 * callers set them.
 */
namespace SubmissionModel.PrimaryMarket {
    using SubmissionModel.PrimaryMarket;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Every property here becomes an attribute named after the property, so renaming a property
    /// changes the XML. A null string simply leaves its attribute out. The shared
    /// ContactInformationType holds similar data but under different attribute names
    /// (OSContactEmailAddress against ContactEMailAddress) and adds ContactType, so the two types
    /// cannot stand in for each other in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlType()]
    public class OSAvailabilityContactInformationType {
        
        private string osContactOrganizationNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactOrganizationName {
            get { return osContactOrganizationNameField; }
            set => osContactOrganizationNameField = value;
        }

        private string osContactFirstNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactFirstName {
            get { return osContactFirstNameField; }
            set => osContactFirstNameField = value;
        }
        
        private string osContactLastNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactLastName {
            get { return osContactLastNameField; }
            set => osContactLastNameField = value;
        }
        
        private string osContactTitleField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactTitle {
            get { return osContactTitleField; }
            set => osContactTitleField = value;
        }
        
        private string osContactPhoneNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactPhoneNumber {
            get => osContactPhoneNumberField;
            set => osContactPhoneNumberField = value;
        }
        
        private string osContactPhoneNumberExtensionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactPhoneNumberExtension {
            get { return osContactPhoneNumberExtensionField; }
            set => osContactPhoneNumberExtensionField = value;
        }
        
        private string osContactAddressField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactAddress {
            get { return osContactAddressField; }
            set => osContactAddressField = value;
        }
        
        private string osContactCityField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactCity {
            get { return osContactCityField; }
            set => osContactCityField = value;
        }
        
        private string osContactStateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactState {
            get { return osContactStateField; }
            set => osContactStateField = value;
        }
        
        private string osContactZipCodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactZipCode {
            get { return osContactZipCodeField; }
            set => osContactZipCodeField = value;
        }
        
        private string osContactEmailAddressField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OSContactEmailAddress {
            get { return osContactEmailAddressField; }
            set => osContactEmailAddressField = value;
        }
    }
    
    /// <summary>
    /// Describes one security, which UnderlyingSecuritiesType writes as a Security element. The
    /// DateTime, float, decimal and status attributes are value types with no matching Specified
    /// member, so they are written on every serialization even when never set: an unset
    /// MaturityDate goes out as 0001-01-01 and an unset price as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class PMSecurityDetailsType {
        
        private string cusip9Field;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CUSIP9 {
            get {
                return cusip9Field;
            }
            set {
                cusip9Field = value;
            }
        }

        private System.DateTime maturityDateField;

        /// <summary>
        /// DataType "date" writes only the calendar date. A value holding 15:30 is written without
        /// its time, and reading it back gives midnight of that day.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime MaturityDate {
            get {
                return maturityDateField;
            }
            set {
                maturityDateField = value;
            }
        }

        private System.DateTime securityDatedDateField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime SecurityDatedDate {
            get {
                return securityDatedDateField;
            }
            set {
                securityDatedDateField = value;
            }
        }

        /// <summary>
        /// The three offering figures are float, which keeps only about seven significant digits. A
        /// price set to 101.2345678 comes back as roughly 101.23457, whereas the decimal amounts
        /// below keep their exact base-10 digits.
        /// </summary>
        private float initialOfferingPriceYieldField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "float")]
        public float InitialOfferingPriceYield {
            get {
                return initialOfferingPriceYieldField;
            }
            set {
                initialOfferingPriceYieldField = value;
            }
        }

        private float initialOfferingPriceField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "float")]
        public float InitialOfferingPrice {
            get {
                return initialOfferingPriceField;
            }
            set {
                initialOfferingPriceField = value;
            }
        }

        private float initialOfferingYieldField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "float")]
        public float InitialOfferingYield {
            get {
                return initialOfferingYieldField;
            }
            set {
                initialOfferingYieldField = value;
            }
        }

        private decimal maturityPrincipalAmountField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MaturityPrincipalAmount {
            get {
                return maturityPrincipalAmountField;
            }
            set {
                maturityPrincipalAmountField = value;
            }
        }

        private decimal interestRateField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal InterestRate {
            get {
                return interestRateField;
            }
            set {
                interestRateField = value;
            }
        }

        /// <summary>
        /// CUSIPStatus and SecurityStatus share a type but have separate fields; setting one never
        /// changes the other, and both are always written.
        /// </summary>
        private SecurityStatusType cusipStatusField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SecurityStatusType CUSIPStatus {
            get {
                return cusipStatusField;
            }
            set {
                cusipStatusField = value;
            }
        }

        private SecurityStatusType securityStatusField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SecurityStatusType SecurityStatus {
            get {
                return securityStatusField;
            }
            set {
                securityStatusField = value;
            }
        }

        private decimal parValueUnderwrittenField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ParValueUnderwritten {
            get {
                return parValueUnderwrittenField;
            }
            set {
                parValueUnderwrittenField = value;
            }
        }

        /// <summary>
        /// The three refunding CUSIP attributes are plain strings with no length or format check
        /// here; any that are null are left out of the XML.
        /// </summary>
        private string originalCusip9OfRefundedSecurityField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalCUSIP9OfRefundedSecurity {
            get {
                return originalCusip9OfRefundedSecurityField;
            }
            set {
                originalCusip9OfRefundedSecurityField = value;
            }
        }

        private string newCusip9OfUnrefundedBalanceField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewCUSIP9OfUnrefundedBalance {
            get {
                return newCusip9OfUnrefundedBalanceField;
            }
            set {
                newCusip9OfUnrefundedBalanceField = value;
            }
        }

        private string newCusip9OfRefundedSecurityField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewCUSIP9OfRefundedSecurity {
            get {
                return newCusip9OfRefundedSecurityField;
            }
            set {
                newCusip9OfRefundedSecurityField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a smaller set of security attributes under the same names PMSecurityDetailsType uses
    /// (CUSIP9, MaturityDate, InterestRate, MaturityPrincipalAmount). MaturityDate is also
    /// date-only, and the value-type attributes are always written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class PSSecurityDetailsType {
        
        private string cusip9Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CUSIP9 {
            get {
                return cusip9Field;
            }
            set {
                cusip9Field = value;
            }
        }
        
        private System.DateTime maturityDateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime MaturityDate {
            get {
                return maturityDateField;
            }
            set {
                maturityDateField = value;
            }
        }
        
        private decimal interestRateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal InterestRate {
            get {
                return interestRateField;
            }
            set {
                interestRateField = value;
            }
        }
        
        private decimal maturityPrincipalAmountField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MaturityPrincipalAmount {
            get {
                return maturityPrincipalAmountField;
            }
            set {
                maturityPrincipalAmountField = value;
            }
        }
    }
    
    /// <summary>
    /// One refunding issue, written as a RefundingIssue element. Its closing date is date-only, so
    /// any time of day is lost in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class RefundingIssueDetails {
        
        private System.DateTime refundingIssueClosingDateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime RefundingIssueClosingDate {
            get {
                return refundingIssueClosingDateField;
            }
            set {
                refundingIssueClosingDateField = value;
            }
        }
        
        private string refundingIssueIssuerNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundingIssueIssuerName {
            get {
                return refundingIssueIssuerNameField;
            }
            set {
                refundingIssueIssuerNameField = value;
            }
        }
        
        private string refundingIssueIssueDescriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundingIssueIssueDescription {
            get {
                return refundingIssueIssueDescriptionField;
            }
            set {
                refundingIssueIssueDescriptionField = value;
            }
        }
        
        private string cusip9IdentifierOfRefundingIssueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CUSIP9IdentifierOfRefundingIssue {
            get {
                return cusip9IdentifierOfRefundingIssueField;
            }
            set {
                cusip9IdentifierOfRefundingIssueField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlElement on the array writes each item as a RefundingIssue element directly inside this
    /// type's element, with no extra wrapper element. A null array writes no children.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class RefundingIssuesType {
        
        private RefundingIssueDetails[] refundingIssuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("RefundingIssue")]
        public RefundingIssueDetails[] RefundingIssues {
            get {
                return refundingIssuesField;
            }
            set {
                refundingIssuesField = value;
            }
        }
    }
    
    /// <summary>
    /// Has no XmlType attribute, so its XML type name is the class name. The explicit element names
    /// mean BeginDate and EndDate can be renamed in C# without changing the XML, but the element
    /// names themselves cannot change without changing the document format.
    /// </summary>
    public class RetailOrderPeriodDates {
        
        private BasicDateTime beginDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("RetailOrderPeriodDateTimeBegin")]
        public BasicDateTime BeginDate {
            get {
                return beginDateField;
            }
            set {
                beginDateField = value;
            }
        }
        
        private BasicDateTime endDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("RetailOrderPeriodDateTimeEnd")]
        public BasicDateTime EndDate {
            get {
                return endDateField;
            }
            set {
                endDateField = value;
            }
        }
    }
    
    /// <summary>
    /// Each list entry is written as a Period element, in list order. Nothing here checks that a
    /// period's begin precedes its end or that periods do not overlap.
    /// </summary>
    public class RetailOrderPeriodType {
        
        private System.Collections.Generic.List<RetailOrderPeriodDates> periodDatesField;
        
        [System.Xml.Serialization.XmlElementAttribute("Period")]
        public System.Collections.Generic.List<RetailOrderPeriodDates> PeriodDates {
            get {
                return periodDatesField;
            }
            set {
                periodDatesField = value;
            }
        }
    }
    
    /// <summary>
    /// The XmlRoot name applies only when an instance is serialized as the top-level object. The
    /// result is a Submission element whose scalar properties are attributes and whose object
    /// properties are child elements.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Submission")]
    public class SubmissionDetailsType {
        
        private string issuerSubmittedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssuerSubmitted {
            get {
                return issuerSubmittedField;
            }
            set {
                issuerSubmittedField = value;
            }
        }

        private string managingUnderWriterMsrbIdField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManagingUnderWriterMSRBID {
            get {
                return managingUnderWriterMsrbIdField;
            }
            set {
                managingUnderWriterMsrbIdField = value;
            }
        }

        private string submitterMsrbIdField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubmitterMSRBID {
            get {
                return submitterMsrbIdField;
            }
            set {
                submitterMsrbIdField = value;
            }
        }

        private OfferingDetailsType offeringField;

        /// <summary>
        /// Because IsNullable is false, a null Offering omits the element entirely instead of
        /// writing an element marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Offering", IsNullable=false)]
        public OfferingDetailsType Offering {
            get {
                return offeringField;
            }
            set {
                offeringField = value;
            }
        }

        /// <summary>
        /// The documents come out as repeated Document elements placed directly under Submission,
        /// unlike Files, which gets a wrapper element.
        /// </summary>
        private DocumentDetailsType[] documentField;
        
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        public DocumentDetailsType[] Document {
            get {
                return documentField;
            }
            set {
                documentField = value;
            }
        }

        private OSAvailabilityContactInformationType osAvailabilityContactInformationField;

        [System.Xml.Serialization.XmlElementAttribute("OSAvailabilityContactInformation")]
        public OSAvailabilityContactInformationType OSAvailabilityContactInformation {
            get {
                return osAvailabilityContactInformationField;
            }
            set {
                osAvailabilityContactInformationField = value;
            }
        }

        private string submissionIdentifierField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubmissionIdentifier {
            get {
                return submissionIdentifierField;
            }
            set {
                submissionIdentifierField = value;
            }
        }

        /// <summary>
        /// The property has the same name as its type; C# resolves each use by context, so both can
        /// keep the name.
        /// </summary>
        private SubmissionType submissionTypeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SubmissionType SubmissionType {
            get {
                return submissionTypeField;
            }
            set {
                submissionTypeField = value;
            }
        }

        /// <summary>
        /// Shared resolves through the enclosing SubmissionModel namespace to
        /// SubmissionModel.Shared.
        /// </summary>
        private Shared.SubmissionStatusType submissionStatusField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Shared.SubmissionStatusType SubmissionStatus {
            get {
                return submissionStatusField;
            }
            set {
                submissionStatusField = value;
            }
        }

        /// <summary>
        /// Without a DataType, DateTime is written as a full xs:dateTime including the time. The
        /// offset that appears depends on the value's Kind. This field and TransactionDateTime are
        /// independent; nothing here keeps them equal.
        /// </summary>
        private System.DateTime submissionTransactionDateTimeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime SubmissionTransactionDateTime {
            get {
                return submissionTransactionDateTimeField;
            }
            set {
                submissionTransactionDateTimeField = value;
            }
        }

        private IssueDetailsType issueField;

        /// <summary>
        /// With no XML attribute, Issue is serialized as a child element named Issue.
        /// </summary>
        public IssueDetailsType Issue {
            get {
                return issueField;
            }
            set {
                issueField = value;
            }
        }

        private SubmissionModel.Shared.FileDetailsType[] filesField;

        /// <summary>
        /// XmlArrayItem gives a Files wrapper element holding one File element per entry.
        /// IsNullable false means null entries are not written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public SubmissionModel.Shared.FileDetailsType[] Files {
            get {
                return filesField;
            }
            set {
                filesField = value;
            }
        }

        private SubmissionModel.Shared.ContactInformationType contactInformationField;

        /// <summary>
        /// Serialized as a ContactInformation child element using the shared contact type, whose
        /// attribute names differ from the OS availability contact block.
        /// </summary>
        public Shared.ContactInformationType ContactInformation {
            get {
                return contactInformationField;
            }
            set {
                contactInformationField = value;
            }
        }

        /// <summary>
        /// Written as a full date and time, like SubmissionTransactionDateTime, and always emitted
        /// because DateTime is a value type; an unset value goes out as 0001-01-01T00:00:00.
        /// </summary>
        private System.DateTime transactionDateTimeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TransactionDateTime {
            get {
                return transactionDateTimeField;
            }
            set {
                transactionDateTimeField = value;
            }
        }
    }
    
    /// <summary>
    /// Each security is written as a Security element directly inside this type's element.
    /// IsNullable false keeps null entries from being written as nil elements.
    /// </summary>
    public class UnderlyingSecuritiesType {
        
        private PMSecurityDetailsType[] securityField;
        
        [System.Xml.Serialization.XmlElementAttribute("Security", IsNullable=false)]
        public PMSecurityDetailsType[] Security {
            get {
                return securityField;
            }
            set {
                securityField = value;
            }
        }
    }
}
