/*
 * Describes an XML element that wraps a nested LnProtInfo_CType record together with further
 * balance and description elements, a Custom element, Ver_1 and Ver_2 elements and an open Any
 * slot. Every member carries an explicit Order, which fixes the sequence of child elements. None
 * sets IsNullable, so a member left null is declared to be left out rather than written as nil.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// XmlTypeAttribute sets the namespace used for this type, the same one the nested
    /// LnProtInfo_CType declares.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnProtInfo_CType {
        
        /// <summary>
        /// The nested record comes first at Order 0, so its whole child sequence precedes every
        /// sibling element here.
        /// </summary>
        private LnProtInfo_CType lnProtInfoField;
        
        private ProtAcctBal_Type protAcctBalField;
        
        private PmtDDANSFDesc_Type pmtDDANSFDescField;
        
        private ODProtPmtDesc_Type oDProtPmtDescField;
        
        private DrAcctBalDesc_Type drAcctBalDescField;
        
        private DrAcctBal_Type drAcctBalField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ExclHldXferDesc_Type exclHldXferDescField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnProtInfo_CType LnProtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ProtAcctBal_Type ProtAcctBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PmtDDANSFDesc_Type PmtDDANSFDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ODProtPmtDesc_Type ODProtPmtDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DrAcctBalDesc_Type DrAcctBalDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DrAcctBal_Type DrAcctBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExclHldXferDesc_Type ExclHldXferDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement at the last position, Order 10, collects child elements in the given
        /// namespace that match none of the named members above, so undeclared elements after Ver_2
        /// have a place to land.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
