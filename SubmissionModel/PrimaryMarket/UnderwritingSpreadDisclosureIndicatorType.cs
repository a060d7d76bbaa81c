/*
 * Spread disclosure indicators written by name; Invalid is the unset zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum UnderwritingSpreadDisclosureIndicatorType
	{
		[XmlIgnore]
		Invalid,

		DisclosedInOfficialStatement,
		NotDisclosed_CompetitiveSale,
	}
}
