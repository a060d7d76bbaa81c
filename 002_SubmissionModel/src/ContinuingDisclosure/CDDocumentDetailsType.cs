namespace SubmissionModel.ContinuingDisclosure
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class CDDocumentDetailsType {
    
    /// <summary>
    /// Each item becomes a separate UnderlyingFiles element, and each of those holds its own File
    /// list. That gives two levels of nesting per document.
    /// </summary>
    private UnderlyingFilesType[] underlyingFilesField;

    /// <summary>
    /// A null identifier is left out of the output. Nothing here makes it unique across documents.
    /// </summary>
    private string documentIdentifierField;
    
    /// <summary>
    /// This comes from the Shared namespace, so continuing-disclosure and short submissions share
    /// the same status values.
    /// </summary>
    private SubmissionModel.Shared.DocumentStatusType documentStatusField;
    
    /// <summary>
    /// Posting, archive and remove dates are always written. Unset ones appear as 0001-01-01.
    /// </summary>
    private System.DateTime documentPostingDateField;
    
    /// <summary>
    /// These are "date" attributes, so any time portion is dropped. No ordering among the three
    /// dates is enforced.
    /// </summary>
    private System.DateTime documentArchiveDateField;
    
    private System.DateTime documentRemoveDateField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public UnderlyingFilesType[] UnderlyingFiles
    {
      get
      {
        UnderlyingFilesType[] result = this.underlyingFilesField;
        return result;
      }
      set
      {
        this.underlyingFilesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocumentIdentifier {
      get {
        string result = this.documentIdentifierField;
        return result;
      }
      set {
        this.documentIdentifierField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SubmissionModel.Shared.DocumentStatusType DocumentStatus
    {
      get
      {
        SubmissionModel.Shared.DocumentStatusType result = this.documentStatusField;
        return result;
      }
      set
      {
        this.documentStatusField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DocumentPostingDate {
      get {
        System.DateTime result = this.documentPostingDateField;
        return result;
      }
      set {
        this.documentPostingDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DocumentArchiveDate {
      get {
        System.DateTime result = this.documentArchiveDateField;
        return result;
      }
      set {
        this.documentArchiveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DocumentRemoveDate {
      get {
        System.DateTime result = this.documentRemoveDateField;
        return result;
      }
      set {
        this.documentRemoveDateField = value;
      }
    }
  }
}
