/*
 * CollatDocItemRec_CType is an XML-serializable record in which each property is a plain get/set
 * over a private field, with no checks or defaults. XmlSerializer writes the properties in their
 * Order sequence, 0 through 12. A null property is left out of the output, because none of the
 * element attributes sets IsNullable. Elements in the namespace that match no property are kept in
 * Any, which comes last, so unknown content survives a read and rewrite.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocItemRec_CType {
        
        /// <summary>
        /// Each backing field holds whatever its setter last received and starts as null. A
        /// property that is never set therefore produces no element.
        /// </summary>
        private CollatDocRec_CType collatDocRecField;
        
        private CollatDocKey_Type collatDocKeyField;
        
        private BrDesc_Type collatDocBrDescField;
        
        private CollatDocDesc_Type collatDocDescField;
        
        private CollatDocLocDesc_Type collatDocLocDescField;
        
        private CollatDocPrvStatDesc_Type collatDocPrvStatDescField;
        
        private CollatDocStatDesc_Type collatDocStatDescField;
        
        private OffDesc_Type collatDocOffDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private InstDefKey_Type collatDocInstDefKeyField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once one member carries an Order, XmlSerializer requires every serialized element member
        /// of the class to carry one. A new property here needs its own Order value, or building
        /// the serializer fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CollatDocRec_CType CollatDocRec {
            get {
                return this.collatDocRecField;
            }
            set {
                this.collatDocRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CollatDocKey_Type CollatDocKey {
            get {
                return this.collatDocKeyField;
            }
            set {
                this.collatDocKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BrDesc_Type CollatDocBrDesc {
            get {
                return this.collatDocBrDescField;
            }
            set {
                this.collatDocBrDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CollatDocDesc_Type CollatDocDesc {
            get {
                return this.collatDocDescField;
            }
            set {
                this.collatDocDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CollatDocLocDesc_Type CollatDocLocDesc {
            get {
                return this.collatDocLocDescField;
            }
            set {
                this.collatDocLocDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CollatDocPrvStatDesc_Type CollatDocPrvStatDesc {
            get {
                return this.collatDocPrvStatDescField;
            }
            set {
                this.collatDocPrvStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CollatDocStatDesc_Type CollatDocStatDesc {
            get {
                return this.collatDocStatDescField;
            }
            set {
                this.collatDocStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OffDesc_Type CollatDocOffDesc {
            get {
                return this.collatDocOffDescField;
            }
            set {
                this.collatDocOffDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// In the sequence, Ver_1 is at 9 and Ver_2 at 11, with CollatDocInstDefKey at 10 between
        /// them. A new element must be placed relative to these, and every later Order value moves
        /// if it goes in the middle.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstDefKey_Type CollatDocInstDefKey {
            get {
                return this.collatDocInstDefKeyField;
            }
            set {
                this.collatDocInstDefKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Order=12 puts unmatched elements after every named one. On reading, only elements in the
        /// given namespace land here, and the array stays null when a read finds none.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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
