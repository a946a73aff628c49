/*
 * Defines fourteen XML mapping types for address parts, each in the TPG 2008 namespace given in
 * its XmlType attribute. Every type is a sealed class standing for one XML element, with JHANull
 * and Rstr mapped as attributes and Value mapped as the element's text. PostalCode_Type adds one
 * more attribute, SrchType. The types neither reference nor call one another and share no state,
 * so a containing type picks which one backs each of its elements. Each type also declares a
 * PropertyChanged event for INotifyPropertyChanged and a protected RaisePropertyChanged helper.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System.Xml.Serialization;

    /// <summary>
    /// StreetAddr1_Type describes one element with two optional string attributes and text content;
    /// Serializable concerns runtime serialization and works apart from the XmlSerializer mapping
    /// that the attributes below set up.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr1_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// There are three private string fields, one for each of the JHANull, Rstr and Value
        /// properties declared below.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute with no name argument takes the property name, so this member maps to a
        /// JHANull attribute on the element rather than to a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Rstr is mapped the same way, as an attribute named after the property; XML gives
        /// attributes no order, so its place after JHANull does not affect how the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText maps Value to the element's character content; XmlSerializer accepts only one
        /// XmlText member per type, so any other data carried on this element has to be an
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        /// <summary>
        /// C# lets only code inside the declaring class invoke a field-like event, so outside code
        /// can subscribe to PropertyChanged but cannot raise it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A protected member of a sealed class cannot be reached through any derived type, so this
        /// helper can be called only from inside StreetAddr1_Type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// StreetAddr2_Type has the same three members and the same XML mapping as StreetAddr1_Type,
    /// but the two are distinct CLR types, so a value of one cannot be assigned where the other is
    /// expected.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr2_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute without a Namespace argument leaves JHANull unqualified, so the attribute
        /// sits outside the TPG namespace that the element itself uses.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Because Value is the text node, an element with attributes but no content maps to this
        /// type with nothing supplied for Value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// City_Type repeats the attribute-plus-text shape; it differs from the street types only in
    /// its CLR type, which a containing type uses to tell its elements apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class City_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Value is written as the City element's inner text, for example the text between the
        /// element's opening and closing tags.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// StateProv_Type uses the same JHANull, Rstr and Value mapping as the types above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateProv_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// StateCode_Type matches StateProv_Type member for member; keeping them separate lets a
    /// containing type declare both elements, each bound to its own type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// PostalCode_Type is the only type in this file with a third attribute, SrchType, next to
    /// JHANull and Rstr; its text is still the single Value member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostalCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// srchTypeField is the field for the SrchType attribute, the member this type has beyond
        /// the common three.
        /// </summary>
        private string srchTypeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// SrchType maps to an unqualified attribute named SrchType, like the other two attributes
        /// on this element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            set {
            }
        }
        
        /// <summary>
        /// As in the other types, only this member maps to the element's text; all three strings
        /// above are attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// DlvryPt_Type has the common three-member shape with no search attribute, unlike
    /// PostalCode_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlvryPt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// County_Type uses the same attribute and text mapping as City_Type and StateProv_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class County_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Cntry_Type and CntryType_Type below have the same members but are separate types, so each
    /// can map to its own element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Cntry_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// CntryType_Type keeps the same JHANull, Rstr and Value mapping as Cntry_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CntryType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// BusAddr_Type maps its whole value as a single text node, not as separate street, city and
    /// postal parts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BusAddr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// FornAddr_Type has the same single-text-node shape as BusAddr_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornAddr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// InvAddr_Type shares that shape as well.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvAddr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// StreetAddr3_Type completes the numbered street types with the same mapping as
    /// StreetAddr1_Type and StreetAddr2_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr3_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// As in every type in this file, this protected helper is reachable only inside its own
        /// sealed class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
