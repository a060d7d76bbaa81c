/*
 * Holds the obligated-person details of a continuing-disclosure filing as attributes of a single
 * XML element under DisclosureIndexingDataDetailsType. These cover the person's kind and name, a
 * reporting schedule, an organization URL and a GAAP reporting standard. Most coded values are
 * paired with a free-text AdditionalInformation string stored beside them. The properties store
 * values without checks, so nothing here ties the fiscal-year-end day to its month or checks the
 * URL.
 */
namespace SubmissionModel.Shared
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class ObligatedPersonsForContinuingDisclosureFilingType {
    
    /// <summary>
    /// The enum-typed values here hold their zero value until assigned, because enums cannot be
    /// null.
    /// </summary>
    private ObligatedPersonDetailsType obligatedPersonTypeField;
    
    private string nameOfObligatedPersonForContinuingDisclosureFilingField;
    
    /// <summary>
    /// The reporting schedule is spread over three values, the days after fiscal year end, the
    /// fiscal-year-end month and the fiscal-year-end day, plus a free-text note. These values have
    /// to be read together.
    /// </summary>
    private DaysPostFiscalYearEndType reportingScheduleDaysPostFiscalYearEndField;
    
    private MonthType reportingScheduleFiscalYearEndMonthField;
    
    /// <summary>
    /// This is marked xs:integer but stored as a string. A day such as 31 arrives as text and is
    /// not checked against the month, so using it as a number requires parsing.
    /// </summary>
    private string reportingScheduleFiscalYearEndDayField;
    
    private string reportingScheduleAdditionalInformationField;
    
    /// <summary>
    /// The URL is kept as plain text with no format check.
    /// </summary>
    private string organizationURLField;
    
    private string organizationURLAdditionalInformationField;
    
    /// <summary>
    /// As with the other AdditionalInformation strings, the GAAP note is optional, and a null value
    /// is simply not written.
    /// </summary>
    private ReportingGAAPStandardType reportingGAAPStandardField;
    
    private string reportingGAAPStandardAdditionalInformationField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ObligatedPersonDetailsType ObligatedPersonType
    {
      get
      {
        return this.obligatedPersonTypeField;
      }
      set
      {
        this.obligatedPersonTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameOfObligatedPersonForContinuingDisclosureFiling
    {
      get {
        return this.nameOfObligatedPersonForContinuingDisclosureFilingField;
      }
      set {
        this.nameOfObligatedPersonForContinuingDisclosureFilingField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DaysPostFiscalYearEndType ReportingScheduleDaysPostFiscalYearEnd
    {
      get
      {
        return this.reportingScheduleDaysPostFiscalYearEndField;
      }
      set
      {
        this.reportingScheduleDaysPostFiscalYearEndField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MonthType ReportingScheduleFiscalYearEndMonth
    {
      get
      {
        return this.reportingScheduleFiscalYearEndMonthField;
      }
      set
      {
        this.reportingScheduleFiscalYearEndMonthField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string ReportingScheduleFiscalYearEndDay
    {
      get {
        return this.reportingScheduleFiscalYearEndDayField;
      }
      set {
        this.reportingScheduleFiscalYearEndDayField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReportingScheduleAdditionalInformation {
      get {
        return this.reportingScheduleAdditionalInformationField;
      }
      set {
        this.reportingScheduleAdditionalInformationField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OrganizationURL
    {
      get
      {
        return this.organizationURLField;
      }
      set
      {
        this.organizationURLField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OrganizationURLAdditionalInformation
    {
      get {
        return this.organizationURLAdditionalInformationField;
      }
      set {
        this.organizationURLAdditionalInformationField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ReportingGAAPStandardType ReportingGAAPStandard
    {
      get
      {
        return this.reportingGAAPStandardField;
      }
      set
      {
        this.reportingGAAPStandardField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReportingGAAPStandardAdditionalInformation {
      get {
        return this.reportingGAAPStandardAdditionalInformationField;
      }
      set {
        this.reportingGAAPStandardAdditionalInformationField = value;
      }
    }
  }
}
