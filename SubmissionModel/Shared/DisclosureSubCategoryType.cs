/*
 * Wraps one subcategory name, written as an XML attribute rather than a child element.
 */
namespace SubmissionModel.Shared
{
#pragma warning disable 1591

    using System.Xml.Serialization;

    [XmlType]
    public class DisclosureSubCategoryType
    {
        [XmlAttribute()]
        public DisclosureSubCategoryName Name { get; set; }
    }
#pragma warning restore 1591
}
