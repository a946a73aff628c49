/*
 * Maps one XsDr charge record to XML with XmlSerializer attributes, along with the five scalar
 * wrapper classes it uses. XsDrChgInfoRec_CType orders an XsDrTrnType, an XsDrChgAmt, an
 * XsDrChgMthd, an XsDrWavTolrCnt and an XsDrChgWav element, then Ver_1 and an Any slot. Each
 * wrapper carries JHANull and Rstr as attributes and its typed Value as the element's text. Unlike
 * the tier records, this one has no nested array.
 */
using System.Xml.Serialization;
using System.Xml;
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// This class has seven members at Order 0 through 6. Because Order is set on every element,
    /// any new element needs its own Order, and inserting one means shifting Ver_1 and Any.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgInfoRec_CType {
        
        private XsDrTrnType_Type xsDrTrnTypeField;
        
        private XsDrChgAmt_Type xsDrChgAmtField;
        
        private XsDrChgMthd_Type xsDrChgMthdField;
        
        private XsDrWavTolrCnt_Type xsDrWavTolrCntField;
        
        private XsDrChgWav_Type xsDrChgWavField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XsDrTrnType alone among the data elements is omitted when null. Orders 1 through 4 are
        /// emitted with xsi:nil="true".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public XsDrTrnType_Type XsDrTrnType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public XsDrChgAmt_Type XsDrChgAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public XsDrChgMthd_Type XsDrChgMthd {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public XsDrWavTolrCnt_Type XsDrWavTolrCnt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public XsDrChgWav_Type XsDrChgWav {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// The wildcard is last at Order 6. It captures only same-namespace elements left unmatched
        /// by the named members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// This string wrapper's text is taken as-is, and its two attributes sit on the same element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrTrnType_Type {
        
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
    }
    
    /// <summary>
    /// This is a decimal wrapper with invariant-culture parsing, so "3.00" gives 3.00 and keeps its
    /// two-place scale when written back.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgAmt_Type {
        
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
    }
    
    /// <summary>
    /// This string wrapper holds the text of an XsDrChgMthd element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgMthd_Type {
        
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
    }
    
    /// <summary>
    /// This is an int wrapper. Element text 4 yields Value 4, while empty or fractional text makes
    /// deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrWavTolrCnt_Type {
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// This string wrapper holds the XsDrChgWav element's text, with JHANull and Rstr as
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgWav_Type {
        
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
    }
}
