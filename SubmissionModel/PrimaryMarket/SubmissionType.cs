/*
 * Submission kinds written to XML by name; Invalid is the unset zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum SubmissionType
	{
		[XmlIgnore]
		Invalid,

		PrimaryMarketDisclosure,
		AdvanceRefundingDisclosure,
	}
}
