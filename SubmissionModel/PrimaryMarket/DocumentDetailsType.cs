/*
 * Describes one submitted document: its identifier, type, status, and posting, archive and removal
 * dates as XML attributes, with refunding issues, refunded CUSIPs and underlying files as child
 * elements.
 */
using System;
using System.Xml.Serialization;
using SubmissionModel.ContinuingDisclosure;
using SubmissionModel.Shared;

namespace SubmissionModel.PrimaryMarket
{
    [XmlType("DocumentDetailsType")]
    public class DocumentDetailsType
    {
        /// <summary>
        /// IsNullable false means a null value is left out rather than written with xsi:nil.
        /// </summary>
        [XmlElement("RefundingIssues", IsNullable = false)]
        public RefundingIssuesType RefundingIssuesType { get; set; }

        /// <summary>
        /// An XmlElement on an array writes each string as its own repeated
        /// OriginalCUSIP9OfRefundedSecurity element, with no wrapping element.
        /// </summary>
        [XmlElement("OriginalCUSIP9OfRefundedSecurity")]
        public string[] OriginalCUSIP9OfRefundedSecurity { get; set; }

        [XmlElement("UnderlyingFiles", IsNullable = false)]
        public UnderlyingFilesType UnderlyingFiles { get; set; }

        [XmlAttribute] public string DocumentIdentifier { get; set; }

        [XmlAttribute] public DocumentType DocumentType { get; set; }

        [XmlAttribute] public string DocumentDescription { get; set; }

        [XmlAttribute] public DocumentStatusType DocumentStatus { get; set; }

        /// <summary>
        /// DataType date writes only the date part in xs:date form, dropping the time of day.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime DocumentPostingDate { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime DocumentArchiveDate { get; set; }

        [XmlAttribute(DataType = "date")] public DateTime DocumentRemoveDate { get; set; }

        [XmlAttribute] public DisclosureRequirementType DisclosureRequirement { get; set; }

        [XmlElement("CUSIP9IdentifierOfRefundingIssue")]
        public string[] CUSIP9IdentifierOfRefundingIssue { get; set; }
    }
}
