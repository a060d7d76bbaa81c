/*
 * Issuer or obligated person written by name; Issuer is zero, the unset default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
	public enum ObligatedPersonDetailsType
	{
		Issuer,
		ObligatedPerson
	}
}
