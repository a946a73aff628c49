/*
 * Wraps a single string as the text content of its XML element, with no attributes;
 * TaxPlnBenfAddResponse and TaxPlnBenfModRequest both carry it as their BenfKey member.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
  using System.Xml.Serialization;

  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class BenfKey_Type : System.ComponentModel.INotifyPropertyChanged {
    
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
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
      // The event is read into a local once, so the null check and the call see the same handler
      // list.
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
