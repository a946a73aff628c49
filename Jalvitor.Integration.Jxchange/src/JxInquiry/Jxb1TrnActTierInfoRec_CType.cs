/*
 * Maps a transaction-activity tier record to XML using the same attribute-driven XmlSerializer
 * pattern as the service-charge tier types. TrnActTierInfoRec_CType orders a TierTrnActType, a
 * TierTrnType, a TierChgAmt and a TierTolrXsCnt element, then a TierActBalInfoArray, Ver_1 and an
 * Any slot. TierChgAmt_Type and the balance record's member types are reused from the
 * service-charge tier classes, so only the scalar wrappers declared here are new.
 */
using System.Xml.Serialization;
using System.Xml;
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// This class has seven members at Order 0 through 6. Inserting an element means renumbering
    /// everything after it, because XmlSerializer reads and writes children strictly in this
    /// sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnActTierInfoRec_CType {
        
        private TierTrnActType_Type tierTrnActTypeField;
        
        private TierTrnType_Type tierTrnTypeField;
        
        private TierChgAmt_Type tierChgAmtField;
        
        private TierTolrXsCnt_Type tierTolrXsCntField;
        
        private TierActBalInfoRec_CType[] tierActBalInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// TierTrnActType is not nillable, so a null value drops the element. Orders 1 through 3
        /// below write xsi:nil instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierTrnActType_Type TierTrnActType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierTrnType_Type TierTrnType {
            set {
            }
        }
        
        /// <summary>
        /// This property uses the decimal wrapper declared alongside SerChgTierInfoRec_CType, not a
        /// type from this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TierChgAmt_Type TierChgAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierTolrXsCnt_Type TierTolrXsCnt {
            set {
            }
        }
        
        /// <summary>
        /// The array is serialized as a TierActBalInfoArray wrapper element holding
        /// TierActBalInfoRec children. IsNullable=false on the item skips null entries, so an array
        /// of two with one null yields a single child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TierActBalInfoRec", IsNullable=false)]
        public TierActBalInfoRec_CType[] TierActBalInfoArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// The wildcard sits at Order 6, after Ver_1. It keeps same-namespace elements that no
        /// named member matched, so they can be written back out.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// This string wrapper holds a TierTrnActType element's text, with JHANull and Rstr as
    /// attributes on that element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTrnActType_Type {
        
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
    /// This string wrapper for TierTrnType follows the same attribute-plus-text layout.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTrnType_Type {
        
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
    /// This is an int wrapper. Element text 5 sets Value to 5, and non-integer or empty text makes
    /// deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTolrXsCnt_Type {
        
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
    /// Each entry of TierActBalInfoArray uses the same member types and Order 0 through 5 as
    /// SerChgTierBalInfoRec_CType. The differing child element names come from the XmlArrayItem
    /// names on the two parent arrays, not from this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierActBalInfoRec_CType {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgCalcType_Type tierChgCalcTypeField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymbField;
        
        private TierBalAmt_Type tierBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierChgOrder_Type TierChgOrder {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgCalcType_Type TierChgCalcType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSymb {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierBalAmt_Type TierBalAmt {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 follows the four data elements, and Any must remain after it at Order 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
