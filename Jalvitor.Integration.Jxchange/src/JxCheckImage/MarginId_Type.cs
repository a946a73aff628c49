/*
 * Holds a MarginId string as the text of its element, with no JHANull or Rstr attributes. A null
 * Value leaves the element empty.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class MarginId_Type {
    
    private string valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
}
