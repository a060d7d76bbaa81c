/*
 * Is the root object of a short submission and is serialized as a Submission element. The status,
 * transaction timestamp and identifier are attributes, and Securities, Document and Dealer are
 * single child elements. A caller fills a ShortSecuritiesDetailsType, one ShortDocumentDetailsType
 * and a DealerDetailsType, then assigns them here before serializing. A null child is simply left
 * out.
 */
namespace SubmissionModel.ShortDocs
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(ElementName="Submission")]
  public partial class ShortSubmissionDetailsType {
    
    private SubmissionModel.Shared.SubmissionStatusType submissionStatusField;

    /// <summary>
    /// This is written as a full xs:dateTime, so the time of day is kept, unlike the date-only
    /// attributes elsewhere in the model.
    /// </summary>
    private System.DateTime submissionTransactionDateTimeField;
    
    private string submissionIdentifierField;
    
    /// <summary>
    /// These three properties carry no XML attribute, so the serializer's default applies and each
    /// one becomes a child element named after its property.
    /// </summary>
    private ShortSecuritiesDetailsType securitiesField;
    
    private ShortDocumentDetailsType documentField;
    
    private DealerDetailsType dealerField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SubmissionModel.Shared.SubmissionStatusType SubmissionStatus {
      get {
        return this.submissionStatusField;
      }
      set {
        this.submissionStatusField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime SubmissionTransactionDateTime {
      get {
        return this.submissionTransactionDateTimeField;
      }
      set {
        this.submissionTransactionDateTimeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubmissionIdentifier {
      get {
        return this.submissionIdentifierField;
      }
      set {
        this.submissionIdentifierField = value;
      }
    }
    
    /// <remarks/>
    public ShortSecuritiesDetailsType Securities {
      get {
        return this.securitiesField;
      }
      set {
        this.securitiesField = value;
      }
    }
    
    /// <remarks/>
    public ShortDocumentDetailsType Document {
      get {
        return this.documentField;
      }
      set {
        this.documentField = value;
      }
    }
    
    /// <remarks/>
    public DealerDetailsType Dealer {
      get {
        return this.dealerField;
      }
      set {
        this.dealerField = value;
      }
    }
  }
}
