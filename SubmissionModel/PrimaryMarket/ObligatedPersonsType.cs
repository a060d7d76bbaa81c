/*
 * Names one obligated person and its type as attributes, with its filing schedule nested as a
 * DisclosureFilingSchedule element.
 */
using System.Xml.Serialization;

namespace SubmissionModel.PrimaryMarket
{
    [XmlType("ObligatedPersonsType")]
    public class ObligatedPersonsType
    {
        [XmlElement("DisclosureFilingSchedule")]
        public DisclosureFilingScheduleType DisclosureFilingSchedule { get; set; }

        [XmlAttribute] public PersonType ObligatedPersonType { get; set; }

        [XmlAttribute] public string NameOfObligatedPersonForContinuingDisclosureFiling { get; set; }
    }
}
