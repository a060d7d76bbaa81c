/*
 * Describes when continuing disclosure filings are due, entirely as XML attributes: a schedule
 * basis, a calendar-year month and day, a fiscal year end, and an offset after that year end.
 */
using System.Xml.Serialization;
using SubmissionModel.Shared;

namespace SubmissionModel.PrimaryMarket
{
    [XmlType("DisclosureFilingScheduleType")]
    public class DisclosureFilingScheduleType
    {
        [XmlAttribute("ScheduleBasisForFiling")]
        public ScheduleTypes ScheduleBasisForFiling { get; set; }

        [XmlAttribute("CalendarYearAnnualFilingMonth")]
        public MonthType CalendarYearAnnualFilingMonth { get; set; }

        /// <summary>
        /// The value stays a string in code, while the XML schema type is declared as integer.
        /// </summary>
        [XmlAttribute("CalendarYearAnnualFilingDay", DataType = "integer")]
        public string CalendarYearAnnualFilingDay { get; set; }

        [XmlAttribute("FiscalYearEndMonth")] public MonthType FiscalYearEndMonth { get; set; }

        [XmlAttribute("FiscalYearEndDay", DataType = "integer")]
        public string FiscalYearEndDay { get; set; }

        /// <summary>
        /// Holds the count of months or days; its unit comes from the
        /// MonthOrDayAfterFiscalYearEndWhenFilingExpected attribute.
        /// </summary>
        [XmlAttribute("MonthOrDayCountAfterFiscalYearEndWhenFilingExpected", DataType = "integer")]
        public string MonthOrDayCountAfterFiscalYearEndWhenFilingExpected { get; set; }

        [XmlAttribute("MonthOrDayAfterFiscalYearEndWhenFilingExpected")]
        public MonthDayType MonthOrDayAfterFiscalYearEndWhenFilingExpected { get; set; }
    }
}
