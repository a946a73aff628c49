using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Person name made of title, suffix, legal name and salutation name. The Order values fix the
    /// element sequence on the wire, and XmlSerializer requires every element member to carry an
    /// Order once any one does.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_PersonName_CType : System.ComponentModel.INotifyPropertyChanged {

      private TitlePrefix_Type titlePrefixField;

      private NameSuffix_Type nameSuffixField;

      private LegalName_Type legalNameField;

      private SalName_Type salNameField;

      private Ver_1_CType ver_1Field;

      private System.Xml.XmlElement[] anyField;

      /// <summary>
      /// With IsNullable=true, a null member is written as an element marked xsi:nil instead of being
      /// left out.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
      public TitlePrefix_Type TitlePrefix {
        get {
          return this.titlePrefixField;
        }
        set {
          this.titlePrefixField = value;
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
      public NameSuffix_Type NameSuffix {
        get {
          return this.nameSuffixField;
        }
        set {
          this.nameSuffixField = value;
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
      public LegalName_Type LegalName {
        get {
          return this.legalNameField;
        }
        set {
          this.legalNameField = value;
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
      public SalName_Type SalName {
        get {
          return this.salNameField;
        }
        set {
          this.salNameField = value;
        }
      }

      /// <summary>
      /// Ver_1 has no IsNullable, so a null value leaves the element out rather than marking it nil.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute(Order=4)]
      public Ver_1_CType Ver_1 {
        get {
          return this.ver_1Field;
        }
        set {
          this.ver_1Field = value;
        }
      }

      /// <summary>
      /// Order 5 puts these last. The member holds unknown elements from the same namespace, so newer
      /// schema additions survive a read and write round trip instead of failing.
      /// </summary>
      [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
      public System.Xml.XmlElement[] Any {
        get {
          return this.anyField;
        }
        set {
          this.anyField = value;
        }
      }

      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// The handler is copied to a local so the call cannot hit a null left by a concurrent
      /// unsubscribe.
      /// </summary>
      protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
          propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
      }
    }
}
