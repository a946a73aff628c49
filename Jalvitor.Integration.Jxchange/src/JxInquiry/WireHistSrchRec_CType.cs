/*
 * Holds one wire history search result for XmlSerializer in the shared TPG namespace. Thirty-four
 * named members, each wrapped in its own small type, are written and read as child elements in
 * Order 0 through 33, and an XmlElement array at Order 34 takes any further same-namespace
 * elements. Each property is a plain get and set over its backing field, with no checks, defaults
 * or conversion, so every member is null until a caller or the serializer sets it. XmlSerializer
 * needs Order on every element member once any member has it, so a member added without Order
 * makes building the serializer fail.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireHistSrchRec_CType
    {
        /// <summary>
        /// Fields are declared in the same sequence as the Order values on the properties, so new
        /// members should take the next Order number to keep element sequence stable.
        /// </summary>
        private WireTrnType_Type wireTrnTypeField;

        /// <summary>
        /// Keeping the date inside a reference wrapper lets an absent element show as a null WireDt
        /// here, which the DateTime inside the wrapper cannot express.
        /// </summary>
        private WireDt_Type wireDtField;

        private WireSeqId_Type wireSeqIdField;

        private WireStat_Type wireStatField;

        private WireStatDesc_Type wireStatDescField;

        private WireAmt_Type wireAmtField;

        private WireSrc_Type wireSrcField;

        private WireUsrId_Type wireUsrIdField;

        /// <summary>
        /// Analysis code and description at Order 8 and 9 are separate wrappers, so either can be
        /// present without the other.
        /// </summary>
        private WireAnlysCode_Type wireAnlysCodeField;

        private WireAnlysDesc_Type wireAnlysDescField;

        /// <summary>
        /// WireFeeAmt is a different member from WireAmt at Order 5, so the fee and the wire amount
        /// travel as separate elements.
        /// </summary>
        private WireFeeAmt_Type wireFeeAmtField;

        /// <summary>
        /// The same holds for the fee counter: a null WireFeeCntr means the element was not
        /// present, while a present wrapper always carries some int.
        /// </summary>
        private WireFeeCntr_Type wireFeeCntrField;

        private WireNotType_Type wireNotTypeField;

        /// <summary>
        /// WireType and WireSubType at Order 13 and 14 are separate elements, and nothing here
        /// checks that a subtype fits its type.
        /// </summary>
        private WireType_Type wireTypeField;

        private WireSubType_Type wireSubTypeField;

        private WireRefId_Type wireRefIdField;

        private WireIMAD_Type wireIMADField;

        private WireOMAD_Type wireOMADField;

        /// <summary>
        /// The originator account reuses the shared account-id type, so its element name comes from
        /// the property, not from the type.
        /// </summary>
        private AcctId_Type wireOrignAcctIdField;

        /// <summary>
        /// Originator and beneficiary names share PersonName_CType; only the property name tells
        /// them apart on the wire.
        /// </summary>
        private PersonName_CType wireOrignNameField;

        /// <summary>
        /// Four members use Addr_CType: originator, beneficiary, sending bank and originating bank
        /// addresses, each told apart by property name.
        /// </summary>
        private Addr_CType wireOrignAddrField;

        /// <summary>
        /// Beneficiary account, name and address at Order 21 to 23 repeat the shape of the
        /// originator group at 18 to 20, so the two groups differ only by element name.
        /// </summary>
        private AcctId_Type wireBenfAcctIdField;

        private PersonName_CType wireBenfNameField;

        private Addr_CType wireBenfAddrField;

        private WireOrignRefId_Type wireOrignRefIdField;

        /// <summary>
        /// Originator and beneficiary references sit at Order 24 and 25, after both party groups
        /// rather than inside them.
        /// </summary>
        private WireBenfRefId_Type wireBenfRefIdField;

        /// <summary>
        /// Sending bank routing id, name and address take Order 26 to 28; the name wrapper also
        /// carries JHANull and Rstr attributes.
        /// </summary>
        private WireSndrRtId_Type wireSndrRtIdField;

        private WireSndrFIName_Type wireSndrFINameField;

        private Addr_CType wireSndrFIAddrField;

        /// <summary>
        /// WireFuncType at Order 29 sits between the sending bank group and the originating bank
        /// group at Order 30 to 32.
        /// </summary>
        private WireFuncType_Type wireFuncTypeField;

        private WireOrignFIId_Type wireOrignFIIdField;

        private WireOrignFIName_Type wireOrignFINameField;

        /// <summary>
        /// As with the other Addr_CType members, a null here leaves out the originating bank
        /// address element while the rest of the record is still written.
        /// </summary>
        private Addr_CType wireOrignFIAddrField;

        /// <summary>
        /// Ver_1 sits just before the wildcard, so known elements come first and anything
        /// unrecognised lands in Any.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds elements from the same namespace that match no named member, so newer fields are
        /// kept instead of failing the read.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public WireTrnType_Type WireTrnType {
            // Getters hand back the stored wrapper object itself, not a copy, so changing its
            // Value changes this record.
            get => this.wireTrnTypeField;
            // Setters take any value, including null; a null wrapper member is left out when the
            // record is written.
            set => this.wireTrnTypeField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public WireDt_Type WireDt {
            get => this.wireDtField;
            set => this.wireDtField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public WireSeqId_Type WireSeqId {
            get => this.wireSeqIdField;
            set => this.wireSeqIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public WireStat_Type WireStat {
            get => this.wireStatField;
            set => this.wireStatField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public WireStatDesc_Type WireStatDesc {
            get => this.wireStatDescField;
            set => this.wireStatDescField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public WireAmt_Type WireAmt {
            // For example, a record with only WireDt and WireAmt set is written as two child
            // elements, WireDt then WireAmt, with the other 32 named members and Any omitted.
            get => this.wireAmtField;
            set => this.wireAmtField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public WireSrc_Type WireSrc {
            get => this.wireSrcField;
            set => this.wireSrcField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public WireUsrId_Type WireUsrId {
            get => this.wireUsrIdField;
            set => this.wireUsrIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public WireAnlysCode_Type WireAnlysCode {
            get => this.wireAnlysCodeField;
            set => this.wireAnlysCodeField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public WireAnlysDesc_Type WireAnlysDesc {
            get => this.wireAnlysDescField;
            set => this.wireAnlysDescField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public WireFeeAmt_Type WireFeeAmt {
            get => this.wireFeeAmtField;
            set => this.wireFeeAmtField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public WireFeeCntr_Type WireFeeCntr {
            get => this.wireFeeCntrField;
            set => this.wireFeeCntrField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public WireNotType_Type WireNotType {
            get => this.wireNotTypeField;
            set => this.wireNotTypeField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public WireType_Type WireType {
            get => this.wireTypeField;
            set => this.wireTypeField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public WireSubType_Type WireSubType {
            get => this.wireSubTypeField;
            set => this.wireSubTypeField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public WireRefId_Type WireRefId {
            // WireRefId at Order 15 is its own element and is not tied to the originator and
            // beneficiary references at Order 24 and 25.
            get => this.wireRefIdField;
            set => this.wireRefIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public WireIMAD_Type WireIMAD {
            // IMAD and OMAD sit next to each other at Order 16 and 17; swapping the Order values
            // changes the element sequence the serializer expects.
            get => this.wireIMADField;
            set => this.wireIMADField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public WireOMAD_Type WireOMAD {
            get => this.wireOMADField;
            set => this.wireOMADField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public AcctId_Type WireOrignAcctId {
            get => this.wireOrignAcctIdField;
            set => this.wireOrignAcctIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public PersonName_CType WireOrignName {
            get => this.wireOrignNameField;
            set => this.wireOrignNameField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public Addr_CType WireOrignAddr {
            get => this.wireOrignAddrField;
            set => this.wireOrignAddrField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public AcctId_Type WireBenfAcctId {
            get => this.wireBenfAcctIdField;
            set => this.wireBenfAcctIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public PersonName_CType WireBenfName {
            get => this.wireBenfNameField;
            set => this.wireBenfNameField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public Addr_CType WireBenfAddr {
            get => this.wireBenfAddrField;
            set => this.wireBenfAddrField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public WireOrignRefId_Type WireOrignRefId {
            get => this.wireOrignRefIdField;
            set => this.wireOrignRefIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public WireBenfRefId_Type WireBenfRefId {
            get => this.wireBenfRefIdField;
            set => this.wireBenfRefIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public WireSndrRtId_Type WireSndrRtId {
            get => this.wireSndrRtIdField;
            set => this.wireSndrRtIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public WireSndrFIName_Type WireSndrFIName {
            get => this.wireSndrFINameField;
            set => this.wireSndrFINameField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public Addr_CType WireSndrFIAddr {
            get => this.wireSndrFIAddrField;
            set => this.wireSndrFIAddrField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public WireFuncType_Type WireFuncType {
            get => this.wireFuncTypeField;
            set => this.wireFuncTypeField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public WireOrignFIId_Type WireOrignFIId {
            get => this.wireOrignFIIdField;
            set => this.wireOrignFIIdField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public WireOrignFIName_Type WireOrignFIName {
            get => this.wireOrignFINameField;
            set => this.wireOrignFINameField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public Addr_CType WireOrignFIAddr {
            get => this.wireOrignFIAddrField;
            set => this.wireOrignFIAddrField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public Ver_1_CType Ver_1 {
            get => this.ver_1Field;
            set => this.ver_1Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 34)]
        public System.Xml.XmlElement[] Any {
            // Order 34 must stay the highest value in the class, since the wildcard has to follow
            // every named element.
            get => this.anyField;
            // Setting Any to null or to an empty array adds no extra elements when the record is
            // written.
            set => this.anyField = value;
        }
    }

}
