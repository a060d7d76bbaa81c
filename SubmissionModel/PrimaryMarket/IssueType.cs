/*
 * Issue kinds written to XML by name; Invalid is the unset zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum IssueType
	{
		[XmlIgnore]
		Invalid,

		NewIssue,
		Remarketed,
		Refunded,
	}
}
