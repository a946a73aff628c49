/*
 * Maps one service-charge tier record and its nested balance records to XML through XmlSerializer
 * attributes. SerChgTierInfoRec_CType holds a TierChgOrder, a TierChgLgclOprnd and a TierChgAmt
 * element, then an array of SerChgTierBalInfoRec_CType entries, each with its own order,
 * calculation type, symbol and balance amount. Each scalar element is a small wrapper class. Its
 * Value is the element's text, and its JHANull and Rstr are attributes on that same element. Both
 * record classes end with a Ver_1 element followed by an Any slot, and Order values fix that
 * sequence.
 */
using System.Xml.Serialization;
using System.Xml;
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Every class here shares one XML type namespace. Members serialize as child elements in Order
    /// 0 through 5. XmlSerializer demands an Order on every element member once any member has one,
    /// so a newly added element needs its own Order value or serialization setup throws.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgTierInfoRec_CType {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgLgclOprnd_Type tierChgLgclOprndField;
        
        private TierChgAmt_Type tierChgAmtField;
        
        private SerChgTierBalInfoRec_CType[] serChgTierBalInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 has no IsNullable, so a null value leaves the element out entirely. The nillable
        /// members that follow are instead written as an empty element with xsi:nil="true".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierChgOrder_Type TierChgOrder {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgLgclOprnd_Type TierChgLgclOprnd {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TierChgAmt_Type TierChgAmt {
            set {
            }
        }
        
        /// <summary>
        /// This serializes as a SerChgTierBalInfoArray wrapper element with one
        /// SerChgTierBalInfoRec child per entry. Because the item has IsNullable=false, null
        /// entries are skipped rather than written as nil elements. For example, an array of three
        /// whose middle entry is null produces two children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgTierBalInfoRec", IsNullable=false)]
        public SerChgTierBalInfoRec_CType[] SerChgTierBalInfoArray {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 comes after all named data elements at Order 4, and the wildcard below must stay
        /// after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// On reading, this collects any child elements in the same namespace that no named member
        /// matched. On writing, it emits them last, so unmapped elements from that namespace
        /// survive a read-then-write round trip. Elements from other namespaces are not captured
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// This wrapper is shared by the tier record above and by both balance record classes, so
    /// changing it affects all of them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgOrder_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <summary>
        /// JHANull and Rstr are attributes on the wrapper's own element, not child elements. A null
        /// string attribute is simply not written.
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
        /// The element's text is read as an XSD int, so a TierChgOrder element with text 2 yields
        /// Value 2. Text that is not a valid integer, including an empty element, makes
        /// deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// This string wrapper follows the same attribute-plus-text pattern, and its text is taken
    /// without conversion.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgLgclOprnd_Type {
        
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
    /// This wrapper is reused by TrnActTierInfoRec_CType, so a change here alters both record
    /// shapes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgAmt_Type {
        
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
        /// The text is parsed with invariant-culture XML rules, so "12.50" gives 12.50 on any
        /// machine locale, while "12,50" fails.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// This class is one entry of SerChgTierBalInfoArray. Its element types and Order values match
    /// TierActBalInfoRec_CType exactly, but it is a separate class, so edits to one do not carry
    /// over to the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgTierBalInfoRec_CType {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgCalcType_Type tierChgCalcTypeField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymbField;
        
        private TierBalAmt_Type tierBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// TierChgOrder is the only data element here that is omitted when null. The three after it
        /// are written as nil instead.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Like the parent record, this wildcard is last at Order 5 and catches only leftover
        /// elements in the shared namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// This string wrapper holds the text of a TierChgCalcType element, along with the same two
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgCalcType_Type {
        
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
    /// This string wrapper holds the text of a SerChgLvlAlgSymb element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAlgSymb_Type {
        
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
    /// This decimal wrapper works like TierChgAmt_Type, and its Value uses invariant-culture
    /// decimal text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierBalAmt_Type {
        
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
}
