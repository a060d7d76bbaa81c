/*
 * Yes/no enum for XML serialization; zero is the unset default, marked XmlIgnore.
 */
namespace SubmissionModel.PrimaryMarket
{
#pragma warning disable 1591

    using System.Xml.Serialization;

    [XmlType]
    public enum BooleanString
    {
        [XmlIgnore]
        Invalid = 0,
        Yes,
        No,
    }
#pragma warning restore 1591
}
