/*
 * Defines six sealed data types that are marked for XML serialization in one shared namespace,
 * each implementing INotifyPropertyChanged through a public event and a protected
 * RaisePropertyChanged hook. Five are simple-content wrappers: two string XML attributes, JHANull
 * and Rstr, plus one text value, which is a string in three of them and a decimal in two.
 * ProtAcctRec_CType is the exception: it is a record of three typed child elements in a fixed
 * order, followed by a catch-all array for further elements. Each public property has a matching
 * private backing field.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCCycleAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for JHANull; each simple-content type below keeps one private field per
        /// serialized property in this same order.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Text content of the element; as a string it takes any characters without numeric
        /// parsing.
        /// </summary>
        private string valueField;


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText places this value in the element body rather than in an attribute, so the
            // element carries two attributes plus one text node.
            set {
            }
        }
        
        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged; subscribers receive the sender and a
        /// PropertyChangedEventArgs naming the changed property.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected in a sealed class, so it can be reached only from inside this type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclHldXferCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same shape as LOCCycleAcctType_Type: two string attribute fields and a string text
        /// field.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProtAcctRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Fields for the three typed child elements and the extra-element array, declared in their
        /// serialization order.
        /// </summary>
        private ProtAcctId_Type protAcctIdField;
        
        private ProtAcctType_Type protAcctTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProtAcctId_Type ProtAcctId {
            // Order values 0 to 2 fix the element sequence as ProtAcctId, ProtAcctType, then
            // Ver_1; once one member uses Order, XmlSerializer requires Order on every serialized
            // element member of the type.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ProtAcctType_Type ProtAcctType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            // XmlAnyElement with Order=3 collects child elements in this namespace that match no
            // named member, placed after the three fixed elements.
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclCustLOC_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same string-valued layout as the other simple-content wrappers.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighAmtYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unlike the string wrappers, the text value is a decimal and defaults to 0m until it is
        /// set.
        /// </summary>
        private decimal valueField;


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // XmlSerializer reads and writes this text in XML Schema decimal form, independent of
            // culture, so for example 1500.25 always uses a period as the separator.
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighAmtPrevYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Same decimal layout as LOCHighAmtYTD_Type.
        /// </summary>
        private decimal valueField;


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
        
        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged, like the event on every other type in this
        /// namespace.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected hook for raising PropertyChanged; since the class is sealed, no subclass can
        /// call or extend it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
