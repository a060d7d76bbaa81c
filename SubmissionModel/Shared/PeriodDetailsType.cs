/*
 * Period kinds written by name; Invalid, value 0, serializes as its own name.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
    [XmlType]
    public enum PeriodDetailsType
    {
        Invalid,

        YearEnded,
        QuarterEnded,
        MonthBeginning,
        OtherPeriodBeginning,
    }
}
