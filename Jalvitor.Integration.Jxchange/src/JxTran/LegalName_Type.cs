using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Legal name element of x_PersonName_CType, with JHANull and Rstr as attributes and Value as the
    /// element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LegalName_Type : System.ComponentModel.INotifyPropertyChanged {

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
      /// Null writes no text, leaving at most the attributes on the element.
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
      /// The local copy keeps the null check and the invocation on one delegate snapshot.
      /// </summary>
      protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
          propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
      }
    }
}
