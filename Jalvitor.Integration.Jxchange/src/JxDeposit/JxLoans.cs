/*
 * Declares XML-serializable data types that all share the XML namespace named in their XmlType
 * attributes. All but one of the types have the same shape: two string properties, JHANull and
 * Rstr, written as XML attributes, and a Value property written as the element's text, typed as
 * string, decimal, int or date. LnGuarInfoRec_CType is the composite type. It nests
 * LnGuarText_Type and LnGuarId_Type as child elements beside a person name, a Ver_1 element and a
 * catch-all for extra elements, in a fixed order. Every type implements INotifyPropertyChanged
 * through a PropertyChanged event and a protected RaisePropertyChanged helper.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    /// <summary>
    /// Serializable allows runtime serialization of the instance fields. Because the class is
    /// sealed, no subclass can add members to its serialized shape.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null string here is left out of the output by XmlSerializer, rather than written as an
        /// empty attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so this field is never null; until it is assigned it holds
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// No name is given to XmlAttribute, so the attribute name is taken from the property name
        /// as written, JHANull.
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
        /// DataType date makes XmlSerializer write the text in xs:date form, year-month-day with
        /// the time of day dropped, and read that text back with the time at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }

        /// <summary>
        /// Required by INotifyPropertyChanged; listeners subscribe here and receive the changed
        /// property's name through PropertyChangedEventArgs.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected in a sealed class, so in practice only members of this type can call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Member for member, this type matches PrePmtPenStartDt_Type. XmlSerializer still treats the
    /// two as distinct types, so an instance of one can't be assigned where the other is declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A date-only value: any time of day set here doesn't reach the XML, because Value is
        /// serialized as xs:date.
        /// </summary>
        private System.DateTime valueField;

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
        /// The same xs:date mapping as in PrePmtPenStartDt_Type: only year, month and day go into
        /// the element text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// A string-valued element type. Its text carries whatever code string Value is given, with the
    /// two attributes beside it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurtPenCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A null string produces no text content, and the element is written empty.
        /// </summary>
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
        /// With no DataType, the string is written as-is and escaped for XML, so characters such as
        /// &lt; or &amp; become entities on output and read back unchanged.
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
    /// The same string-text shape as CurtPenCode_Type, but a separate XML type, so the two aren't
    /// interchangeable as property types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurtPenDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// The text is mapped the same way as in CurtPenCode_Type: a plain escaped string with no
        /// format checking on read.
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
    /// A string-text element type with the JHANull and Rstr attributes, in the common shape.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurtPenAffPrtcp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    /// A string-text element type laid out the same way as CurtPenAffPrtcp_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecoupPenAffPrtcp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    /// Unlike the string types, the element text here is parsed as a decimal number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecoupPenAffPrtcpPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal defaults to 0 and can't be null, so an unassigned value is indistinguishable
        /// from an explicit zero.
        /// </summary>
        private decimal valueField;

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
        /// Decimal text goes through XmlConvert, which uses the invariant culture. 12.5 is written
        /// as 12.5 whatever the thread culture, and incoming text with a comma separator, such as
        /// 12,5, fails to parse.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// A date-text element type with the same xs:date handling as PrePmtPenStartDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenRenDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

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
        /// Only the date part is written, for example midnight and late evening of the same day
        /// produce identical text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The composite record. Its child elements appear in the order their Order values give, 0
    /// through 4.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnGuarInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the nested LnGuarText element, whose own attributes and text come from
        /// LnGuarText_Type.
        /// </summary>
        private LnGuarText_Type lnGuarTextField;
        
        private LnGuarId_Type lnGuarIdField;
        
        private PersonName_CType lnGuarNameField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives child elements that match no named member, so extra elements on input are kept
        /// as raw XmlElement nodes.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true means a null value is written as an empty element carrying
        /// xsi:nil="true", not left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnGuarText_Type LnGuarText {
            set {
            }
        }
        
        /// <summary>
        /// Nullable as well, so a null id is still written as a nil element in position 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LnGuarId_Type LnGuarId {
            set {
            }
        }
        
        /// <summary>
        /// No IsNullable here, so a null name leaves the element out entirely, unlike the two
        /// members above it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType LnGuarName {
            set {
            }
        }
        
        /// <summary>
        /// Once any element member has an Order, XmlSerializer requires one on every element
        /// member. A new member added to this record needs its own Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Only unmatched elements in the given namespace are captured. Order 4 places them after
        /// Ver_1 on output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Supplies the text and attributes for the LnGuarText child of LnGuarInfoRec_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnGuarText_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// The string text is escaped on output and read back without format checks.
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
    /// Supplies the text and attributes for the LnGuarId child of LnGuarInfoRec_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnGuarId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    /// A decimal-text element type that follows the invariant-culture parsing described for
    /// RecoupPenAffPrtcpPct_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwDebtIncmPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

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
        /// Any precision the decimal carries is written out in full; 0.250 keeps its trailing zero
        /// as 0.250.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// A decimal-text element type, structurally the same as BorwDebtIncmPct_Type but a distinct
    /// XML type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwDebtIncmPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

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
        public decimal Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// A decimal-text element type; the amount is written with the invariant culture, using no
    /// grouping separators.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwLiqAssetAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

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
        public decimal Value {
            // Text such as 1,000.00 fails to parse, because the comma isn't accepted; 1000.00
            // reads correctly.
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The one type here whose Value is an int, not a decimal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NetWorth_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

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
        /// The text must be a whole number within Int32 range. Text such as 10.5 or 2500000000
        /// fails when it is read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// A string-text element type in the common shape, with the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StressRateCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    /// A date-text element type; XmlSerializer writes and reads its Value as xs:date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StressRateDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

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
        /// The same date-only mapping: the time of day is dropped on write and comes back as
        /// midnight on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
