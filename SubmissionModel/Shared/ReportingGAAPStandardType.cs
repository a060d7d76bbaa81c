/*
 * FASB or GASB standard written by name; Invalid is the zero default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
	public enum ReportingGAAPStandardType
	{
		Invalid,

		FASB,
		GASB
	}
}
