/*
 * Discount indicators written by name; Invalid is the zero default and has no XML name.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum UnderwriterAssessmentDiscountIndicatorType
	{
		[XmlIgnore]
		Invalid,

		EntireOfferingMatures2YearsOrLess,
		EntireOfferingPuttable2YearsOrLess
	}
}
