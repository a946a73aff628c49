#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxTran {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Every child element and the catch-all Any list are bound to this namespace, so changing it
    /// here without changing Any stops known and unknown elements from round-tripping together.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferRec_CType {
        
        /// <summary>
        /// Each field backs exactly one property below and has no logic of its own, so a null field
        /// simply means the element was absent or nil in the XML.
        /// </summary>
        private ACHDrName_Type aCHDrNameField;
        
        /// <summary>
        /// The debit side runs from the name field above to the transaction code field at Order 5.
        /// The credit side that follows repeats the same six-part shape at Orders 6 through 11.
        /// </summary>
        private ACHDrRtNum_Type aCHDrRtNumField;
        
        private ACHDrAcctId_Type aCHDrAcctIdField;
        
        private ACHDrAcctType_Type aCHDrAcctTypeField;
        
        private ACHDrBrCode_Type aCHDrBrCodeField;
        
        private ACHDrTrnCodeCode_Type aCHDrTrnCodeCodeField;
        
        /// <summary>
        /// Start of the credit-side fields. Each one is six Order positions after its debit twin,
        /// so ACHCrName is Order 6 against ACHDrName at Order 0.
        /// </summary>
        private ACHCrName_Type aCHCrNameField;
        
        private ACHCrRtNum_Type aCHCrRtNumField;
        
        private ACHCrAcctId_Type aCHCrAcctIdField;
        
        private ACHCrAcctType_Type aCHCrAcctTypeField;
        
        private ACHCrBrCode_Type aCHCrBrCodeField;
        
        private ACHCrTrnCodeCode_Type aCHCrTrnCodeCodeField;
        
        /// <summary>
        /// The per-transfer amount and its life-to-date total are separate fields, and nothing in
        /// this class adds one into the other, so keeping them in step is up to the caller.
        /// </summary>
        private ACHXferAmt_Type aCHXferAmtField;
        
        private ACHXferAmtLTD_Type aCHXferAmtLTDField;
        
        /// <summary>
        /// The fee pair works the same way as the amount pair above: two independent values with no
        /// link kept between them here.
        /// </summary>
        private ACHFeeAmt_Type aCHFeeAmtField;
        
        private ACHFeeAmtLTD_Type aCHFeeAmtLTDField;
        
        private ACHSendPreNoteCode_Type aCHSendPreNoteCodeField;
        
        private ACHOneTime_Type aCHOneTimeField;
        
        private ACHUseLnDtCode_Type aCHUseLnDtCodeField;
        
        private ACHUseLnAmtCode_Type aCHUseLnAmtCodeField;
        
        private ACHNSFCode_Type aCHNSFCodeField;
        
        /// <summary>
        /// The term and schedule fields use shared wrapper types such as TermCnt_Type and
        /// OpenDt_Type instead of ACH-prefixed ones. The element names still carry the ACH prefix
        /// because they come from the property names.
        /// </summary>
        private TermCnt_Type aCHTermCntField;
        
        private TermUnits_Type aCHTermUnitsField;
        
        private ACHDayAdv_Type aCHDayAdvField;
        
        private SemiDay1_Type aCHSemiDay1Field;
        
        private SemiDay2_Type aCHSemiDay2Field;
        
        private OpenDt_Type aCHOpenDtField;
        
        private ACHLastXferDt_Type aCHLastXferDtField;
        
        private ACHNextXferDay_Type aCHNextXferDayField;
        
        private ACHNextXferDt_Type aCHNextXferDtField;
        
        private ACHXferExpireDt_Type aCHXferExpireDtField;
        
        private ACHCompDiscrData_Type aCHCompDiscrDataField;
        
        private ACHCompEntryDesc_Type aCHCompEntryDescField;
        
        private ACHCompId_Type aCHCompIdField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        /// <summary>
        /// The fee debit group has no name field, so it is five fields long at Orders 36 to 40, and
        /// the fee credit group mirrors it at 41 to 45.
        /// </summary>
        private ACHFeeDrRtNum_Type aCHFeeDrRtNumField;
        
        private ACHFeeDrAcctId_Type aCHFeeDrAcctIdField;
        
        private ACHFeeDrAcctType_Type aCHFeeDrAcctTypeField;
        
        private ACHFeeDrBrCode_Type aCHFeeDrBrCodeField;
        
        private ACHFeeDrTrnCodeCode_Type aCHFeeDrTrnCodeCodeField;
        
        private ACHFeeCrRtNum_Type aCHFeeCrRtNumField;
        
        private ACHFeeCrAcctId_Type aCHFeeCrAcctIdField;
        
        private ACHFeeCrAcctType_Type aCHFeeCrAcctTypeField;
        
        private ACHFeeCrBrCode_Type aCHFeeCrBrCodeField;
        
        private ACHFeeCrTrnCodeCode_Type aCHFeeCrTrnCodeCodeField;
        
        /// <summary>
        /// Account status and last maintenance date are stored under the shared types AcctStat_Type
        /// and LastMainDt_Type. Only the property names give them their ACH prefix in the XML.
        /// </summary>
        private AcctStat_Type aCHAcctStatField;
        
        private LastMainDt_Type aCHLastMainDtField;
        
        /// <summary>
        /// The Ver_N members hold the fields that come after each of them in the element order, so
        /// they group the later additions to the record.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// ACHIndvId, ACHAltCompName and the addenda array sit between Ver_1 at Order 48 and Ver_2
        /// at Order 52.
        /// </summary>
        private ACHIndvId_Type aCHIndvIdField;
        
        private ACHAltCompName_Type aCHAltCompNameField;
        
        /// <summary>
        /// Plain array of addenda records. When reading, the serializer builds the array itself, so
        /// its length matches the number of ACHAddendaInfoRec items found inside the wrapper
        /// element.
        /// </summary>
        private ACHAddendaInfoRec_CType[] aCHAddendaArrayField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// A nested complex record rather than a single-value wrapper, and the one member placed
        /// between Ver_2 at Order 53 and Ver_3 at Order 54.
        /// </summary>
        private ACHIntlInfoRec_CType aCHIntlInfoRecField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// XferBalType, RedPrinc and ACHXferMatPmtCode each sit alone between two consecutive Ver_N
        /// members, at Orders 55, 57 and 59.
        /// </summary>
        private XferBalType_Type xferBalTypeField;
        
        private Ver_4_CType ver_4Field;
        
        private RedPrinc_Type redPrincField;
        
        private Ver_5_CType ver_5Field;
        
        private ACHXferMatPmtCode_Type aCHXferMatPmtCodeField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// Unmatched elements are kept as raw XmlElement nodes, not parsed into types, so any code
        /// that reads them has to interpret the XML itself.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values fix element sequence on the wire, and XmlSerializer then requires every
        /// serialized member of this class to carry one. Inserting a member means renumbering the
        /// ones after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHDrName_Type ACHDrName {
            // Returns the stored value as it is. A record built in code that never sets this
            // property gives null here, and that null is written as a nil element on output.
            get {
                return this.aCHDrNameField;
            }
            set {
                // Stores the value with no checks, so this record does not enforce any length or
                // format rule on the debit name.
                this.aCHDrNameField = value;
            }
        }
        
        /// <summary>
        /// The routing number is wrapped in a class instead of a bare string so it can carry the
        /// JHANull and Rstr attributes alongside the value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ACHDrRtNum_Type ACHDrRtNum {
            get {
                return this.aCHDrRtNumField;
            }
            set {
                this.aCHDrRtNumField = value;
            }
        }
        
        /// <summary>
        /// The attribute gives no ElementName, so the element is named after the property,
        /// ACHDrAcctId. Renaming the property would rename the element on the wire and break
        /// matching on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ACHDrAcctId_Type ACHDrAcctId {
            get {
                return this.aCHDrAcctIdField;
            }
            set {
                this.aCHDrAcctIdField = value;
            }
        }
        
        /// <summary>
        /// Account type, branch code and transaction code complete the debit group at Orders 3 to
        /// 5. Because they are nillable, setting one to null cannot drop the element; it is always
        /// written, as nil if nothing else.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ACHDrAcctType_Type ACHDrAcctType {
            get {
                return this.aCHDrAcctTypeField;
            }
            set {
                this.aCHDrAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ACHDrBrCode_Type ACHDrBrCode {
            get {
                return this.aCHDrBrCodeField;
            }
            set {
                this.aCHDrBrCodeField = value;
            }
        }
        
        /// <summary>
        /// Last field of the debit group, at Order 5. The credit group starts at the next position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ACHDrTrnCodeCode_Type ACHDrTrnCodeCode {
            get {
                return this.aCHDrTrnCodeCodeField;
            }
            set {
                this.aCHDrTrnCodeCodeField = value;
            }
        }
        
        /// <summary>
        /// Credit counterpart of ACHDrName, at Order 6. It is also nillable, so a transfer with no
        /// credit name still writes this element as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ACHCrName_Type ACHCrName {
            get {
                return this.aCHCrNameField;
            }
            set {
                this.aCHCrNameField = value;
            }
        }
        
        /// <summary>
        /// Order 7 pairs with ACHDrRtNum at Order 1, following the six-position offset between the
        /// debit and credit twins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ACHCrRtNum_Type ACHCrRtNum {
            get {
                return this.aCHCrRtNumField;
            }
            set {
                this.aCHCrRtNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ACHCrAcctId_Type ACHCrAcctId {
            get {
                return this.aCHCrAcctIdField;
            }
            set {
                this.aCHCrAcctIdField = value;
            }
        }
        
        /// <summary>
        /// Credit account type at Order 9, mirroring ACHDrAcctType at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ACHCrAcctType_Type ACHCrAcctType {
            get {
                return this.aCHCrAcctTypeField;
            }
            set {
                this.aCHCrAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ACHCrBrCode_Type ACHCrBrCode {
            get {
                return this.aCHCrBrCodeField;
            }
            set {
                this.aCHCrBrCodeField = value;
            }
        }
        
        /// <summary>
        /// Closes the credit group at Order 11. The amounts start at Order 12.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ACHCrTrnCodeCode_Type ACHCrTrnCodeCode {
            get {
                return this.aCHCrTrnCodeCodeField;
            }
            set {
                this.aCHCrTrnCodeCodeField = value;
            }
        }
        
        /// <summary>
        /// The amount, fee and life-to-date totals are typed by their own wrapper classes, so
        /// precision and formatting depend on those classes, not on this record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ACHXferAmt_Type ACHXferAmt {
            get {
                return this.aCHXferAmtField;
            }
            set {
                this.aCHXferAmtField = value;
            }
        }
        
        /// <summary>
        /// The life-to-date total is its own element at Order 13. Setting ACHXferAmt leaves this
        /// value unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ACHXferAmtLTD_Type ACHXferAmtLTD {
            get {
                return this.aCHXferAmtLTDField;
            }
            set {
                this.aCHXferAmtLTDField = value;
            }
        }
        
        /// <summary>
        /// Fee amount at Order 14, followed by its life-to-date total at 15, in the same pattern as
        /// the transfer amount pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public ACHFeeAmt_Type ACHFeeAmt {
            get {
                return this.aCHFeeAmtField;
            }
            set {
                this.aCHFeeAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public ACHFeeAmtLTD_Type ACHFeeAmtLTD {
            get {
                return this.aCHFeeAmtLTDField;
            }
            set {
                this.aCHFeeAmtLTDField = value;
            }
        }
        
        /// <summary>
        /// The code fields at Orders 16 to 20 each have their own wrapper type. This class does not
        /// check which values they hold or whether they agree with each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ACHSendPreNoteCode_Type ACHSendPreNoteCode {
            get {
                return this.aCHSendPreNoteCodeField;
            }
            set {
                this.aCHSendPreNoteCodeField = value;
            }
        }
        
        /// <summary>
        /// ACHOneTime is stored separately from the schedule fields that follow, so setting it does
        /// not clear or change the term, day or date values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public ACHOneTime_Type ACHOneTime {
            get {
                return this.aCHOneTimeField;
            }
            set {
                this.aCHOneTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public ACHUseLnDtCode_Type ACHUseLnDtCode {
            get {
                return this.aCHUseLnDtCodeField;
            }
            set {
                this.aCHUseLnDtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public ACHUseLnAmtCode_Type ACHUseLnAmtCode {
            get {
                return this.aCHUseLnAmtCodeField;
            }
            set {
                this.aCHUseLnAmtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public ACHNSFCode_Type ACHNSFCode {
            get {
                return this.aCHNSFCodeField;
            }
            set {
                this.aCHNSFCodeField = value;
            }
        }
        
        /// <summary>
        /// The schedule members from here through ACHXferExpireDt only carry values and are not
        /// checked against each other; any consistency between term, day and date fields is left to
        /// the service.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public TermCnt_Type ACHTermCnt {
            get {
                return this.aCHTermCntField;
            }
            set {
                this.aCHTermCntField = value;
            }
        }
        
        /// <summary>
        /// The term count and term units are two separate elements. Setting one without the other
        /// is accepted here and is written as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public TermUnits_Type ACHTermUnits {
            get {
                return this.aCHTermUnitsField;
            }
            set {
                this.aCHTermUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ACHDayAdv_Type ACHDayAdv {
            get {
                return this.aCHDayAdvField;
            }
            set {
                this.aCHDayAdvField = value;
            }
        }
        
        /// <summary>
        /// ACHSemiDay1 and ACHSemiDay2 are independent elements at Orders 24 and 25. Nothing here
        /// requires that both be set together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public SemiDay1_Type ACHSemiDay1 {
            get {
                return this.aCHSemiDay1Field;
            }
            set {
                this.aCHSemiDay1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public SemiDay2_Type ACHSemiDay2 {
            get {
                return this.aCHSemiDay2Field;
            }
            set {
                this.aCHSemiDay2Field = value;
            }
        }
        
        /// <summary>
        /// The element is named ACHOpenDt after the property, although its type OpenDt_Type has no
        /// ACH prefix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public OpenDt_Type ACHOpenDt {
            get {
                return this.aCHOpenDtField;
            }
            set {
                this.aCHOpenDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public ACHLastXferDt_Type ACHLastXferDt {
            get {
                return this.aCHLastXferDtField;
            }
            set {
                this.aCHLastXferDtField = value;
            }
        }
        
        /// <summary>
        /// ACHNextXferDay and ACHNextXferDt are stored in separate fields, so changing one leaves
        /// the other as it was.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ACHNextXferDay_Type ACHNextXferDay {
            get {
                return this.aCHNextXferDayField;
            }
            set {
                this.aCHNextXferDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ACHNextXferDt_Type ACHNextXferDt {
            get {
                return this.aCHNextXferDtField;
            }
            set {
                this.aCHNextXferDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public ACHXferExpireDt_Type ACHXferExpireDt {
            get {
                return this.aCHXferExpireDtField;
            }
            set {
                this.aCHXferExpireDtField = value;
            }
        }
        
        /// <summary>
        /// The company fields take Orders 31 to 35, from discretionary data through the standard
        /// entry class, and each is nillable like the rest of this span.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            get {
                return this.aCHCompDiscrDataField;
            }
            set {
                this.aCHCompDiscrDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            get {
                return this.aCHCompEntryDescField;
            }
            set {
                this.aCHCompEntryDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
            }
        }
        
        /// <summary>
        /// Standard entry class at Order 35, the last of the company fields. The fee debit group
        /// follows at Order 36.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
            }
        }
        
        /// <summary>
        /// First field of the fee debit group. It starts with a routing number, since this group
        /// has no name field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public ACHFeeDrRtNum_Type ACHFeeDrRtNum {
            get {
                return this.aCHFeeDrRtNumField;
            }
            set {
                this.aCHFeeDrRtNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public ACHFeeDrAcctId_Type ACHFeeDrAcctId {
            get {
                return this.aCHFeeDrAcctIdField;
            }
            set {
                this.aCHFeeDrAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public ACHFeeDrAcctType_Type ACHFeeDrAcctType {
            get {
                return this.aCHFeeDrAcctTypeField;
            }
            set {
                this.aCHFeeDrAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public ACHFeeDrBrCode_Type ACHFeeDrBrCode {
            get {
                return this.aCHFeeDrBrCodeField;
            }
            set {
                this.aCHFeeDrBrCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public ACHFeeDrTrnCodeCode_Type ACHFeeDrTrnCodeCode {
            get {
                return this.aCHFeeDrTrnCodeCodeField;
            }
            set {
                this.aCHFeeDrTrnCodeCodeField = value;
            }
        }
        
        /// <summary>
        /// First field of the fee credit group at Order 41, five positions after ACHFeeDrRtNum at
        /// 36 because the fee groups have five fields each.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public ACHFeeCrRtNum_Type ACHFeeCrRtNum {
            get {
                return this.aCHFeeCrRtNumField;
            }
            set {
                this.aCHFeeCrRtNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public ACHFeeCrAcctId_Type ACHFeeCrAcctId {
            get {
                return this.aCHFeeCrAcctIdField;
            }
            set {
                this.aCHFeeCrAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public ACHFeeCrAcctType_Type ACHFeeCrAcctType {
            get {
                return this.aCHFeeCrAcctTypeField;
            }
            set {
                this.aCHFeeCrAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public ACHFeeCrBrCode_Type ACHFeeCrBrCode {
            get {
                return this.aCHFeeCrBrCodeField;
            }
            set {
                this.aCHFeeCrBrCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public ACHFeeCrTrnCodeCode_Type ACHFeeCrTrnCodeCode {
            get {
                return this.aCHFeeCrTrnCodeCodeField;
            }
            set {
                this.aCHFeeCrTrnCodeCodeField = value;
            }
        }
        
        /// <summary>
        /// Account status at Order 46. With ACHLastMainDt at 47, it closes the block of nillable
        /// members before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public AcctStat_Type ACHAcctStat {
            get {
                return this.aCHAcctStatField;
            }
            set {
                this.aCHAcctStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public LastMainDt_Type ACHLastMainDt {
            get {
                return this.aCHLastMainDtField;
            }
            set {
                this.aCHLastMainDtField = value;
            }
        }
        
        /// <summary>
        /// Unlike the members before it, this element has no IsNullable, so a null Ver_1 is left
        /// out of the output entirely instead of being sent as nil. The same holds for every member
        /// from here to the end.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Nillable like the early members, so a null here is written as a nil element even though
        /// it comes after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public ACHIndvId_Type ACHIndvId {
            get {
                return this.aCHIndvIdField;
            }
            set {
                this.aCHIndvIdField = value;
            }
        }
        
        /// <summary>
        /// Also nillable, at Order 50. It is stored separately from ACHCompName, so setting one
        /// does not affect the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public ACHAltCompName_Type ACHAltCompName {
            get {
                return this.aCHAltCompNameField;
            }
            set {
                this.aCHAltCompNameField = value;
            }
        }
        
        /// <summary>
        /// A null array writes no ACHAddendaArray element at all, while an empty array writes an
        /// empty wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=51)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHAddendaInfoRec", IsNullable=false)]
        public ACHAddendaInfoRec_CType[] ACHAddendaArray {
            // Returns the array the serializer built or the caller assigned. Changing its items
            // changes what will be written.
            get {
                return this.aCHAddendaArrayField;
            }
            set {
                // Items are declared with IsNullable=false, so a null slot in the assigned array
                // is not written as a nil ACHAddendaInfoRec element.
                this.aCHAddendaArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// When an object is assigned, its own members are written inside this element, so even an
        /// object with no values set still produces the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public ACHIntlInfoRec_CType ACHIntlInfoRec {
            get {
                return this.aCHIntlInfoRecField;
            }
            set {
                this.aCHIntlInfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// XferBalType, RedPrinc and ACHXferMatPmtCode are not nillable either, so a null value
        /// drops the element rather than sending a nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public XferBalType_Type XferBalType {
            get {
                return this.xferBalTypeField;
            }
            set {
                this.xferBalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// RedPrinc sits alone between Ver_4 at Order 56 and Ver_5 at Order 58.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public RedPrinc_Type RedPrinc {
            get {
                return this.redPrincField;
            }
            set {
                this.redPrincField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// ACHXferMatPmtCode at Order 59 is the last named data field before Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public ACHXferMatPmtCode_Type ACHXferMatPmtCode {
            get {
                return this.aCHXferMatPmtCodeField;
            }
            set {
                this.aCHXferMatPmtCodeField = value;
            }
        }
        
        /// <summary>
        /// Last typed member, at Order 60. Any element in this namespace that the class does not
        /// know is collected into Any at Order 61 instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <summary>
        /// Elements from this namespace that match no member above are collected here in document
        /// order and written back last, after Ver_6. Because of that, a newer schema element can
        /// survive a read and write cycle.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=61)]
        public System.Xml.XmlElement[] Any {
            // Returns the captured raw elements, or null when none were read and none were
            // assigned.
            get {
                return this.anyField;
            }
            set {
                // Assigned elements are written as given after Ver_6. Placing one here that
                // matches a typed member would therefore write that element a second time, in a
                // later position.
                this.anyField = value;
            }
        }
    }
}

#pragma warning restore 1591
