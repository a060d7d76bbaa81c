namespace SubmissionModel.ContinuingDisclosure
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public enum ContactTypeDetails {
    
    /// <remarks/>
    Invalid,
    
    /// <remarks/>
    Issuer,
    
    /// <remarks/>
    Obligor,
    
    /// <remarks/>
    Submitter,
  }
}
