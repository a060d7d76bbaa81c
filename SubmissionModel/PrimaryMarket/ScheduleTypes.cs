/*
 * Schedule bases written by name; Invalid is pinned to zero, the unset default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum ScheduleTypes
	{
		[XmlIgnore]
		Invalid = 0,

		CalendarYear,
		FiscalYearEnd,
	}
}
