/*
 * Holds a date and a time as separate strings, written as child elements with Date before Time.
 */
using System.Xml.Serialization;

namespace SubmissionModel.PrimaryMarket
{
    [XmlType]
    public class BasicDateTime
    {
        [XmlElement(Order = 0)] public string Date { get; set; }

        [XmlElement(Order = 1)] public string Time { get; set; }
    }
}
