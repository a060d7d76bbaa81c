/*
 * Holds contact and disclosure classes shared across submission kinds, mapped to XML by
 * XmlSerializer. ContactInformationType is a flat set of attributes that SubmissionDetailsType
 * uses for its ContactInformation element. DisclosureDetailsType pairs a DisclosurePeriod child
 * element with attributes naming the disclosure type and its categories. Neither class holds
 * logic; properties pass values straight to and from their fields.
 */
namespace SubmissionModel.Shared {
    using SubmissionModel.ContinuingDisclosure;
    using SubmissionModel.PrimaryMarket;
    using SubmissionModel.Shared;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Each property becomes an attribute named after the property, and null strings are left out.
    /// Unlike the OS availability contact type, this one adds ContactType and spells its email
    /// attribute ContactEMailAddress.
    /// </summary>
    [System.Xml.Serialization.XmlType()]
    public class ContactInformationType {
        
        private ContactTypeDetails contactTypeField;

        /// <summary>
        /// XmlSerializer can only write simple types (enums and primitives) as attributes. If
        /// ContactTypeDetails were a class, building the serializer would throw
        /// InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ContactTypeDetails ContactType {
            get {
                return contactTypeField;
            }
            set {
                contactTypeField = value;
            }
        }

        private string contactOrganizationNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactOrganizationName {
            get {
                return contactOrganizationNameField;
            }
            set {
                contactOrganizationNameField = value;
            }
        }

        /// <summary>
        /// These string attributes carry no format or length checks here; whatever is set is
        /// written.
        /// </summary>
        private string contactFirstNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactFirstName {
            get {
                return contactFirstNameField;
            }
            set {
                contactFirstNameField = value;
            }
        }
        
        private string contactLastNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactLastName {
            get {
                return contactLastNameField;
            }
            set {
                contactLastNameField = value;
            }
        }
        
        private string contactPhoneNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactPhoneNumber {
            get {
                return contactPhoneNumberField;
            }
            set {
                contactPhoneNumberField = value;
            }
        }
        
        private string contactPhoneNumberExtensionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactPhoneNumberExtension {
            get {
                return contactPhoneNumberExtensionField;
            }
            set {
                contactPhoneNumberExtensionField = value;
            }
        }
        
        private string contactAddressField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactAddress {
            get {
                return contactAddressField;
            }
            set {
                contactAddressField = value;
            }
        }
        
        private string contactCityField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactCity {
            get {
                return contactCityField;
            }
            set {
                contactCityField = value;
            }
        }
        
        private string contactStateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactState {
            get {
                return contactStateField;
            }
            set {
                contactStateField = value;
            }
        }
        
        private string contactZipCodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactZipCode {
            get {
                return contactZipCodeField;
            }
            set {
                contactZipCodeField = value;
            }
        }
        
        private string contactEMailAddressField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactEMailAddress {
            get {
                return contactEMailAddressField;
            }
            set {
                contactEMailAddressField = value;
            }
        }
    }
    
    /// <summary>
    /// Combines one DisclosurePeriod child element with type and category attributes. Nothing in
    /// the class ties the categories to DisclosureType, so each category is stored and serialized
    /// on its own.
    /// </summary>
    [System.Xml.Serialization.XmlType()]
    public class DisclosureDetailsType {

        private DisclosurePeriodType disclosurePeriodField;

        /// <summary>
        /// With no name given, the element takes the property name DisclosurePeriod; a null value
        /// writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public DisclosurePeriodType DisclosurePeriod {
            get { return disclosurePeriodField; }
            set { disclosurePeriodField = value; }
        }

        /// <summary>
        /// DisclosureType does not select which category property is used; a caller has to set the
        /// category that matches the chosen type.
        /// </summary>
        private DisclosureTypes disclosureTypeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DisclosureTypes DisclosureType {
            get { return disclosureTypeField; }
            set { disclosureTypeField = value; }
        }

        /// <summary>
        /// The three category attributes are separate fields, and setting one leaves the others at
        /// whatever values they already hold.
        /// </summary>
        private FinancialOperatingDisclosureCategoryType financialOperatingDisclosureCategoryField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FinancialOperatingDisclosureCategoryType FinancialOperatingDisclosureCategory {
            get { return financialOperatingDisclosureCategoryField; }
            set { financialOperatingDisclosureCategoryField = value; }
        }

        private EventDisclosureCategoryType eventDisclosureCategoryField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventDisclosureCategoryType EventDisclosureCategory {
            get { return eventDisclosureCategoryField; }
            set { eventDisclosureCategoryField = value; }
        }

        /// <summary>
        /// Free-text description, written as an attribute only when it is not null.
        /// </summary>
        private string otherVoluntaryDisclosureDescriptionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherVoluntaryDisclosureDescription {
            get { return otherVoluntaryDisclosureDescriptionField; }
            set { otherVoluntaryDisclosureDescriptionField = value; }
        }

        private AssetBackedSecuritiesDisclosureCategoryType assetBackedSecuritiesDisclosureCategoryField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AssetBackedSecuritiesDisclosureCategoryType AssetBackedSecuritiesDisclosureCategory {
            get { return assetBackedSecuritiesDisclosureCategoryField; }
            set { assetBackedSecuritiesDisclosureCategoryField = value; }
        }
    }
}
