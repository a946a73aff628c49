/*
 * Maps one composite element for XmlSerializer: a nested CollatDocRec record comes first, then
 * identifying keys and text descriptions, then custom, version and key blocks, and finally a
 * catch-all for unmatched elements. Output order follows the Order values 0 through 15, not
 * declaration order. No member sets IsNullable, so any null property is simply omitted rather than
 * written as nil. The class only stores what is assigned; it performs no lookup or validation.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocSrchRec_CType {

        /// <summary>
        /// The nested record is written as a whole CollatDocRec element with its own ordered
        /// children, and the nil rules of that class apply inside it.
        /// </summary>
        private CollatDocRec_CType collatDocRecField;

        /// <summary>
        /// Here the account is one AccountId element, while the nested record can also carry
        /// separate AcctId and AcctType elements; nothing here keeps the two consistent.
        /// </summary>
        private AccountId_CType accountIdField;

        private CustId_Type custIdField;

        private CollatItemKey_Type collatItemKeyField;

        private CollatDocKey_Type collatDocKeyField;

        private BrDesc_Type collatDocBrDescField;

        private CollatDocDesc_Type collatDocDescField;

        private CollatDocLocDesc_Type collatDocLocDescField;

        private CollatDocPrvStatDesc_Type collatDocPrvStatDescField;

        private CollatDocStatDesc_Type collatDocStatDescField;

        private OffDesc_Type collatDocOffDescField;

        private Custom_CType customCollatDocSrchRecField;

        private Ver_1_CType ver_1Field;

        private InstDefKey_Type collatDocInstDefKeyField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every member has an Order, and XmlSerializer fails to build a serializer for this type
        /// if an element member is added without one.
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
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CollatItemKey_Type CollatItemKey {
            get {
                return this.collatItemKeyField;
            }
            set {
                this.collatItemKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CollatDocKey_Type CollatDocKey {
            get {
                return this.collatDocKeyField;
            }
            set {
                this.collatDocKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BrDesc_Type CollatDocBrDesc {
            get {
                return this.collatDocBrDescField;
            }
            set {
                this.collatDocBrDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CollatDocDesc_Type CollatDocDesc {
            get {
                return this.collatDocDescField;
            }
            set {
                this.collatDocDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CollatDocLocDesc_Type CollatDocLocDesc {
            get {
                return this.collatDocLocDescField;
            }
            set {
                this.collatDocLocDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CollatDocPrvStatDesc_Type CollatDocPrvStatDesc {
            get {
                return this.collatDocPrvStatDescField;
            }
            set {
                this.collatDocPrvStatDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CollatDocStatDesc_Type CollatDocStatDesc {
            get {
                return this.collatDocStatDescField;
            }
            set {
                this.collatDocStatDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public OffDesc_Type CollatDocOffDesc {
            get {
                return this.collatDocOffDescField;
            }
            set {
                this.collatDocOffDescField = value;
            }
        }

        /// <summary>
        /// Custom content is written under the element name CustomCollatDocSrchRec, separate from
        /// the Custom element inside the nested record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Custom_CType CustomCollatDocSrchRec {
            get {
                return this.customCollatDocSrchRecField;
            }
            set {
                this.customCollatDocSrchRecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// CollatDocInstDefKey sits between Ver_1 and Ver_2 only because its Order of 13 falls
        /// between theirs; keep it there when renumbering.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public InstDefKey_Type CollatDocInstDefKey {
            get {
                return this.collatDocInstDefKeyField;
            }
            set {
                this.collatDocInstDefKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Unmatched elements in the type's namespace are captured here on reading and written back
        /// last, after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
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
