/*
 * Exemption indicators written by member name; Invalid, value zero, stands for unset, and
 * XmlIgnore leaves it no XML name.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum UnderwriterAssessmentExemptionIndicatorType
	{
		[XmlIgnore]
		Invalid,

		OfferingLessThan1Million,
		EntireOfferingMatures9MonthsOrLess,
		EntireOfferingPuttable9MonthsOrLess,
		Rule15c212ExemptLimitedOffering,
	}
}
