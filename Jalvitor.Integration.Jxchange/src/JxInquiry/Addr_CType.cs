namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Address record. FreeFormAddrArray comes first; after it the structured fields run in Order
    /// 1–13, then the version blocks. StreetAddr3 (15) comes after Ver_1 (14) and must stay there,
    /// since it belongs to the second version extension.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Addr_CType {
        
        private AddrLineInfo_CType[] freeFormAddrArrayField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private StreetAddr2_Type streetAddr2Field;
        
        private City_Type cityField;
        
        private StateProv_Type stateProvField;
        
        private StateCode_Type stateCodeField;
        
        private PostalCode_Type postalCodeField;
        
        private DlvryPt_Type dlvryPtField;
        
        private County_Type countyField;
        
        private Cntry_Type cntryField;
        
        private CntryType_Type cntryTypeField;
        
        private BusAddr_Type busAddrField;
        
        private FornAddr_Type fornAddrField;
        
        private InvAddr_Type invAddrField;
        
        private Ver_1_CType ver_1Field;
        
        private StreetAddr3_Type streetAddr3Field;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// An array wrapper whose items are named "AddrLineInfo". A null array is left out, while
        /// an empty array writes an empty wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddrLineInfo")]
        public AddrLineInfo_CType[] FreeFormAddrArray {
            get {
                return this.freeFormAddrArrayField;
            }
            set {
                this.freeFormAddrArrayField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null value here is written as an element marked xsi:nil, not
        /// left out. The fields from StreetAddr1 through InvAddr and StreetAddr3 follow the same
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StreetAddr1_Type StreetAddr1 {
            get {
                return this.streetAddr1Field;
            }
            set {
                this.streetAddr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StreetAddr2_Type StreetAddr2 {
            get {
                return this.streetAddr2Field;
            }
            set {
                this.streetAddr2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public City_Type City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateProv_Type StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StateCode_Type StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PostalCode_Type PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public DlvryPt_Type DlvryPt {
            get {
                return this.dlvryPtField;
            }
            set {
                this.dlvryPtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public County_Type County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Cntry_Type Cntry {
            get {
                return this.cntryField;
            }
            set {
                this.cntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CntryType_Type CntryType {
            get {
                return this.cntryTypeField;
            }
            set {
                this.cntryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public BusAddr_Type BusAddr {
            get {
                return this.busAddrField;
            }
            set {
                this.busAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FornAddr_Type FornAddr {
            get {
                return this.fornAddrField;
            }
            set {
                this.fornAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public InvAddr_Type InvAddr {
            get {
                return this.invAddrField;
            }
            set {
                this.invAddrField = value;
            }
        }
        
        /// <summary>
        /// Not nullable, so a null Ver_1 is left out entirely. This differs from the neighbouring
        /// nil-emitting fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Placed after Ver_1 in Order rather than beside StreetAddr2. Moving it would break the
        /// extension sequence expected by the schema.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public StreetAddr3_Type StreetAddr3 {
            get {
                return this.streetAddr3Field;
            }
            set {
                this.streetAddr3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Catch-all at Order 17. It must stay the last member of the type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
