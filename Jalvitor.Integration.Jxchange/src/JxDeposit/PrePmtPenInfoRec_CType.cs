/*
 * Serializable XML complex type that gathers one record's elements: PrePmtPenBillCode and
 * PrePmtPenBillDesc, start and expiry dates, bill and renewal terms with their units, then the
 * CurtPen and RecoupPen values and PrePmtPenRenDt. Explicit Order values 0 to 16 fix the sequence
 * in which XmlSerializer writes and expects these elements. Ver_1 at order 8 and Ver_2 at order 15
 * sit between the groups, and a final Any slot collects extra elements from the same namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    using System.Xml;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PrePmtPenBillCode_Type prePmtPenBillCodeField;
        
        private PrePmtPenBillDesc_Type prePmtPenBillDescField;
        
        private PrePmtPenStartDt_Type prePmtPenStartDtField;
        
        private PrePmtPenExpDt_Type prePmtPenExpDtField;
        
        /// <summary>
        /// TermCnt_Type also serves the renewal term below. The XML element names come from the
        /// property names, so the two stay distinct.
        /// </summary>
        private TermCnt_Type prePmtPenBillTermField;
        
        /// <summary>
        /// Paired with PrePmtPenBillTerm, and the same type also backs PrePmtPenRenTermUnits.
        /// </summary>
        private TermUnits_Type prePmtPenBillTermUnitsField;
        
        private TermCnt_Type prePmtPenRenTermField;
        
        private TermUnits_Type prePmtPenRenTermUnitsField;
        
        private Ver_1_CType ver_1Field;
        
        private CurtPenCode_Type curtPenCodeField;
        
        private CurtPenDesc_Type curtPenDescField;
        
        private CurtPenAffPrtcp_Type curtPenAffPrtcpField;
        
        private RecoupPenAffPrtcp_Type recoupPenAffPrtcpField;
        
        private RecoupPenAffPrtcpPct_Type recoupPenAffPrtcpPctField;
        
        private PrePmtPenRenDt_Type prePmtPenRenDtField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Receives elements that match no property, limited by its attribute to this type's
        /// namespace.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true writes a null value as an element marked xsi:nil instead of omitting it.
        /// Every property here uses it except Ver_1, Ver_2 and Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PrePmtPenBillCode_Type PrePmtPenBillCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PrePmtPenBillDesc_Type PrePmtPenBillDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PrePmtPenStartDt_Type PrePmtPenStartDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PrePmtPenExpDt_Type PrePmtPenExpDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public TermCnt_Type PrePmtPenBillTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public TermUnits_Type PrePmtPenBillTermUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public TermCnt_Type PrePmtPenRenTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TermUnits_Type PrePmtPenRenTermUnits {
            set {
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is omitted rather than written as nil. Its order 8
        /// places it after the first eight elements and before the CurtPen group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CurtPenCode_Type CurtPenCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CurtPenDesc_Type CurtPenDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CurtPenAffPrtcp_Type CurtPenAffPrtcp {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public RecoupPenAffPrtcp_Type RecoupPenAffPrtcp {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RecoupPenAffPrtcpPct_Type RecoupPenAffPrtcpPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PrePmtPenRenDt_Type PrePmtPenRenDt {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 at order 15 closes the group, so elements with orders 9 to 14 must come after
        /// Ver_1 and before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// Order 16 places the catch-all last. Once any member has an Order, XmlSerializer requires
        /// one on all, so a new property needs its own value.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
