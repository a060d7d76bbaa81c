namespace SubmissionModel.ShortDocs
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class ShortDocumentDetailsType {
    
    /// <summary>
    /// XmlArrayItem puts a wrapping UnderlyingFiles element around File children. With
    /// IsNullable=false, a null entry is not written as xsi:nil.
    /// </summary>
    private SubmissionModel.Shared.FileDetailsType[] underlyingFilesField;

    /// <summary>
    /// ShortDocumentType belongs to this namespace. It is a different type from
    /// PrimaryMarket.DocumentType.
    /// </summary>
    private ShortDocumentType documentTypeField;

    /// <summary>
    /// Both flags are enums written as attributes every time. An unset flag writes the first
    /// member's name.
    /// </summary>
    private TransitionPeriodFlagType transitionPeriodFlagField;
    
    private DocumentRequiredToBeSubmittedIsNotAvailableFlagType documentRequiredToBeSubmittedIsNotAvailableFlagField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
    public SubmissionModel.Shared.FileDetailsType[] UnderlyingFiles {
      get {
        SubmissionModel.Shared.FileDetailsType[] result = this.underlyingFilesField;
        return result;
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
        ShortDocumentType result = this.documentTypeField;
        return result;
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
        TransitionPeriodFlagType result = this.transitionPeriodFlagField;
        return result;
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
        DocumentRequiredToBeSubmittedIsNotAvailableFlagType result = this.documentRequiredToBeSubmittedIsNotAvailableFlagField;
        return result;
      }
      set {
        this.documentRequiredToBeSubmittedIsNotAvailableFlagField = value;
      }
    }
  }
}
