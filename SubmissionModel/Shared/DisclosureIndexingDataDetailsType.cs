/*
 * Two XML-serializable classes describe what a continuing-disclosure filing indexes.
 * DisclosureIndexingDataDetailsType groups repeated Disclosure elements, one Securities element
 * and one ObligatedPersonsForContinuingDisclosureFiling element, and
 * ContinuingDisclosureSubmissionDetailsType carries it as DisclosureIndexingData.
 * DisclosurePeriodType records a period kind plus as-of, beginning and ending dates as attributes.
 * Nothing here checks that the beginning comes before the ending, or which dates a given period
 * kind needs.
 */
namespace SubmissionModel.Shared
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class DisclosureIndexingDataDetailsType {
    
    /// <summary>
    /// Each entry becomes its own Disclosure element, and a null array writes none.
    /// </summary>
    private DisclosureDetailsType[] disclosureField;

    private SecuritiesDetailsType securitiesField;
    
    private ObligatedPersonsForContinuingDisclosureFilingType obligatedPersonsForContinuingDisclosureFilingField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public DisclosureDetailsType[] Disclosure {
      get {
        return this.disclosureField;
      }
      set {
        this.disclosureField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public SecuritiesDetailsType Securities
    {
      get
      {
        return this.securitiesField;
      }
      set
      {
        this.securitiesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public ObligatedPersonsForContinuingDisclosureFilingType ObligatedPersonsForContinuingDisclosureFiling {
      get {
        return this.obligatedPersonsForContinuingDisclosureFilingField;
      }
      set {
        this.obligatedPersonsForContinuingDisclosureFilingField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class DisclosurePeriodType {
    
    /// <summary>
    /// A period kind that is never assigned holds the enum's zero value, because an enum field
    /// cannot be null.
    /// </summary>
    private PeriodDetailsType periodTypeField;
    
    /// <summary>
    /// All three dates are written as xs:date and keep only the day. A date left unset is
    /// DateTime.MinValue rather than null.
    /// </summary>
    private System.DateTime asOfDateField;
    
    private System.DateTime beginningDateField;

    private System.DateTime endingDateField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PeriodDetailsType PeriodType
    {
      get
      {
        return this.periodTypeField;
      }
      set
      {
        this.periodTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime AsOfDate
    {
      get
      {
        return this.asOfDateField;
      }
      set
      {
        this.asOfDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BeginningDate {
      get {
        return this.beginningDateField;
      }
      set {
        this.beginningDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EndingDate {
      get {
        return this.endingDateField;
      }
      set {
        this.endingDateField = value;
      }
    }


  }
}
