/*
 * Declares XML-serializable wrapper types that each carry one value as element text, plus the
 * message contract for an add request that groups several elements in a fixed order. Fifteen
 * wrappers share one shape: a text value of a fixed CLR type (DateTime as date, int, decimal or
 * string) and two optional string attributes, JHANull and Rstr. FASB91Key_Type carries only text.
 * Every type sits in the same XML namespace, so XmlSerializer matches elements by that namespace
 * as well as by name. FASB91AddRequest is the only message-level type here; its fields take types
 * from the same namespace and are written inside one wrapper element.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System;

namespace Jalvitor.Integration.Jxchange.JxLoan {
    /// <summary>
    /// Wraps a calendar date as element text; the Serializable and XmlType attributes let both
    /// binary and XML serializers handle it, and the type is sealed so the XML shape cannot be
    /// widened by subclasses.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstPmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// XmlAttribute puts JHANull on the element itself rather than as a child element; a null
        /// string is left out of the output entirely.
        /// </summary>
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        /// <summary>
        /// Rstr is written as a second attribute beside JHANull; the two are independent, so
        /// either, both or neither may appear.
        /// </summary>
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// DataType "date" makes XmlSerializer read and write xs:date, so only the year, month and
        /// day are written and any time-of-day part of the DateTime is not carried.
        /// </summary>
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            
            set {
            }
        }
        
        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged; XmlSerializer ignores events, so this has no
        /// effect on the XML.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Wraps a whole number as element text with the same two optional attributes as the date
    /// wrapper.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtDayOfMonth_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Plain XmlText on an int writes the number in culture-invariant digits; text that does
        /// not parse as an int makes deserialization throw an InvalidOperationException.
        /// </summary>
        [XmlTextAttribute()]
        public int Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same int-plus-two-attributes shape as PmtDayOfMonth_Type; kept as a separate type so each
    /// element maps to its own schema type name.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Written as integer text; the value type has no null, so an absent element leaves the
        /// default of zero.
        /// </summary>
        [XmlTextAttribute()]
        public int Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// String-valued wrapper with the same two optional attributes; the text is passed through
    /// as-is, with no length or code check in this class.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzTermUnit_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// A null string Value produces an element with no text content.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Wraps a decimal amount as element text alongside the JHANull and Rstr attributes.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Proceed_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// XmlSerializer writes a decimal in culture-invariant form with a period separator, so
        /// 1234.5 is always written as 1234.5 regardless of machine locale.
        /// </summary>
        [XmlTextAttribute()]
        public decimal Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Decimal wrapper, identical in shape to FASB91Proceed_Type but bound to its own schema type
    /// name.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Text parses back to decimal without rounding through floating point, so amounts keep
        /// their exact digits across a round trip.
        /// </summary>
        [XmlTextAttribute()]
        public decimal Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Decimal wrapper for a rate value; the scale of the decimal is not limited here.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// As with the other decimal wrappers, text that is not a valid decimal makes
        /// deserialization throw.
        /// </summary>
        [XmlTextAttribute()]
        public decimal Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// String wrapper with the shared attribute pair; the set of allowed codes is not enforced in
    /// this class.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91OddDayCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Stored as free text, so letter case and surrounding whitespace are kept exactly as read.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// String wrapper; shares its layout with the other string types but maps to a distinct schema
    /// type.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLCostCtr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Element text is taken verbatim; an empty element yields an empty string rather than
        /// null.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Another string wrapper with the same JHANull and Rstr attributes.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLProdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Free-text value; no format is checked during serialization or deserialization.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// String wrapper in the same form as GLProdCode_Type, bound to its own type name.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Element text, read and written without trimming or validation.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// String wrapper with the shared optional attribute pair.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GroupCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Element text; a null value writes an element with no content.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Decimal wrapper in the same shape as the other amount types.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91RptFee_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Culture-invariant decimal text, so the separator is always a period.
        /// </summary>
        [XmlTextAttribute()]
        public decimal Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Decimal wrapper for a computed figure; precision is whatever the decimal holds.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Yield_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// Parsed and written as invariant decimal text, like the other decimal wrappers.
        /// </summary>
        [XmlTextAttribute()]
        public decimal Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Date wrapper in the same shape as FirstPmtDt_Type.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91NxtProcDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            
            set {
            }
        }
        
        /// <summary>
        /// xs:date mapping, so only the date part is serialized and the time of day is not carried.
        /// </summary>
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The only wrapper here without JHANull or Rstr, so its element carries text and no
    /// attributes.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Key_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        /// <summary>
        /// Key text is written verbatim; nothing in this class checks whether it is empty or
        /// unique.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// IsWrapped with WrapperName places every body member inside one FASB91Add element in the
    /// shared namespace, instead of writing them as sibling elements directly in the message body.
    /// </summary>
    [MessageContractAttribute(WrapperName="FASB91Add", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FASB91AddRequest {
        
        /// <summary>
        /// Order values need not be contiguous; only their relative order counts, so 1, 3, 4, 5, 6,
        /// 8 writes ErrOvrRdInfoArray first and Any last. XmlArray with IsNullable makes a null
        /// array come out as an element marked xsi:nil instead of being omitted, and each entry is
        /// written as an ErrOvrRd element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxLoan.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// IsNullable on the element means a null field is still emitted, as an empty element with
        /// xsi:nil set to true.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.AcctType_Type FASB91AcctType;
        
        /// <summary>
        /// Written third in the wrapper, after FASB91AcctType; moving its Order value would change
        /// where it appears in the XML.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.FASB91Cat_Type FASB91Cat;
        
        /// <summary>
        /// Nullable element holding the record of FASB91 fields; null again produces an xsi:nil
        /// element rather than no element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.FASB91InfoRec_CType FASB91InfoRec;
        
        /// <summary>
        /// Nullable element written just before the Any catch-all.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.Custom_CType Custom;
        
        /// <summary>
        /// XmlAnyElement collects elements in the given namespace that match no other member when
        /// reading, and writes them back out when serializing, so extra content survives a round
        /// trip.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// A public parameterless constructor is needed so XmlSerializer and the message contract
        /// machinery can create the object before filling its fields.
        /// </summary>
        public FASB91AddRequest() {
        }
    }
}
