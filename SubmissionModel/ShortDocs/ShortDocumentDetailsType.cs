/*
 * Describes the single document of a short submission. Its files are serialized inside one
 * UnderlyingFiles wrapper element as File children, and the document type and two flag values are
 * written as attributes. ShortSubmissionDetailsType holds one of these as its Document element.
 */
namespace SubmissionModel.ShortDocs
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class ShortDocumentDetailsType {
    
    /// <summary>
    /// CDDocumentDetailsType repeats UnderlyingFiles elements that each wrap their own files, but
    /// here a single wrapper holds every file directly. Because IsNullable=false, null entries get
    /// no nil placeholder.
    /// </summary>
    private SubmissionModel.Shared.FileDetailsType[] underlyingFilesField;

    private ShortDocumentType documentTypeField;

    /// <summary>
    /// Both flag enums hold their zero value until set.
    /// </summary>
    private TransitionPeriodFlagType transitionPeriodFlagField;
    
    private DocumentRequiredToBeSubmittedIsNotAvailableFlagType documentRequiredToBeSubmittedIsNotAvailableFlagField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
    public SubmissionModel.Shared.FileDetailsType[] UnderlyingFiles {
      get {
        return this.underlyingFilesField;
      }
      set {
        this.underlyingFilesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ShortDocumentType DocumentType
    {
      get {
        return this.documentTypeField;
      }
      set {
        this.documentTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransitionPeriodFlagType TransitionPeriodFlag
    {
      get
      {
        return this.transitionPeriodFlagField;
      }
      set
      {
        this.transitionPeriodFlagField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DocumentRequiredToBeSubmittedIsNotAvailableFlagType DocumentRequiredToBeSubmittedIsNotAvailableFlag {
      get {
        return this.documentRequiredToBeSubmittedIsNotAvailableFlagField;
      }
      set {
        this.documentRequiredToBeSubmittedIsNotAvailableFlagField = value;
      }
    }
  }
}
