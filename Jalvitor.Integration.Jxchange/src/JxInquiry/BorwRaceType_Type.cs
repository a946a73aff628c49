/*
 * Holds two XmlSerializer mappings in the jxchange TPG 2008 namespace. BorwRaceType_Type is a text
 * holder with JHANull and Rstr attributes. BorwRaceInfo_CType combines five such holders with the
 * Ver_1, Ver_2 and Ver_3 elements into one ordered element that ends in an Any array. A caller
 * fills the properties, and the serializer walks them in their Order values when writing and
 * matches them in that order when reading.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Value is the element's text content, kept as a plain string.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Order values 0 through 8 fix the element sequence on output and the sequence expected on
    /// input. XmlSerializer requires an Order on every member once any member has one, so a new
    /// element needs its own number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceInfo_CType {
        
        private BorwRaceType_Type borwRaceTypeField;
        
        private BorwRaceCode_Type borwRaceCodeField;
        
        private Ver_1_CType ver_1Field;

        private BorwRaceDesc_Type borwRaceDescField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// BorwRaceVal_Type is declared in its own file with the same attribute-and-text layout as
        /// BorwRaceType_Type.
        /// </summary>
        private BorwRaceVal_Type borwRaceValField;

        private BorwRaceColType_Type borwRaceColTypeField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable true makes a null BorwRaceType appear as an empty element marked xsi:nil
        /// instead of being left out. BorwRaceCode, next, works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BorwRaceType_Type BorwRaceType {
            get {
                return this.borwRaceTypeField;
            }
            set {
                this.borwRaceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BorwRaceCode_Type BorwRaceCode {
            get {
                return this.borwRaceCodeField;
            }
            set {
                this.borwRaceCodeField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null Ver_1 is omitted from the output entirely. The same
        /// holds for BorwRaceDesc and every later named element in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BorwRaceDesc_Type BorwRaceDesc {
            get {
                return this.borwRaceDescField;
            }
            set {
                this.borwRaceDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BorwRaceVal_Type BorwRaceVal {
            get {
                return this.borwRaceValField;
            }
            set {
                this.borwRaceValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BorwRaceColType_Type BorwRaceColType {
            get {
                return this.borwRaceColTypeField;
            }
            set {
                this.borwRaceColTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// On read, elements in the TPG 2008 namespace that match no named property are gathered
        /// here. On write they come out last, so unknown content survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
