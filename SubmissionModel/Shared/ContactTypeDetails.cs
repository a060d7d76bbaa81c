/*
 * Enum of contact kinds for XML; an unassigned field holds zero, Invalid.
 */
namespace SubmissionModel.Shared
{
#pragma warning disable 1591

    using System.Xml.Serialization;

    [XmlType]
    public enum ContactTypeDetails
    {
        Invalid = 0,
        Issuer,
        Obligor,
        Submitter,
    }
#pragma warning restore 1591
}
