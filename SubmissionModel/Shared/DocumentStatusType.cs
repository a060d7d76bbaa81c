/*
 * Document statuses written by name; Invalid is the unset zero default.
 */
using System;
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
	[Serializable]
    public enum DocumentStatusType
    {
		[XmlIgnore]
		Invalid,

		Current,
		Archived,
		Removed
    }
}
