using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Name suffix, with the same attribute layout as TitlePrefix_Type: JHANull and Rstr as
    /// attributes, Value as the element text, and no SrchType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NameSuffix_Type : System.ComponentModel.INotifyPropertyChanged {

      private string jHANullField;

      private string rstrField;

      private string valueField;

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string JHANull {
        get {
          return this.jHANullField;
        }
        set {
          this.jHANullField = value;
        }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Rstr {
        get {
          return this.rstrField;
        }
        set {
          this.rstrField = value;
        }
      }

      /// <summary>
      /// A null Value writes no text; set attributes are still written.
      /// </summary>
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

      /// <summary>
      /// The handler is read into a local once so the check and the call use the same delegate.
      /// </summary>
      protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
          propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
      }
    }
}
