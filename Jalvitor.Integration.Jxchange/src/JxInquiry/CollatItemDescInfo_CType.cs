/*
 * Holds one CollatItemDescInfo entry for XML serialization. It carries a description and its text,
 * a Ver_1 slot, a detailed description and its text, a Ver_2 slot, and finally an Any array.
 * XmlSerializer writes the elements in their Order values, 0 through 6, inside the same XML
 * namespace as the type. No element here is marked IsNullable, so any property left null is simply
 * absent from the output rather than written as a nil element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatItemDescInfo_CType {
        
        private CollatItemDesc_Type collatItemDescField;

        private CollatItemDescText_Type collatItemDescTextField;

        private Ver_1_CType ver_1Field;

        private CollatItemDesc_Type collatItemDetDescField;

        private CollatItemDescText_Type collatItemDetDescTextField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every serialized member carries an Order, and XmlSerializer throws
        /// InvalidOperationException when building the serializer if one member has it and another
        /// lacks it. A new element therefore needs its own Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CollatItemDesc_Type CollatItemDesc {
            get {
                return this.collatItemDescField;
            }
            set {
                this.collatItemDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CollatItemDescText_Type CollatItemDescText {
            get {
                return this.collatItemDescTextField;
            }
            set {
                this.collatItemDescTextField = value;
            }
        }
        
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
        public CollatItemDesc_Type CollatItemDetDesc {
            get {
                return this.collatItemDetDescField;
            }
            set {
                this.collatItemDetDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CollatItemDescText_Type CollatItemDetDescText {
            get {
                return this.collatItemDetDescTextField;
            }
            set {
                this.collatItemDetDescTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// On reading, elements in the type's namespace that match no named property land here. On
        /// writing, they are emitted after Ver_2; a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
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
