/*
 * OS availability statuses written by exact member name, underscores included, so renaming one
 * changes the XML text; Invalid, value zero, marks unset.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum OSAvailabilityStatusType
	{
		[XmlIgnore]
		Invalid,

		OSNotAvailableAtClosing,
		OSAvailableOnlyFromUnderwriter_15c212ExemptLimitedOffering,
		OSNotProduced_15c212ExemptLimitedOffering,
		OSNotProduced_15c212ExemptShortTermOffering,
		OSNotProduced_15c212ExemptPuttableOffering,
		OSNotProduced_15c212ExemptSmallOffering,
	}
}
