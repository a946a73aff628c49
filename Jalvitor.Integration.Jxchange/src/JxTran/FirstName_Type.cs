using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Name part used in searches, serialized by XmlSerializer in the jXchange TPG/2008 namespace.
    /// JHANull, SrchType and Rstr become XML attributes and Value becomes the element text, so it
    /// serializes as one element holding attributes and text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstName_Type : System.ComponentModel.INotifyPropertyChanged {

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
      /// The string is written as element text; a null Value writes no text, though any set
      /// attributes are still written.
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
      /// The handler is copied to a local first so a subscriber removed between the null check and
      /// the call cannot cause a null invocation.
      /// </summary>
      protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
          propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
      }
    }
}
