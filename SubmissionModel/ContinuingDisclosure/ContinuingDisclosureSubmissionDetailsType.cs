/*
 * Is the root object of a continuing-disclosure submission and is serialized as a
 * ContinuingDisclosureSubmission element. The indexing data, contact entries and document entries
 * are nested as child elements, and the identifier, status and transaction timestamp are written
 * as attributes. To build one, fill DisclosureIndexingData with a
 * DisclosureIndexingDataDetailsType and add an array of CDDocumentDetailsType. Each document
 * reaches its FileDetailsType entries through UnderlyingFilesType. Every member is a plain
 * field-backed property with no validation.
 */
namespace SubmissionModel.ContinuingDisclosure
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(ElementName="ContinuingDisclosureSubmission")]
  public partial class ContinuingDisclosureSubmissionDetailsType {
    
    private SubmissionModel.Shared.DisclosureIndexingDataDetailsType disclosureIndexingDataField;

    /// <summary>
    /// The contact and document arrays are written as repeated ContactInformation and Document
    /// elements directly under the root, not inside a wrapper element.
    /// </summary>
    private SubmissionModel.Shared.ContactInformationType[] contactInformationField;

    private CDDocumentDetailsType[] documentField;

    private string submissionIdentifierField;
    
    private SubmissionModel.Shared.SubmissionStatusType submissionStatusField;
    
    /// <summary>
    /// Unlike the document dates, this attribute has no date DataType, so it is written as a full
    /// xs:dateTime and keeps the time of day.
    /// </summary>
    private System.DateTime submissionTransactionDateTimeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public SubmissionModel.Shared.DisclosureIndexingDataDetailsType DisclosureIndexingData
    {
      get
      {
        return this.disclosureIndexingDataField;
      }
      set
      {
        this.disclosureIndexingDataField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public SubmissionModel.Shared.ContactInformationType[] ContactInformation {
      get {
        return this.contactInformationField;
      }
      set {
        this.contactInformationField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public CDDocumentDetailsType[] Document {
      get {
        return this.documentField;
      }
      set {
        this.documentField = value;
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SubmissionModel.Shared.SubmissionStatusType SubmissionStatus
    {
      get
      {
        return this.submissionStatusField;
      }
      set
      {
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
  }
}
