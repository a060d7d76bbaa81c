/*
 * Holds one continuing-disclosure document for XmlSerializer. Its files are carried in repeated
 * UnderlyingFiles child elements, and the identifier, status and three dates are written as
 * attributes on the document element. ContinuingDisclosureSubmissionDetailsType holds an array of
 * these as its Document elements. The properties only store and return their fields with no
 * checks, so any rule about which dates or statuses go together is left to callers.
 */
namespace SubmissionModel.ContinuingDisclosure
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class CDDocumentDetailsType {
    
    /// <summary>
    /// Each array entry becomes its own sibling UnderlyingFiles element, with no wrapper around
    /// them. The getter returns this same array, so changing its entries changes the object.
    /// </summary>
    private UnderlyingFilesType[] underlyingFilesField;

    private string documentIdentifierField;
    
    private SubmissionModel.Shared.DocumentStatusType documentStatusField;
    
    /// <summary>
    /// The posting, archive and remove dates are serialized as xs:date, so only the day is kept. An
    /// unset date is DateTime.MinValue, not null.
    /// </summary>
    private System.DateTime documentPostingDateField;
    
    private System.DateTime documentArchiveDateField;
    
    private System.DateTime documentRemoveDateField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public UnderlyingFilesType[] UnderlyingFiles
    {
      get
      {
        return this.underlyingFilesField;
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
        return this.documentIdentifierField;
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
        return this.documentStatusField;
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
        return this.documentPostingDateField;
      }
      set {
        this.documentPostingDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DocumentArchiveDate {
      get {
        return this.documentArchiveDateField;
      }
      set {
        this.documentArchiveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DocumentRemoveDate {
      get {
        return this.documentRemoveDateField;
      }
      set {
        this.documentRemoveDateField = value;
      }
    }
  }
}
