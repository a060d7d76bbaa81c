/*
 * Issuer or obligated person, written by name; Invalid is the zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum PersonType
	{
		[XmlIgnore]
		Invalid,

		Issuer,
		ObligatedPerson
	}
}
