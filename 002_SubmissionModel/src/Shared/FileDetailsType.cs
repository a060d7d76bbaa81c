namespace SubmissionModel.Shared
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class FileDetailsType {
    
    /// <summary>
    /// A null identifier leaves the attribute out. A non-null identifier is written as-is.
    /// </summary>
    private string fileIdentifierField;

    /// <summary>
    /// This is a string because XmlSerializer maps xs:integer to string. It must hold integer text
    /// such as "3".
    /// </summary>
    private string fileOrderField;

    /// <summary>
    /// The enum is always emitted, because a value type has no absent state. An unset field writes
    /// the first member's name.
    /// </summary>
    private DocumentStatusType fileStatusField;
    
    /// <summary>
    /// Every DateTime attribute in this type is always written. Unset ones go out as 0001-01-01, so
    /// callers must fill each date they mean to send.
    /// </summary>
    private System.DateTime filePostingDateField;
    
    private System.DateTime fileArchiveDateField;
    
    /// <summary>
    /// The "date" data type drops the time of day both ways. For example, 2018-01-05 23:59
    /// round-trips as 2018-01-05 00:00.
    /// </summary>
    private System.DateTime fileRemoveDateField;
    
    private System.DateTime effectiveDateField;
    
    private System.DateTime dateReceivedFromIssuerField;
    
    /// <summary>
    /// This is named like its type, FileType. Inside this class, the bare name means the property
    /// unless it is qualified.
    /// </summary>
    private FileType fileTypeField;
    
    /// <summary>
    /// This is free text carried in an attribute. The serializer escapes quotes and angle brackets,
    /// and it does not keep line breaks.
    /// </summary>
    private string fileDescriptionField;
    
    private System.DateTime fileStatusDateField;
    
    private System.DateTime documentReceivedDateField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FileIdentifier {
      get {
        string result = this.fileIdentifierField;
        return result;
      }
      set {
        this.fileIdentifierField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string FileOrder {
      get {
        string result = this.fileOrderField;
        return result;
      }
      set {
        this.fileOrderField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DocumentStatusType FileStatus {
      get {
        DocumentStatusType result = this.fileStatusField;
        return result;
      }
      set {
        this.fileStatusField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FilePostingDate {
      get {
        System.DateTime result = this.filePostingDateField;
        return result;
      }
      set {
        this.filePostingDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FileArchiveDate {
      get {
        System.DateTime result = this.fileArchiveDateField;
        return result;
      }
      set {
        this.fileArchiveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FileRemoveDate {
      get {
        System.DateTime result = this.fileRemoveDateField;
        return result;
      }
      set {
        this.fileRemoveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate {
      get {
        System.DateTime result = this.effectiveDateField;
        return result;
      }
      set {
        this.effectiveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DateReceivedFromIssuer {
      get {
        System.DateTime result = this.dateReceivedFromIssuerField;
        return result;
      }
      set {
        this.dateReceivedFromIssuerField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FileType FileType {
      get {
        FileType result = this.fileTypeField;
        return result;
      }
      set {
        this.fileTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FileDescription {
      get {
        string result = this.fileDescriptionField;
        return result;
      }
      set {
        this.fileDescriptionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FileStatusDate {
      get {
        System.DateTime result = this.fileStatusDateField;
        return result;
      }
      set {
        this.fileStatusDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DocumentReceivedDate {
      get {
        System.DateTime result = this.documentReceivedDateField;
        return result;
      }
      set {
        this.documentReceivedDateField = value;
      }
    }
  }
}
