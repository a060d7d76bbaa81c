/*
 * Flag written as text True or False; True is zero, hence the default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.ShortDocs
{
	[XmlType]
	public enum DocumentRequiredToBeSubmittedIsNotAvailableFlagType
	{
		True,
		False,
	}
}
