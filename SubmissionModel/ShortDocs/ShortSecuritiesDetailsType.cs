/*
 * Groups the securities of a short submission. Each SecurityDetailsType entry becomes a repeated
 * Security element, and a single InstrumentType attribute on the enclosing Securities element
 * covers the whole list. The same per-security class is used by the continuing-disclosure
 * SecuritiesDetailsType.
 */
namespace SubmissionModel.ShortDocs
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class ShortSecuritiesDetailsType {
    
    private SubmissionModel.Shared.SecurityDetailsType[] securityField;

    private InstrumentType instrumentTypeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Security")]
    public SubmissionModel.Shared.SecurityDetailsType[] Security
    {
      get
      {
        return this.securityField;
      }
      set
      {
        this.securityField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public InstrumentType InstrumentType
    {
      get
      {
        return this.instrumentTypeField;
      }
      set
      {
        this.instrumentTypeField = value;
      }
    }
  }
}
