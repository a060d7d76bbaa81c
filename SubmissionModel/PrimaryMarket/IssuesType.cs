/*
 * Describes one issue within an offering: issuer and dates as attributes, plus child elements for
 * remarketed CUSIPs, obligated persons, award and first-trade times, securities and retail order
 * periods.
 */
using System;
using System.Xml.Serialization;

namespace SubmissionModel.PrimaryMarket
{
    [XmlType("IssuesType")]
    public class IssuesType
    {
        [XmlElement("OriginalCUSIP9OfRemarketedSecurity")]
        public string[] OriginalCUSIP9OfRemarketedSecurity { get; set; }

        /// <summary>
        /// Written as a wrapper element named after the property, holding one ObligatedPerson
        /// element per entry.
        /// </summary>
        [XmlArrayItem("ObligatedPerson", IsNullable = false)]
        public ObligatedPersonsType[] ObligatedPersonsForContinuingDisclosureFiling { get; set; }

        /// <summary>
        /// Uses BasicDateTime, so the date and the time go out as separate string elements rather
        /// than as a DateTime value.
        /// </summary>
        [XmlElement] public BasicDateTime FormalAwardDateTime { get; set; }

        [XmlElement] public BasicDateTime FirstTradeExecutionDateTime { get; set; }

        [XmlElement("UnderlyingSecurities", IsNullable = false)]
        public UnderlyingSecuritiesType UnderlyingSecurities { get; set; }

        /// <summary>
        /// The property name differs from the RetailOrderPeriods element name that the XML uses.
        /// </summary>
        [XmlElement("RetailOrderPeriods")] public RetailOrderPeriodType RetailOrderPeriodField { get; set; }

        [XmlAttribute] public string RetailOrderPeriodFlag { get; set; }

        [XmlAttribute] public IssueType IssueType { get; set; }

        [XmlAttribute] public SecurityType SecurityType { get; set; }

        [XmlAttribute] public string IssueDescription { get; set; }

        [XmlAttribute] public string IssuerName { get; set; }

        [XmlAttribute] public string IssuerState { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime IssueClosingDate { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime IssueDatedDate { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime OriginalDatedDate { get; set; }


        [XmlAttribute] public string CUSIP6 { get; set; }

        [XmlAttribute] public IsSubjectToContinuingDisclosureAgreementType IsSubjectToContinuingDisclosureAgreement { get; set; }
    }
}
