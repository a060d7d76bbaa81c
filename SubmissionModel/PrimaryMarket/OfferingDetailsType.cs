/*
 * Describes an offering as a whole: repeated Issue elements, CUSIPs of unwritten latest
 * maturities, official statement availability, underwriting spread and underwriter assessment
 * indicators.
 */
using System.Xml.Serialization;

namespace SubmissionModel.PrimaryMarket
{
    [XmlType("OfferingDetailsType")]
    public class OfferingDetailsType
    {
        /// <summary>
        /// Each array entry becomes its own Issue element directly under the offering, with no
        /// wrapper.
        /// </summary>
        [XmlElement("Issue", IsNullable = false)]
        public IssuesType[] Issue { get; set; }

        [XmlElement("CUSIP9OfLatestMaturityOnIssueNotUnderwritten")]
        public string[] CUSIP9OfLatestMaturityOnIssueNotUnderwritten { get; set; }

        [XmlAttribute] public OfferingType OfferingType { get; set; }

        [XmlAttribute] public OSAvailabilityStatusType OSAvailabilityStatus { get; set; }

        [XmlAttribute] public POSAvailabilityStatusType POSAvailabilityStatus { get; set; }

        [XmlAttribute("UnderwritingSpreadDisclosureIndicator")]
        public UnderwritingSpreadDisclosureIndicatorType UnderwritingSpreadDisclosureIndicator { get; set; }

        /// <summary>
        /// As a float it cannot be null, so an unset spread holds zero.
        /// </summary>
        [XmlAttribute(DataType = "float")] public float UnderwritingSpread { get; set; }

        [XmlElement] public UnderwriterAssessmentDiscountIndicatorType[] UnderwriterAssessmentDiscountIndicator { get; set; }

        [XmlElement]
        public UnderwriterAssessmentExemptionIndicatorType[] UnderwriterAssessmentExemptionIndicator { get; set; }
    }
}
