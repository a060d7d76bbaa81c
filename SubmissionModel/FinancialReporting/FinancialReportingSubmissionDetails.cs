/*
 * Maps a financial reporting submission onto a FinancialReportingSubmission root element for
 * XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using SubmissionModel.Shared;

namespace SubmissionModel.FinancialReporting
{
    [XmlRoot("FinancialReportingSubmission")]
    public class FinancialReportingSubmissionDetailsType
    {
        [XmlAttribute] public string SubmissionIdentifier { get; set; }

        /// <summary>
        /// Has no attribute marker, so XmlSerializer writes it as a child element.
        /// </summary>
        public DisclosureIndexingDataDetailsType DisclosureIndexingData { get; set; }

        [XmlAttribute] public DateTime TransactionDateTime { get; set; }
    }
}
