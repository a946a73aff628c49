/*
 * Maps one record element for XmlSerializer, with each property bound to a child element whose
 * place in the output is fixed by its Order value, 0 through 25, not by where it is declared. The
 * leading members are nillable wrappers built from the small _Type classes, the array groups
 * repeated sub-records under one wrapper element, and members from Order 18 on are plain elements
 * that vanish when null. The last member gathers leftover elements from the type's namespace. The
 * class holds no logic: each property is a plain get and set over its backing field, with nothing
 * checked on assignment.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocRec_CType {

        private BrCode_Type collatDocBrCodeField;

        private CollatDocExcDt_Type collatDocExcDtField;

        private CollatDocDt_Type collatDocDtField;

        private CollatDocInfoRec_CType[] collatDocInfoArrayField;

        private CollatDocCode_Type collatDocCodeField;

        private CollatDocExcLtrId_Type collatDocExcLtrIdField;

        private CollatDocExcLtrNoSent_Type collatDocExcLtrNoSentField;

        private CollatDocExcDay_Type collatDocExcDayField;

        private CollatDocExpDt_Type collatDocExpDtField;

        private CollatDocLocCode_Type collatDocLocCodeField;

        private CollatDocPrvStat_Type collatDocPrvStatField;

        private CollatDocRecvDt_Type collatDocRecvDtField;

        private CollatDocRcptLtrId_Type collatDocRcptLtrIdField;

        private CollatDocPrtRcpt_Type collatDocPrtRcptField;

        private CollatDocStat_Type collatDocStatField;

        private CollatDocStatDt_Type collatDocStatDtField;

        private CollatDocWavDt_Type collatDocWavDtField;

        private OffCode_Type collatDocOffCodeField;

        private Ver_1_CType ver_1Field;

        private Custom_CType customField;

        private Ver_2_CType ver_2Field;

        private AcctId_Type acctIdField;

        private AcctType_Type acctTypeField;

        private CustId_Type custIdField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null here come out as an empty element marked xsi:nil="true"
        /// instead of being left out, and a nil element read back gives null; the same holds for
        /// every member up to Order 17 except the array at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BrCode_Type CollatDocBrCode {
            get {
                return this.collatDocBrCodeField;
            }
            set {
                this.collatDocBrCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CollatDocExcDt_Type CollatDocExcDt {
            get {
                return this.collatDocExcDtField;
            }
            set {
                this.collatDocExcDtField = value;
            }
        }

        /// <summary>
        /// A null property writes a nil element, while a non-null wrapper writes its own text and
        /// attributes, so callers choose between the two by whether they create the wrapper object
        /// at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CollatDocDt_Type CollatDocDt {
            get {
                return this.collatDocDtField;
            }
            set {
                this.collatDocDtField = value;
            }
        }

        /// <summary>
        /// XmlArray makes this a wrapper element holding one CollatDocInfoRec child per entry; a
        /// null array writes no wrapper, an empty array writes an empty wrapper, and
        /// IsNullable=false on the items means null entries are not written as nil items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CollatDocInfoRec", IsNullable=false)]
        public CollatDocInfoRec_CType[] CollatDocInfoArray {
            get {
                return this.collatDocInfoArrayField;
            }
            set {
                this.collatDocInfoArrayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CollatDocCode_Type CollatDocCode {
            get {
                return this.collatDocCodeField;
            }
            set {
                this.collatDocCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CollatDocExcLtrId_Type CollatDocExcLtrId {
            get {
                return this.collatDocExcLtrIdField;
            }
            set {
                this.collatDocExcLtrIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CollatDocExcLtrNoSent_Type CollatDocExcLtrNoSent {
            get {
                return this.collatDocExcLtrNoSentField;
            }
            set {
                this.collatDocExcLtrNoSentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CollatDocExcDay_Type CollatDocExcDay {
            get {
                return this.collatDocExcDayField;
            }
            set {
                this.collatDocExcDayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CollatDocExpDt_Type CollatDocExpDt {
            get {
                return this.collatDocExpDtField;
            }
            set {
                this.collatDocExpDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CollatDocLocCode_Type CollatDocLocCode {
            get {
                return this.collatDocLocCodeField;
            }
            set {
                this.collatDocLocCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CollatDocPrvStat_Type CollatDocPrvStat {
            get {
                return this.collatDocPrvStatField;
            }
            set {
                this.collatDocPrvStatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CollatDocRecvDt_Type CollatDocRecvDt {
            get {
                return this.collatDocRecvDtField;
            }
            set {
                this.collatDocRecvDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CollatDocRcptLtrId_Type CollatDocRcptLtrId {
            get {
                return this.collatDocRcptLtrIdField;
            }
            set {
                this.collatDocRcptLtrIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CollatDocPrtRcpt_Type CollatDocPrtRcpt {
            get {
                return this.collatDocPrtRcptField;
            }
            set {
                this.collatDocPrtRcptField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CollatDocStat_Type CollatDocStat {
            get {
                return this.collatDocStatField;
            }
            set {
                this.collatDocStatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public CollatDocStatDt_Type CollatDocStatDt {
            get {
                return this.collatDocStatDtField;
            }
            set {
                this.collatDocStatDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public CollatDocWavDt_Type CollatDocWavDt {
            get {
                return this.collatDocWavDtField;
            }
            set {
                this.collatDocWavDtField = value;
            }
        }

        /// <summary>
        /// The office code reuses the shared OffCode_Type, so it carries the same shape as the
        /// other code wrappers but under the element name CollatDocOffCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public OffCode_Type CollatDocOffCode {
            get {
                return this.collatDocOffCodeField;
            }
            set {
                this.collatDocOffCodeField = value;
            }
        }

        /// <summary>
        /// From this Order on no IsNullable is set, so a null member is simply omitted from the
        /// output rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Custom is placed between Ver_1 and Ver_2 purely by its Order of 19; moving the
        /// declaration in the source would not move the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// AcctId, AcctType and CustId are written after Ver_2 and before Ver_3 because of their
        /// Order values 21 to 23; reordering them means changing those numbers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public AcctId_Type AcctId {
            get {
                return this.acctIdField;
            }
            set {
                this.acctIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public AcctType_Type AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }

        /// <summary>
        /// XmlSerializer rejects a type where some element members carry Order and others do not,
        /// so any member added here needs an Order, and one meant to come before Any needs a number
        /// below Any's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }

        /// <summary>
        /// On reading, elements in the type's namespace that match no named member are kept here as
        /// XmlElement nodes and written back last on output; elements from other namespaces are not
        /// collected.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=25)]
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
