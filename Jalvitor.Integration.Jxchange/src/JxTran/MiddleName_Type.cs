using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Middle name part with the same layout as the first and last name types: attributes JHANull,
    /// SrchType and Rstr, and Value as element text, in the TPG/2008 namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MiddleName_Type : System.ComponentModel.INotifyPropertyChanged {

      private string jHANullField;

      private string srchTypeField;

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
      public string SrchType {
        get {
          return this.srchTypeField;
        }
        set {
          this.srchTypeField = value;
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
      /// Value is the element text; null writes no text, though the attributes are still emitted.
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
      /// The handler is copied to a local before the null check, so an unsubscribe on another thread
      /// cannot null it before the call.
      /// </summary>
      protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
          propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
      }
    }
}
