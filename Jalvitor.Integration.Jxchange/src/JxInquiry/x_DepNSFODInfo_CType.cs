/*
 * Wraps one DepNSFODInfo_CType as its first child element, follows it with further elements and
 * two Ver_ elements, and ends with a catch-all list, all in the sequence set by Order 0 to 11.
 * None of its element members is marked nullable, so XmlSerializer leaves out any null member
 * instead of writing a nil element. The class only stores values; nesting and sequencing are done
 * by the serializer.
 */
using System.Xml;
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_DepNSFODInfo_CType {
        
        private DepNSFODInfo_CType depNSFODInfoField;
        
        private NSFAmt_Type nSFAmtField;
        
        private ChgODDesc_Type chgODDescField;
        
        private PostAFTNSFDesc_Type postAFTNSFDescField;
        
        private AllowReDepDesc_Type allowReDepDescField;
        
        private ReDepNotDesc_Type reDepNotDescField;
        
        private ODStatDesc_Type oDStatDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ChgdOffAutoDesc_Type chgdOffAutoDescField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The nested instance is serialized under its own rules. Inside it, null members 0 to 30
        /// still appear as nil elements even though this wrapper omits its own nulls.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DepNSFODInfo_CType DepNSFODInfo {
            get {
                return this.depNSFODInfoField;
            }
            set {
                this.depNSFODInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NSFAmt_Type NSFAmt {
            get {
                return this.nSFAmtField;
            }
            set {
                this.nSFAmtField = value;
            }
        }
        
        /// <summary>
        /// The Desc members from here on have names matching code or status members of
        /// DepNSFODInfo_CType. Nothing in this class keeps the two in step; each is set and read on
        /// its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChgODDesc_Type ChgODDesc {
            get {
                return this.chgODDescField;
            }
            set {
                this.chgODDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PostAFTNSFDesc_Type PostAFTNSFDesc {
            get {
                return this.postAFTNSFDescField;
            }
            set {
                this.postAFTNSFDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AllowReDepDesc_Type AllowReDepDesc {
            get {
                return this.allowReDepDescField;
            }
            set {
                this.allowReDepDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ReDepNotDesc_Type ReDepNotDesc {
            get {
                return this.reDepNotDescField;
            }
            set {
                this.reDepNotDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ODStatDesc_Type ODStatDesc {
            get {
                return this.oDStatDescField;
            }
            set {
                this.oDStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 and Ver_2 here use the same types as DepNSFODInfo_CType's Ver_1 and Ver_2 but are
        /// separate fields. They are written as children of this wrapper, not of the nested
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ChgdOffAutoDesc_Type ChgdOffAutoDesc {
            get {
                return this.chgdOffAutoDescField;
            }
            set {
                this.chgdOffAutoDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Unmatched elements in the declared namespace land here after reading and are written
        /// back last. Elements in other namespaces are not collected.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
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
