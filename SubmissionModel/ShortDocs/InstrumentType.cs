/*
 * ARS or VRDO written by name; Invalid is the unset zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.ShortDocs
{
	[XmlType]
	public enum InstrumentType
	{
		[XmlIgnore]
		Invalid,

		ARS,
		VRDO
	}
}
