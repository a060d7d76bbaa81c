/*
 * Security statuses written by name; Invalid, value zero, is the unset default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum SecurityStatusType
	{
		[XmlIgnore]
		Invalid,

		Underwritten,
		PartiallyUnderwritten,
		NotUnderwritten,
		Remarketed,
		NotRemarketed
	}
}
