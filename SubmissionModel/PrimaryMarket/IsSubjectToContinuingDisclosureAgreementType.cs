namespace SubmissionModel.PrimaryMarket
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public enum IsSubjectToContinuingDisclosureAgreementType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    Invalid,
    
    /// <remarks/>
    Yes,
    
    /// <remarks/>
    No,
  }
}
