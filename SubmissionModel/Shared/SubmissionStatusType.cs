/*
 * Submission statuses written by name; Invalid is the unset zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
	public enum SubmissionStatusType
	{
		[XmlIgnore]
		Invalid,

		Publish,
		NoticeOfCancellationOfOffering,
		Cancel
	}
}
