/*
 * Holds one CollatItemRec element for XML serialization, with 34 named child elements in a fixed
 * Order from BrCode (0) to Ver_3 (33), followed by an Any array. Several element types, such as
 * CollatValAmt_Type, CollatMatDt_Type and CollatRecId_Type, are the single-value wrappers defined
 * alongside, each with JHANull and Rstr attributes and a text Value. CollatItemDescArray nests a
 * list of CollatItemDescInfo_CType entries. The class only stores references: every property
 * passes its value straight to and from its field. All sequencing, nil handling and namespace
 * placement come from the XmlSerializer attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatItemRec_CType {
        
        private BrCode_Type brCodeField;

        private CollatCode_Type collatCodeField;

        private CusipId_Type cusipIdField;

        private CusipBankId_Type cusipBankIdField;

        private CollatValAmt_Type collatValAmtField;

        private CollatItemDocDt_Type collatItemDocDtField;

        /// <summary>
        /// The array reference is stored and returned as is, so changes made by a caller to the
        /// array after setting it show up when the record is serialized.
        /// </summary>
        private CollatItemDescInfo_CType[] collatItemDescArrayField;

        private DocLocCode_Type docLocCodeField;

        private CollatMatDt_Type collatMatDtField;

        private CollatOrigValAmt_Type collatOrigValAmtField;

        private PriceDt_Type priceDtField;

        private CollatToLnRelCode_Type collatToLnRelCodeField;

        private CollatPrvStat_Type collatPrvStatField;

        private CollatRecDt_Type collatRecDtField;

        private CollatRecCode_Type collatRecCodeField;

        private CollatRecId_Type collatRecIdField;

        private CollatRcptId_Type collatRcptIdField;

        private CollatRcptDt_Type collatRcptDtField;

        private CollatRegstCode_Type collatRegstCodeField;

        private CollatStat_Type collatStatField;

        private CollatStatDt_Type collatStatDtField;

        private CollatSrcValCode_Type collatSrcValCodeField;

        private CollatUnit_Type collatUnitField;

        private CollatValDt_Type collatValDtField;

        private CollatToLnPct_Type collatToLnPctField;

        private CollatWavDt_Type collatWavDtField;

        private OffCode_Type collatOffCodeField;

        private Ver_1_CType ver_1Field;

        private Custom_CType customField;

        private Ver_2_CType ver_2Field;

        private CustId_Type collatOwnCustIdField;

        private CollatShareType_Type collatShareTypeField;

        private AcctRelCode_Type collatCustRelCodeField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, a null BrCode is still written, as an empty element carrying
        /// xsi:nil="true", and such an element reads back as null. The same holds for every member
        /// marked IsNullable up to CollatOffCode, except CollatOrigValAmt and CollatItemDescArray.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
            }
        }
        
        /// <summary>
        /// Order fixes the output sequence. Every member must keep an Order, or XmlSerializer
        /// throws InvalidOperationException when the serializer is built, so an added element needs
        /// an Order value that places it in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CollatCode_Type CollatCode {
            get {
                return this.collatCodeField;
            }
            set {
                this.collatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CusipId_Type CusipId {
            get {
                return this.cusipIdField;
            }
            set {
                this.cusipIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public CusipBankId_Type CusipBankId {
            get {
                return this.cusipBankIdField;
            }
            set {
                this.cusipBankIdField = value;
            }
        }
        
        /// <summary>
        /// CollatValAmt and CollatOrigValAmt hold decimal Values. Whenever the wrapper object is
        /// present, its Value is written even if never set, in which case it appears as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CollatValAmt_Type CollatValAmt {
            get {
                return this.collatValAmtField;
            }
            set {
                this.collatValAmtField = value;
            }
        }
        
        /// <summary>
        /// CollatItemDocDt, CollatMatDt, PriceDt and CollatRecDt use date-only wrappers, so any
        /// time of day set on their Value is dropped when written. For example, a Value with a
        /// 14:30 time comes out as the bare date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CollatItemDocDt_Type CollatItemDocDt {
            get {
                return this.collatItemDocDtField;
            }
            set {
                this.collatItemDocDtField = value;
            }
        }
        
        /// <summary>
        /// XmlArray writes one wrapper element named CollatItemDescArray with a CollatItemDescInfo
        /// child for each entry. A null array omits the wrapper entirely, while an empty array
        /// writes an empty wrapper, so null and empty produce different XML.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CollatItemDescInfo")]
        public CollatItemDescInfo_CType[] CollatItemDescArray {
            get {
                return this.collatItemDescArrayField;
            }
            set {
                this.collatItemDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public DocLocCode_Type DocLocCode {
            get {
                return this.docLocCodeField;
            }
            set {
                this.docLocCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CollatMatDt_Type CollatMatDt {
            get {
                return this.collatMatDtField;
            }
            set {
                this.collatMatDtField = value;
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this element has no IsNullable, so a null CollatOrigValAmt is
        /// left out of the output entirely rather than written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CollatOrigValAmt_Type CollatOrigValAmt {
            get {
                return this.collatOrigValAmtField;
            }
            set {
                this.collatOrigValAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PriceDt_Type PriceDt {
            get {
                return this.priceDtField;
            }
            set {
                this.priceDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CollatToLnRelCode_Type CollatToLnRelCode {
            get {
                return this.collatToLnRelCodeField;
            }
            set {
                this.collatToLnRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CollatPrvStat_Type CollatPrvStat {
            get {
                return this.collatPrvStatField;
            }
            set {
                this.collatPrvStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CollatRecDt_Type CollatRecDt {
            get {
                return this.collatRecDtField;
            }
            set {
                this.collatRecDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CollatRecCode_Type CollatRecCode {
            get {
                return this.collatRecCodeField;
            }
            set {
                this.collatRecCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public CollatRecId_Type CollatRecId {
            get {
                return this.collatRecIdField;
            }
            set {
                this.collatRecIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public CollatRcptId_Type CollatRcptId {
            get {
                return this.collatRcptIdField;
            }
            set {
                this.collatRcptIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public CollatRcptDt_Type CollatRcptDt {
            get {
                return this.collatRcptDtField;
            }
            set {
                this.collatRcptDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public CollatRegstCode_Type CollatRegstCode {
            get {
                return this.collatRegstCodeField;
            }
            set {
                this.collatRegstCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public CollatStat_Type CollatStat {
            get {
                return this.collatStatField;
            }
            set {
                this.collatStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public CollatStatDt_Type CollatStatDt {
            get {
                return this.collatStatDtField;
            }
            set {
                this.collatStatDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public CollatSrcValCode_Type CollatSrcValCode {
            get {
                return this.collatSrcValCodeField;
            }
            set {
                this.collatSrcValCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public CollatUnit_Type CollatUnit {
            get {
                return this.collatUnitField;
            }
            set {
                this.collatUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public CollatValDt_Type CollatValDt {
            get {
                return this.collatValDtField;
            }
            set {
                this.collatValDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public CollatToLnPct_Type CollatToLnPct {
            get {
                return this.collatToLnPctField;
            }
            set {
                this.collatToLnPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public CollatWavDt_Type CollatWavDt {
            get {
                return this.collatWavDtField;
            }
            set {
                this.collatWavDtField = value;
            }
        }
        
        /// <summary>
        /// The element is named CollatOffCode after the property even though its type is
        /// OffCode_Type, because XmlElementAttribute without a name takes the member name. The same
        /// rule gives CollatOwnCustId and CollatCustRelCode their names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public OffCode_Type CollatOffCode {
            get {
                return this.collatOffCodeField;
            }
            set {
                this.collatOffCodeField = value;
            }
        }
        
        /// <summary>
        /// From Order 27 on, no element is IsNullable, so a null Ver_1, Custom, Ver_2,
        /// CollatOwnCustId, CollatShareType, CollatCustRelCode or Ver_3 is omitted instead of
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Typed as CustId_Type yet serialized under the name CollatOwnCustId, so XML readers see
        /// only the property name, never the type name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public CustId_Type CollatOwnCustId {
            get {
                return this.collatOwnCustIdField;
            }
            set {
                this.collatOwnCustIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public CollatShareType_Type CollatShareType {
            get {
                return this.collatShareTypeField;
            }
            set {
                this.collatShareTypeField = value;
            }
        }
        
        /// <summary>
        /// Serialized as CollatCustRelCode from an AcctRelCode_Type value. Renaming this property
        /// would change the element name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public AcctRelCode_Type CollatCustRelCode {
            get {
                return this.collatCustRelCodeField;
            }
            set {
                this.collatCustRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Collects elements in the type's namespace that no named member claims, so they are kept
        /// across a read then write of the same record. Order 34 places them after Ver_3 on output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=34)]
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
