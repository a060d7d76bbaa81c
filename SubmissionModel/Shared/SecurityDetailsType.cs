/*
 * Describes a single security for XmlSerializer, entirely as attributes: its CUSIP9 and CUSIP6
 * values, issuer name and state, issue description, dated date and status. SecuritiesDetailsType
 * holds lists of it in continuing-disclosure filings, and ShortSecuritiesDetailsType holds them in
 * short submissions.
 */
namespace SubmissionModel.Shared
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class SecurityDetailsType {
    
    /// <summary>
    /// Both CUSIP values are plain strings with no length or check-digit validation, and nothing
    /// here checks that CUSIP6 agrees with CUSIP9.
    /// </summary>
    private string cusip9Field;
    
    private string cusip6Field;
    
    private string issuerNameField;
    
    private string issueDescriptionField;
    
    private string issuerStateField;
    
    /// <summary>
    /// This is serialized as xs:date, so only the day is kept, and it is DateTime.MinValue when
    /// unset.
    /// </summary>
    private System.DateTime issueDatedDateField;
    
    /// <summary>
    /// The status enum holds its zero value until assigned.
    /// </summary>
    private FRSecurityStatusType securityStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CUSIP9 {
      get {
        return this.cusip9Field;
      }
      set {
        this.cusip9Field = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CUSIP6 {
      get {
        return this.cusip6Field;
      }
      set {
        this.cusip6Field = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssuerName
    {
      get {
        return this.issuerNameField;
      }
      set {
        this.issuerNameField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssueDescription {
      get {
        return this.issueDescriptionField;
      }
      set {
        this.issueDescriptionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssuerState {
      get {
        return this.issuerStateField;
      }
      set {
        this.issuerStateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime IssueDatedDate {
      get {
        return this.issueDatedDateField;
      }
      set {
        this.issueDatedDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FRSecurityStatusType SecurityStatus {
      get {
        return this.securityStatusField;
      }
      set {
        this.securityStatusField = value;
      }
    }
  }
}
