/*
 * Yes or No written by name; Yes is zero, the unset default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.ShortDocs
{
	[XmlType]
	public enum TransitionPeriodFlagType
	{
		Yes,
		No,
	}
}
