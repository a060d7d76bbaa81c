/*
 * POS availability statuses written by name; Invalid is the unset zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum POSAvailabilityStatusType
	{
		[XmlIgnore]
		Invalid,

		POSSubmitted,
		NoPOSPrepared,
	}
}
