/*
 * Months written as XML numbers through XmlEnum; with Invalid at 0 each value matches its text, so
 * Jan is 1 and writes "1", Dec 12 writes "12".
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
	public enum MonthType
	{
		[XmlIgnore]
		Invalid,

		[XmlEnum("1")]
		Jan,
		
		[XmlEnum("2")]
		Feb,
		
		[XmlEnum("3")]
		Mar,
		
		[XmlEnum("4")]
		Apr,
		
		[XmlEnum("5")]
		May,
		
		[XmlEnum("6")]
		Jun,
		
		[XmlEnum("7")]
		Jul,
		
		[XmlEnum("8")]
		Aug,
		
		[XmlEnum("9")]
		Sep,
		
		[XmlEnum("10")]
		Oct,
		
		[XmlEnum("11")]
		Nov,
		
		[XmlEnum("12")]
		Dec
	}
}
