/*
 * Disclosure kinds written by name; Invalid has no XmlIgnore, so it serializes as the text
 * Invalid.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
    [XmlType]
    public enum DisclosureTypes
    {
        Invalid,

        FinancialOperatingDataDisclosure,
        EventBasedDisclosure,
        DisclosureWithoutIndexingInformationPreJuly09Undertaking,
        AssetBackedSecuritiesDisclosure,
    }
}
