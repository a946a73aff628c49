/*
 * Maps one XML element holding a PersonName_CType, a TaxId, a list of PhoneInfo entries and single
 * status, ethnicity, race, gender, age and amount values, followed by lists of BorwCrScoreRec and
 * BorwEthnicRec records and catch-all elements. The properties only hold references, so callers
 * build the object graph and XmlSerializer writes it in Order 0 to 16. Ethnicity appears twice: as
 * the single BorwEthnicType, BorwEthnicVal and BorwEthnicColType fields, and as the repeating
 * BorwEthnicArray, whose records use the same value types.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAppBorwInfo_CType {
        
        private PersonName_CType borwNameField;
        
        private TaxId_Type borwTaxIdField;
        
        private PhoneInfo_CType[] borwPhoneArrayField;
        
        private MartialStatType_Type borwMartialStatTypeField;
        
        private EthnicType_Type borwEthnicTypeField;
        
        private BorwRaceInfo_CType[] borwRaceArrayField;
        
        private BorwGender_Type borwGenderField;
        
        private BorwAge_Type borwAgeField;
        
        private BorwIncmAmt_Type borwIncmAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private EthnicVal_Type borwEthnicValField;
        
        private EthnicColType_Type borwEthnicColTypeField;
        
        private GenderColType_Type borwGenderColTypeField;
        
        private BorwCrScoreRec_CType[] borwCrScoreArrayField;
        
        private BorwEthnicRec_CType[] borwEthnicArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order fixes the written sequence, and XmlSerializer demands Order on all element members
        /// once one has it. For example, inserting a member between Ver_1 (9) and BorwEthnicVal
        /// (10) means renumbering every later member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType BorwName {
            get {
                return this.borwNameField;
            }
            set {
                this.borwNameField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null BorwTaxId is still written, as an empty element with
        /// xsi:nil="true", instead of being left out. BorwMartialStatType, BorwEthnicType,
        /// BorwGender, BorwAge and BorwIncmAmt work the same way, while null members without
        /// IsNullable are omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TaxId_Type BorwTaxId {
            get {
                return this.borwTaxIdField;
            }
            set {
                this.borwTaxIdField = value;
            }
        }
        
        /// <summary>
        /// The phones are wrapped in one BorwPhoneArray element whose children are named PhoneInfo.
        /// A null array writes no wrapper, while an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] BorwPhoneArray {
            get {
                return this.borwPhoneArrayField;
            }
            set {
                this.borwPhoneArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public MartialStatType_Type BorwMartialStatType {
            get {
                return this.borwMartialStatTypeField;
            }
            set {
                this.borwMartialStatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EthnicType_Type BorwEthnicType {
            get {
                return this.borwEthnicTypeField;
            }
            set {
                this.borwEthnicTypeField = value;
            }
        }
        
        /// <summary>
        /// Because IsNullable=false on the items, a null entry in the array produces no
        /// BorwRaceInfo child, so the written count can be smaller than the array length.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwRaceInfo", IsNullable=false)]
        public BorwRaceInfo_CType[] BorwRaceArray {
            get {
                return this.borwRaceArrayField;
            }
            set {
                this.borwRaceArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public BorwGender_Type BorwGender {
            get {
                return this.borwGenderField;
            }
            set {
                this.borwGenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public BorwAge_Type BorwAge {
            get {
                return this.borwAgeField;
            }
            set {
                this.borwAgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public BorwIncmAmt_Type BorwIncmAmt {
            get {
                return this.borwIncmAmtField;
            }
            set {
                this.borwIncmAmtField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 9 splits the members: BorwEthnicVal through BorwEthnicArray (Order 10 to
        /// 14) are written after it and before Ver_2.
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
        
        /// <summary>
        /// BorwEthnicVal, BorwEthnicColType and BorwGenderColType are not IsNullable, so a null one
        /// is skipped rather than written as nil, unlike BorwEthnicType at Order 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EthnicVal_Type BorwEthnicVal {
            get {
                return this.borwEthnicValField;
            }
            set {
                this.borwEthnicValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EthnicColType_Type BorwEthnicColType {
            get {
                return this.borwEthnicColTypeField;
            }
            set {
                this.borwEthnicColTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public GenderColType_Type BorwGenderColType {
            get {
                return this.borwGenderColTypeField;
            }
            set {
                this.borwGenderColTypeField = value;
            }
        }
        
        /// <summary>
        /// Each BorwCrScoreRec child writes its own members in Order 0 to 5 as set in
        /// BorwCrScoreRec_CType. The same wrapper and null-item rules as BorwRaceArray apply here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwCrScoreRec", IsNullable=false)]
        public BorwCrScoreRec_CType[] BorwCrScoreArray {
            get {
                return this.borwCrScoreArrayField;
            }
            set {
                this.borwCrScoreArrayField = value;
            }
        }
        
        /// <summary>
        /// Holds any number of BorwEthnicRec entries, each with its own PrioritySeq, next to the
        /// single ethnicity fields above. Nothing in this class keeps the two in step.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwEthnicRec", IsNullable=false)]
        public BorwEthnicRec_CType[] BorwEthnicArray {
            get {
                return this.borwEthnicArrayField;
            }
            set {
                this.borwEthnicArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Any is the last member, at Order 16, so unmatched elements read from the input are
        /// written back after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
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
