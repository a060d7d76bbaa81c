namespace SubmissionModel.PrimaryMarket
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public enum DocumentType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    Invalid,
    
    /// <remarks/>
    OfficialStatement,
    
    /// <remarks/>
    PreliminaryOfficialStatement,
    
    /// <remarks/>
    AdvancedRefundingDocument,
    
    /// <remarks/>
    RemarketingSupplement,
    
    /// <remarks/>
    MFSDisclosureDocument,
    
    /// <remarks/>
    MFSDisclosureDocumentSupplement,
  }
}
