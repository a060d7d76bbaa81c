/*
 * Day or month choice written by name; Invalid is the zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum MonthDayType
	{
		[XmlIgnore]
		Invalid,

		Day,
		Month
	}
}
