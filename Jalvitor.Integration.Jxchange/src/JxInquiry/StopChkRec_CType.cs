/*
 * Describes one record as a sequence of child elements in the TPG 2008 namespace. Each child is a
 * separate wrapper type held in a private field behind a plain property. XmlSerializer reads and
 * writes the children in ascending Order, from 0 to 15. No property sets IsNullable, so a null
 * child is left out of the output rather than written as nil.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Maps one stop-payment or hold entry. Elements are written in Order sequence, and the Ver
    /// markers separate groups of later additions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopChkRec_CType {
        
        /// <summary>
        /// Each field holds one child element's wrapper object, and null means that element is
        /// absent.
        /// </summary>
        private StopSeq_Type stopSeqField;
        
        private StopHldType_Type stopHldTypeField;
        
        private StopChkPlaceDt_Type stopChkPlaceDtField;
        
        private StopUserId_Type stopUserIdField;
        
        private StopWSId_Type stopWSIdField;
        
        private ChngTime_Type chngTimeField;
        
        private StopChkInfo_CType stopChkInfoField;
        
        /// <summary>
        /// The member is named CustomStopChkRec. The element takes the property name, so it appears
        /// as CustomStopChkRec on the wire, not as Custom.
        /// </summary>
        private Custom_CType customStopChkRecField;
        
        private Ver_1_CType ver_1Field;
        
        private StopNotDesc_Type stopNotDescField;
        
        private Ver_2_CType ver_2Field;
        
        private PostAdvDesc_Type postAdvDescField;
        
        private Ver_3_CType ver_3Field;
        
        private OffDesc_Type offDescField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once one member of a type has an Order, XmlSerializer requires an Order on every
        /// serialized member. Adding a member without one makes the serializer throw when the type
        /// is first used.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StopSeq_Type StopSeq {
            // The getters and setters only return and store the field. No setter validates, copies
            // or raises a change event, so a caller that shares a child object sees later edits
            // made to it.
            get { return this.stopSeqField; }
            set {
                this.stopSeqField = value;
            }
        }
        
        /// <summary>
        /// StopHldType, StopUserId and StopWSId wrap plain strings, and nothing here constrains
        /// their text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StopHldType_Type StopHldType {
            get { return this.stopHldTypeField; }
            set {
                this.stopHldTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StopChkPlaceDt_Type StopChkPlaceDt {
            get { return this.stopChkPlaceDtField; }
            set {
                this.stopChkPlaceDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StopUserId_Type StopUserId {
            get { return this.stopUserIdField; }
            set {
                this.stopUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public StopWSId_Type StopWSId {
            get { return this.stopWSIdField; }
            set {
                this.stopWSIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ChngTime_Type ChngTime {
            get { return this.chngTimeField; }
            set {
                this.chngTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public StopChkInfo_CType StopChkInfo {
            get { return this.stopChkInfoField; }
            set {
                this.stopChkInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Custom_CType CustomStopChkRec {
            get { return this.customStopChkRecField; }
            set {
                this.customStopChkRecField = value;
            }
        }
        
        /// <summary>
        /// Order 8 puts Ver_1 after CustomStopChkRec and before StopNotDesc. Renumbering it shifts
        /// where the element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// StopNotDesc, PostAdvDesc and OffDesc each sit alone in the slot after Ver_1, Ver_2 and
        /// Ver_3 respectively.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public StopNotDesc_Type StopNotDesc {
            get { return this.stopNotDescField; }
            set {
                this.stopNotDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PostAdvDesc_Type PostAdvDesc {
            get { return this.postAdvDescField; }
            set {
                this.postAdvDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public OffDesc_Type OffDesc {
            get { return this.offDescField; }
            set {
                this.offDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_4 at Order 14 is the last named element, and only the Any wildcard follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_4_CType Ver_4 {
            get { return this.ver_4Field; }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// Order=15 keeps the wildcard after Ver_4. Any new named element must take a lower Order
        /// than this one.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any {
            // The array's elements are written in array order after every named child.
            get { return this.anyField; }
            set {
                this.anyField = value;
            }
        }
    }
}
