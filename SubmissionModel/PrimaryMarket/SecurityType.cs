/*
 * Security identifier kinds written by name; Invalid is the unset zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.PrimaryMarket
{
	[XmlType]
	public enum SecurityType
	{
		[XmlIgnore]
		Invalid,

		CUSIP9,
		nonCUSIP,
		CommercialPaper,
	}
}
