namespace SubmissionModel.PrimaryMarket
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public enum DisclosureRequirementType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    Invalid,
    
    /// <remarks/>
    Required,
    
    /// <remarks/>
    Voluntary,
  }
}
