/*
 * Wraps the file list of one continuing-disclosure document, so that each FileDetailsType entry is
 * written as a repeated File child element inside an UnderlyingFiles element.
 */
namespace SubmissionModel.ContinuingDisclosure
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class UnderlyingFilesType {
    
    private SubmissionModel.Shared.FileDetailsType[] fileField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public SubmissionModel.Shared.FileDetailsType[] File
    {
      get
      {
        return this.fileField;
      }
      set
      {
        this.fileField = value;
      }
    }
  }
}
