/*
 * Security kinds written by name; CommercialPaper is 2 here but 3 in PrimaryMarket SecurityType.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
	public enum SecurityTypes
	{
		[XmlIgnore]
		Invalid,

		CUSIP9,
		CommercialPaper,
		nonCUSIP,
        MunicipalFundSecurity
	}
}
