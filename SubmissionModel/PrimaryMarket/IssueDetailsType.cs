/*
 * Summarizes one issue by its issuer, state, CUSIP6 codes, key dates and total par amount, all
 * held as XML attributes, with its securities in a wrapped list.
 */
using System;
using System.Xml.Serialization;

namespace SubmissionModel.PrimaryMarket
{
    [XmlType("IssueDetailsType")]
    public class IssueDetailsType
    {
        /// <summary>
        /// Without XmlElement, the array becomes an UnderlyingSecurities wrapper element holding
        /// one Security element per entry, and null entries are not written with xsi:nil.
        /// </summary>
        [XmlArrayItem("Security", IsNullable = false)]
        public PSSecurityDetailsType[] UnderlyingSecurities { get; set; }

        [XmlAttribute] public SecurityType SecurityType { get; set; }

        [XmlAttribute] public string IssueDescription { get; set; }

        [XmlAttribute] public string IssuerName { get; set; }

        [XmlAttribute] public string IssuerState { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime IssueClosingDate { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime IssueDatedDate { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime PreliminaryOfficialStatementDate { get; set; }

        [XmlAttribute] public decimal IssueTotalParAmount { get; set; }

        [XmlAttribute] public string IssuerCUSIP6 { get; set; }

        [XmlAttribute] public string CUSIP6 { get; set; }
    }
}
