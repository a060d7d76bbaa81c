/*
 * Groups the securities of a disclosure filing. Each SecurityDetailsType entry is written as a
 * repeated Security child element with no wrapper. One SecurityTypes value is written as an
 * attribute on the enclosing element and is shared by the whole group.
 */
namespace SubmissionModel.Shared
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute()]
  public partial class SecuritiesDetailsType {
    
    private SecurityDetailsType[] securityField;

    private SecurityTypes securityTypeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public SecurityDetailsType[] Security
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
    public SecurityTypes SecurityType
    {
      get
      {
        return this.securityTypeField;
      }
      set
      {
        this.securityTypeField = value;
      }
    }
  }
}
