/*
 * Groups forty-one typed child elements plus a catch-all list into one XML complex type that
 * XmlSerializer reads and writes through plain get/set pairs, with no logic of its own. The Order
 * values 0 to 41 fix the sequence in which children are written, and each element name comes
 * straight from its property name. Members 0 to 30 are declared nullable, so a null among them is
 * written as an empty element marked xsi:nil. A null among members 31 to 40 is left out of the XML
 * entirely. Elements in the type's namespace that match no member are gathered into Any.
 */
using System.Xml;
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepNSFODInfo_CType {
        
        /// <summary>
        /// Every backing field starts null. A freshly built instance therefore serializes members 0
        /// to 30 as nil elements and omits the rest until they are assigned.
        /// </summary>
        private ODLmt_Type oDLmtField;
        
        private ODPrvlgAmt_Type oDPrvlgAmtField;
        
        private AutoNSFFee_Type autoNSFFeeField;
        
        private ConsDaysNSF_Type consDaysNSFField;
        
        private ConsDaysOD_Type consDaysODField;
        
        private ConsDaysRet_Type consDaysRetField;
        
        private LastODDt_Type lastODDtField;
        
        private ODStat_Type oDStatField;
        
        private ODItemsYTD_Type oDItemsYTDField;
        
        private ODTimesYTD_Type oDTimesYTDField;
        
        private NSFItemsYTD_Type nSFItemsYTDField;
        
        private NSFTimesYTD_Type nSFTimesYTDField;
        
        private ChgODCode_Type chgODCodeField;
        
        private ChgODFeeMin_Type chgODFeeMinField;
        
        private ChgODFeeMax_Type chgODFeeMaxField;
        
        private ChgODFeePct_Type chgODFeePctField;
        
        private ChgODFeeDays_Type chgODFeeDaysField;
        
        private ChgODFeeBal_Type chgODFeeBalField;
        
        private DlyNSFMaxChg_Type dlyNSFMaxChgField;
        
        private DlyODMaxChg_Type dlyODMaxChgField;
        
        private DlyUCFMaxChg_Type dlyUCFMaxChgField;
        
        private PostAFTNSFCode_Type postAFTNSFCodeField;
        
        private AllowReDepCode_Type allowReDepCodeField;
        
        private NumAllowReDepItems_Type numAllowReDepItemsField;
        
        private ReDepNotCode_Type reDepNotCodeField;
        
        private ODNot1Days_Type oDNot1DaysField;
        
        private ODNot2Days_Type oDNot2DaysField;
        
        private ODNot3Days_Type oDNot3DaysField;
        
        private ODNot4Days_Type oDNot4DaysField;
        
        private ODNot5Days_Type oDNot5DaysField;
        
        private ODNot6Days_Type oDNot6DaysField;
        
        private Ver_1_CType ver_1Field;
        
        private ChgODFeeDaysType_Type chgODFeeDaysTypeField;
        
        private ConsDaysCntType_Type consDaysCntTypeField;
        
        private ChgdOffAutoCode_Type chgdOffAutoCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private ODHighBal_Type oDHighBalField;
        
        private Ver_3_CType ver_3Field;
        
        private LastNSFDt_Type lastNSFDtField;
        
        private ODChgAccr_Type oDChgAccrField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Holds unmatched elements as raw XmlElement nodes. It stays null when none were read, and
        /// whatever it holds is written after all typed members.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer requires an Order on every element member once any member has one, so a
        /// new property needs its own Order. The number chosen decides where the new element
        /// appears among its siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ODLmt_Type ODLmt {
            get {
                return this.oDLmtField;
            }
            set {
                this.oDLmtField = value;
            }
        }
        
        /// <summary>
        /// Like ODLmt, this holds a decimal text with JHANull and Rstr attributes. Setting the
        /// property to null differs from setting its Value to 0: null writes a nil element, while 0
        /// writes the number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ODPrvlgAmt_Type ODPrvlgAmt {
            get {
                return this.oDPrvlgAmtField;
            }
            set {
                this.oDPrvlgAmtField = value;
            }
        }
        
        /// <summary>
        /// AutoNSFFee_Type keeps its text as a string rather than a number, so whatever text the
        /// element carries passes through here without numeric parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public AutoNSFFee_Type AutoNSFFee {
            get {
                return this.autoNSFFeeField;
            }
            set {
                this.autoNSFFeeField = value;
            }
        }
        
        /// <summary>
        /// ConsDaysNSF_Type, and ConsDaysOD_Type below, carry int text. Their text must read as a
        /// whole number, and an assigned instance always writes one, 0 by default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ConsDaysNSF_Type ConsDaysNSF {
            get {
                return this.consDaysNSFField;
            }
            set {
                this.consDaysNSFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ConsDaysOD_Type ConsDaysOD {
            get {
                return this.consDaysODField;
            }
            set {
                this.consDaysODField = value;
            }
        }
        
        /// <summary>
        /// For nullable members, an element missing from the input and an element marked xsi:nil
        /// both leave the property null. After reading, the two cases look the same, and on write
        /// both come out as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ConsDaysRet_Type ConsDaysRet {
            get {
                return this.consDaysRetField;
            }
            set {
                this.consDaysRetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastODDt_Type LastODDt {
            get {
                return this.lastODDtField;
            }
            set {
                this.lastODDtField = value;
            }
        }
        
        /// <summary>
        /// This position sits between the date at Order 6 and the year-to-date members at 8 to 11.
        /// Inserting a member here means choosing an Order that keeps that sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ODStat_Type ODStat {
            get {
                return this.oDStatField;
            }
            set {
                this.oDStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ODItemsYTD_Type ODItemsYTD {
            get {
                return this.oDItemsYTDField;
            }
            set {
                this.oDItemsYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ODTimesYTD_Type ODTimesYTD {
            get {
                return this.oDTimesYTDField;
            }
            set {
                this.oDTimesYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public NSFItemsYTD_Type NSFItemsYTD {
            get {
                return this.nSFItemsYTDField;
            }
            set {
                this.nSFItemsYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public NSFTimesYTD_Type NSFTimesYTD {
            get {
                return this.nSFTimesYTDField;
            }
            set {
                this.nSFTimesYTDField = value;
            }
        }
        
        /// <summary>
        /// x_DepNSFODInfo_CType carries a ChgODDesc element next to this type. The two are separate
        /// elements, and nothing in either class keeps their values in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ChgODCode_Type ChgODCode {
            get {
                return this.chgODCodeField;
            }
            set {
                this.chgODCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ChgODFeeMin_Type ChgODFeeMin {
            get {
                return this.chgODFeeMinField;
            }
            set {
                this.chgODFeeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public ChgODFeeMax_Type ChgODFeeMax {
            get {
                return this.chgODFeeMaxField;
            }
            set {
                this.chgODFeeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public ChgODFeePct_Type ChgODFeePct {
            get {
                return this.chgODFeePctField;
            }
            set {
                this.chgODFeePctField = value;
            }
        }
        
        /// <summary>
        /// ChgODFeeDays at Order 16 and ChgODFeeDaysType at Order 32 are separate members. The
        /// second is not nullable, so a null there is omitted rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ChgODFeeDays_Type ChgODFeeDays {
            get {
                return this.chgODFeeDaysField;
            }
            set {
                this.chgODFeeDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public ChgODFeeBal_Type ChgODFeeBal {
            get {
                return this.chgODFeeBalField;
            }
            set {
                this.chgODFeeBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public DlyNSFMaxChg_Type DlyNSFMaxChg {
            get {
                return this.dlyNSFMaxChgField;
            }
            set {
                this.dlyNSFMaxChgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public DlyODMaxChg_Type DlyODMaxChg {
            get {
                return this.dlyODMaxChgField;
            }
            set {
                this.dlyODMaxChgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public DlyUCFMaxChg_Type DlyUCFMaxChg {
            get {
                return this.dlyUCFMaxChgField;
            }
            set {
                this.dlyUCFMaxChgField = value;
            }
        }
        
        /// <summary>
        /// PostAFTNSFCode, AllowReDepCode and ReDepNotCode each have a Desc-named element in the
        /// wrapper class. Each pair is set and read independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PostAFTNSFCode_Type PostAFTNSFCode {
            get {
                return this.postAFTNSFCodeField;
            }
            set {
                this.postAFTNSFCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public AllowReDepCode_Type AllowReDepCode {
            get {
                return this.allowReDepCodeField;
            }
            set {
                this.allowReDepCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public NumAllowReDepItems_Type NumAllowReDepItems {
            get {
                return this.numAllowReDepItemsField;
            }
            set {
                this.numAllowReDepItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public ReDepNotCode_Type ReDepNotCode {
            get {
                return this.reDepNotCodeField;
            }
            set {
                this.reDepNotCodeField = value;
            }
        }
        
        /// <summary>
        /// ODNot1Days through ODNot6Days occupy Orders 25 to 30 and close the nullable block. Every
        /// member after ODNot6Days is written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public ODNot1Days_Type ODNot1Days {
            get {
                return this.oDNot1DaysField;
            }
            set {
                this.oDNot1DaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public ODNot2Days_Type ODNot2Days {
            get {
                return this.oDNot2DaysField;
            }
            set {
                this.oDNot2DaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public ODNot3Days_Type ODNot3Days {
            get {
                return this.oDNot3DaysField;
            }
            set {
                this.oDNot3DaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ODNot4Days_Type ODNot4Days {
            get {
                return this.oDNot4DaysField;
            }
            set {
                this.oDNot4DaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ODNot5Days_Type ODNot5Days {
            get {
                return this.oDNot5DaysField;
            }
            set {
                this.oDNot5DaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public ODNot6Days_Type ODNot6Days {
            get {
                return this.oDNot6DaysField;
            }
            set {
                this.oDNot6DaysField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 is the first member without IsNullable. A null here produces no element at all,
        /// unlike the nil marker written for the members before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// ChgODFeeDaysType, ConsDaysCntType and ChgdOffAutoCode sit between Ver_1 and Ver_2 at
        /// Orders 32 to 34. An element name here must match its property name exactly to be read
        /// into it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public ChgODFeeDaysType_Type ChgODFeeDaysType {
            get {
                return this.chgODFeeDaysTypeField;
            }
            set {
                this.chgODFeeDaysTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public ConsDaysCntType_Type ConsDaysCntType {
            get {
                return this.consDaysCntTypeField;
            }
            set {
                this.consDaysCntTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public ChgdOffAutoCode_Type ChgdOffAutoCode {
            get {
                return this.chgdOffAutoCodeField;
            }
            set {
                this.chgdOffAutoCodeField = value;
            }
        }
        
        /// <summary>
        /// Ver_2_CType is a separate type from Ver_1_CType. Each Ver_ member is followed by the
        /// members up to the next Ver_ member, and Any comes last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// ODHighBal is the only member between Ver_2 and Ver_3. Being non-nullable, it appears in
        /// the output only after it has been assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public ODHighBal_Type ODHighBal {
            get {
                return this.oDHighBalField;
            }
            set {
                this.oDHighBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// LastNSFDt at Order 38 comes far after LastODDt at Order 6. The two are independent
        /// members of different types written in separate positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public LastNSFDt_Type LastNSFDt {
            get {
                return this.lastNSFDtField;
            }
            set {
                this.lastNSFDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public ODChgAccr_Type ODChgAccr {
            get {
                return this.oDChgAccrField;
            }
            set {
                this.oDChgAccrField = value;
            }
        }
        
        /// <summary>
        /// Ver_4 is the last typed member. Anything added between it and Any needs an Order above
        /// 40, with Any's Order raised so that it stays last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// Only unmatched elements in the declared namespace are collected. Elements from other
        /// namespaces are not placed here, so they are lost when the object is written back.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=41)]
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
