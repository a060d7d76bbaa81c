/*
 * File kinds; PreliminaryOfficialStatement, not Invalid, is zero and so the unset default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
    public enum FileType
    {
        PreliminaryOfficialStatement,
        NoticeOfSale,
        Advertisement,
        RelatedDocument,

        [XmlIgnore]
        Invalid
    }
}
