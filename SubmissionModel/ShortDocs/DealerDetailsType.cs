/*
 * Carries the AgentMSRBID and DealerMSRBID values of a short submission as two string attributes
 * on the Dealer element of ShortSubmissionDetailsType. A null value is left out of the XML, and
 * neither value is checked.
 */
namespace SubmissionModel.ShortDocs
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class DealerDetailsType {
    
    private string agentMSRBIDField;
    
    private string dealerMSRBIDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgentMSRBID {
      get {
        return this.agentMSRBIDField;
      }
      set {
        this.agentMSRBIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DealerMSRBID {
      get {
        return this.dealerMSRBIDField;
      }
      set {
        this.dealerMSRBIDField = value;
      }
    }
  }
}
