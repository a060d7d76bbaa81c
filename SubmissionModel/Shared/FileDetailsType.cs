/*
 * Describes one submitted file for XmlSerializer, writing every value as an attribute of the
 * file's element. These values are the file's identifier, order, status, type and description,
 * plus a set of lifecycle dates. The same class is used by both submission shapes:
 * continuing-disclosure documents reach it through UnderlyingFilesType, and short submissions
 * reach it through ShortDocumentDetailsType.UnderlyingFiles. The properties simply store what they
 * are given, so relating a status to its dates, or comparing order values, is up to the calling
 * code.
 */
namespace SubmissionModel.Shared
{
  using System;
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class FileDetailsType {
    
    private string fileIdentifierField;

    /// <summary>
    /// FileOrder is declared as xs:integer but stored as a string, so sorting files by it needs
    /// parsing first. As text, "10" sorts before "2".
    /// </summary>
    private string fileOrderField;

    /// <summary>
    /// FileStatus and FileType are the only enums here, and each holds its zero value until it is
    /// set.
    /// </summary>
    private DocumentStatusType fileStatusField;
    
    /// <summary>
    /// Every DateTime here is marked xs:date. A value holding 2:30 PM on some day is serialized as
    /// just that day, and reading it back gives midnight.
    /// </summary>
    private System.DateTime filePostingDateField;
    
    private System.DateTime fileArchiveDateField;
    
    private System.DateTime fileRemoveDateField;
    
    private System.DateTime effectiveDateField;
    
    private System.DateTime dateReceivedFromIssuerField;
    
    private FileType fileTypeField;
    
    /// <summary>
    /// A null description is left out of the element, because the serializer skips null string
    /// attributes.
    /// </summary>
    private string fileDescriptionField;
    
    /// <summary>
    /// FileStatusDate and DocumentReceivedDate follow the same xs:date rule, and they stay
    /// DateTime.MinValue when unset.
    /// </summary>
    private System.DateTime fileStatusDateField;
    
    private System.DateTime documentReceivedDateField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FileIdentifier {
      get {
        return this.fileIdentifierField;
      }
      set {
        this.fileIdentifierField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string FileOrder {
      get {
        return this.fileOrderField;
      }
      set {
        this.fileOrderField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DocumentStatusType FileStatus {
      get {
        return this.fileStatusField;
      }
      set {
        this.fileStatusField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FilePostingDate {
      get {
        return this.filePostingDateField;
      }
      set {
        this.filePostingDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FileArchiveDate {
      get {
        return this.fileArchiveDateField;
      }
      set {
        this.fileArchiveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FileRemoveDate {
      get {
        return this.fileRemoveDateField;
      }
      set {
        this.fileRemoveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate {
      get {
        return this.effectiveDateField;
      }
      set {
        this.effectiveDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DateReceivedFromIssuer {
      get {
        return this.dateReceivedFromIssuerField;
      }
      set {
        this.dateReceivedFromIssuerField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FileType FileType {
      get {
        return this.fileTypeField;
      }
      set {
        this.fileTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FileDescription {
      get {
        return this.fileDescriptionField;
      }
      set {
        this.fileDescriptionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FileStatusDate {
      get {
        return this.fileStatusDateField;
      }
      set {
        this.fileStatusDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DocumentReceivedDate {
      get {
        return this.documentReceivedDateField;
      }
      set {
        this.documentReceivedDateField = value;
      }
    }
  }
}
