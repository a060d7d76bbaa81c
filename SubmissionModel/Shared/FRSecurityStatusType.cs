/*
 * Security statuses with Invalid last, so Published, value zero, is the unset default.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
    public enum FRSecurityStatusType
    {
        Published,
        PublishWithdrawn,

        Invalid,
    }
}
