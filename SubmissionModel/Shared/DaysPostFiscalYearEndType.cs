/*
 * Maps day counts to XML text: Item120 reads and writes as "120" and Item150 as "150", while
 * Invalid keeps its own name.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
    [XmlType]
    public enum DaysPostFiscalYearEndType
    {
        Invalid = 0,

        [XmlEnum("120")]
        Item120,
        
        [XmlEnum("150")]
        Item150
    }
}
