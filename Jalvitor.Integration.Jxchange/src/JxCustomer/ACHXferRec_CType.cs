#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The Order values fix the sequence in which the serializer writes the child elements.
    /// XmlSerializer requires that once any member has an Order, every serialized member has one,
    /// which is why all fifty-eight carry it; a new member added without an Order would make the
    /// serializer reject the type when it is built.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferRec_CType : object, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Each private field backs exactly one public property, named with a lower-case first
        /// letter and a Field suffix. Nothing else in the class reads or writes these fields, so
        /// the property setter is the only path that changes a value, and every change raises
        /// PropertyChanged.
        /// </summary>
        private ACHDrName_Type aCHDrNameField;

        private ACHDrRtNum_Type aCHDrRtNumField;

        private ACHDrAcctId_Type aCHDrAcctIdField;

        private ACHDrAcctType_Type aCHDrAcctTypeField;

        private ACHDrBrCode_Type aCHDrBrCodeField;

        private ACHDrTrnCodeCode_Type aCHDrTrnCodeCodeField;

        private ACHCrName_Type aCHCrNameField;

        private ACHCrRtNum_Type aCHCrRtNumField;

        private ACHCrAcctId_Type aCHCrAcctIdField;

        private ACHCrAcctType_Type aCHCrAcctTypeField;

        private ACHCrBrCode_Type aCHCrBrCodeField;

        private ACHCrTrnCodeCode_Type aCHCrTrnCodeCodeField;

        private ACHXferAmt_Type aCHXferAmtField;

        private ACHXferAmtLTD_Type aCHXferAmtLTDField;

        private ACHFeeAmt_Type aCHFeeAmtField;

        private ACHFeeAmtLTD_Type aCHFeeAmtLTDField;

        private ACHSendPreNoteCode_Type aCHSendPreNoteCodeField;

        private ACHOneTime_Type aCHOneTimeField;

        private ACHUseLnDtCode_Type aCHUseLnDtCodeField;

        private ACHUseLnAmtCode_Type aCHUseLnAmtCodeField;

        private ACHNSFCode_Type aCHNSFCodeField;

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

        private AcctStat_Type aCHAcctStatField;

        private LastMainDt_Type aCHLastMainDtField;

        /// <summary>
        /// Because every property has an explicit Order, moving field or property declarations
        /// around in the source does not change the XML sequence; only the Order numbers do.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private ACHIndvId_Type aCHIndvIdField;

        private ACHAltCompName_Type aCHAltCompNameField;

        /// <summary>
        /// A plain array holds the addenda, so replacing an entry in place, as in
        /// ACHAddendaArray[0] = x, goes around the setter and raises no PropertyChanged; only
        /// assigning a whole new array notifies subscribers.
        /// </summary>
        private ACHAddendaInfoRec_CType[] aCHAddendaArrayField;

        private Ver_2_CType ver_2Field;

        private ACHIntlInfoRec_CType aCHIntlInfoRecField;

        private Ver_3_CType ver_3Field;

        private XferBalType_Type xferBalTypeField;

        private Ver_4_CType ver_4Field;

        /// <summary>
        /// Receives elements the serializer cannot bind to a named property; the Any property
        /// states which namespace qualifies.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null value serialize as an ACHDrName element marked
        /// xsi:nil="true" instead of leaving it out, so a reader sees an explicit nil rather than
        /// an absent element. The same holds for every property below that is marked
        /// IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHDrName_Type ACHDrName {
            get {
                return this.aCHDrNameField;
            }
            set {
                this.aCHDrNameField = value;
                // The event is raised on every assignment, even when the new value is the same
                // reference as the old one, because the setter makes no comparison.
                this.RaisePropertyChanged("ACHDrName");
            }
        }

        /// <summary>
        /// Order=1 places this element directly after ACHDrName. For example, with only ACHDrName
        /// and ACHDrRtNum set, the output is those two elements, then a nil element for each later
        /// IsNullable member; members without IsNullable are left out when they are null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ACHDrRtNum_Type ACHDrRtNum {
            get {
                return this.aCHDrRtNumField;
            }
            set {
                this.aCHDrRtNumField = value;
                this.RaisePropertyChanged("ACHDrRtNum");
            }
        }

        /// <summary>
        /// Assigning a new object replaces the reference held here. Changing a member of the object
        /// already held raises nothing on this record; only a fresh assignment to this property
        /// notifies the record's subscribers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ACHDrAcctId_Type ACHDrAcctId {
            get {
                return this.aCHDrAcctIdField;
            }
            set {
                this.aCHDrAcctIdField = value;
                this.RaisePropertyChanged("ACHDrAcctId");
            }
        }

        /// <summary>
        /// Typed as the ACHDrAcctType_Type class defined later in this file. On the wire this
        /// becomes an ACHDrAcctType element whose text is that object's Value, with its JHANull and
        /// Rstr written as attributes when they are not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ACHDrAcctType_Type ACHDrAcctType {
            get {
                return this.aCHDrAcctTypeField;
            }
            set {
                this.aCHDrAcctTypeField = value;
                this.RaisePropertyChanged("ACHDrAcctType");
            }
        }

        /// <summary>
        /// A non-null ACHDrBrCode_Type whose three strings are all null still serializes here as an
        /// empty ACHDrBrCode element, while a null reference produces the nil form, so the two
        /// cases stay distinguishable in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ACHDrBrCode_Type ACHDrBrCode {
            get {
                return this.aCHDrBrCodeField;
            }
            set {
                this.aCHDrBrCodeField = value;
                this.RaisePropertyChanged("ACHDrBrCode");
            }
        }

        /// <summary>
        /// This is the last of six Dr-prefixed members at Orders 0 to 5. Orders 6 to 11 repeat the
        /// same six shapes with the Cr prefix, and ACHCrAcctType and ACHCrBrCode again use classes
        /// from this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ACHDrTrnCodeCode_Type ACHDrTrnCodeCode {
            get {
                return this.aCHDrTrnCodeCodeField;
            }
            set {
                this.aCHDrTrnCodeCodeField = value;
                this.RaisePropertyChanged("ACHDrTrnCodeCode");
            }
        }

        /// <summary>
        /// Order=6 starts the Cr-prefixed group, so in the written XML every Dr-prefixed element
        /// comes before this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ACHCrName_Type ACHCrName {
            get {
                return this.aCHCrNameField;
            }
            set {
                this.aCHCrNameField = value;
                this.RaisePropertyChanged("ACHCrName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ACHCrRtNum_Type ACHCrRtNum {
            get {
                return this.aCHCrRtNumField;
            }
            set {
                this.aCHCrRtNumField = value;
                this.RaisePropertyChanged("ACHCrRtNum");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ACHCrAcctId_Type ACHCrAcctId {
            get {
                return this.aCHCrAcctIdField;
            }
            set {
                this.aCHCrAcctIdField = value;
                this.RaisePropertyChanged("ACHCrAcctId");
            }
        }

        /// <summary>
        /// ACHCrAcctType_Type is a separate class from ACHDrAcctType_Type even though their members
        /// are identical. A value therefore cannot be assigned across the two properties; JHANull,
        /// Rstr and Value must be copied into a new instance of the other type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ACHCrAcctType_Type ACHCrAcctType {
            get {
                return this.aCHCrAcctTypeField;
            }
            set {
                this.aCHCrAcctTypeField = value;
                this.RaisePropertyChanged("ACHCrAcctType");
            }
        }

        /// <summary>
        /// Uses ACHCrBrCode_Type from this file, so the empty-element and nil cases described for
        /// ACHDrBrCode apply here as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ACHCrBrCode_Type ACHCrBrCode {
            get {
                return this.aCHCrBrCodeField;
            }
            set {
                this.aCHCrBrCodeField = value;
                this.RaisePropertyChanged("ACHCrBrCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ACHCrTrnCodeCode_Type ACHCrTrnCodeCode {
            get {
                return this.aCHCrTrnCodeCodeField;
            }
            set {
                this.aCHCrTrnCodeCodeField = value;
                this.RaisePropertyChanged("ACHCrTrnCodeCode");
            }
        }

        /// <summary>
        /// The Order numbers run consecutively from 0 to 57. A new member inserted between two
        /// existing ones needs an Order between its neighbours, and with consecutive numbers that
        /// means renumbering every later member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ACHXferAmt_Type ACHXferAmt {
            get {
                return this.aCHXferAmtField;
            }
            set {
                this.aCHXferAmtField = value;
                this.RaisePropertyChanged("ACHXferAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ACHXferAmtLTD_Type ACHXferAmtLTD {
            get {
                return this.aCHXferAmtLTDField;
            }
            set {
                this.aCHXferAmtLTDField = value;
                this.RaisePropertyChanged("ACHXferAmtLTD");
            }
        }

        /// <summary>
        /// Like every other member, the amount is stored exactly as it is assigned; the record
        /// performs no arithmetic and no check against ACHXferAmt or any other field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public ACHFeeAmt_Type ACHFeeAmt {
            get {
                return this.aCHFeeAmtField;
            }
            set {
                this.aCHFeeAmtField = value;
                this.RaisePropertyChanged("ACHFeeAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public ACHFeeAmtLTD_Type ACHFeeAmtLTD {
            get {
                return this.aCHFeeAmtLTDField;
            }
            set {
                this.aCHFeeAmtLTDField = value;
                this.RaisePropertyChanged("ACHFeeAmtLTD");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ACHSendPreNoteCode_Type ACHSendPreNoteCode {
            get {
                return this.aCHSendPreNoteCodeField;
            }
            set {
                this.aCHSendPreNoteCodeField = value;
                this.RaisePropertyChanged("ACHSendPreNoteCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public ACHOneTime_Type ACHOneTime {
            get {
                return this.aCHOneTimeField;
            }
            set {
                this.aCHOneTimeField = value;
                this.RaisePropertyChanged("ACHOneTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public ACHUseLnDtCode_Type ACHUseLnDtCode {
            get {
                return this.aCHUseLnDtCodeField;
            }
            set {
                this.aCHUseLnDtCodeField = value;
                this.RaisePropertyChanged("ACHUseLnDtCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public ACHUseLnAmtCode_Type ACHUseLnAmtCode {
            get {
                return this.aCHUseLnAmtCodeField;
            }
            set {
                this.aCHUseLnAmtCodeField = value;
                this.RaisePropertyChanged("ACHUseLnAmtCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public ACHNSFCode_Type ACHNSFCode {
            get {
                return this.aCHNSFCodeField;
            }
            set {
                this.aCHNSFCodeField = value;
                this.RaisePropertyChanged("ACHNSFCode");
            }
        }

        /// <summary>
        /// The element is named ACHTermCnt, after the property, not after TermCnt_Type, because the
        /// attribute gives no ElementName; the same naming rule applies to every member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public TermCnt_Type ACHTermCnt {
            get {
                return this.aCHTermCntField;
            }
            set {
                this.aCHTermCntField = value;
                this.RaisePropertyChanged("ACHTermCnt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public TermUnits_Type ACHTermUnits {
            get {
                return this.aCHTermUnitsField;
            }
            set {
                this.aCHTermUnitsField = value;
                this.RaisePropertyChanged("ACHTermUnits");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ACHDayAdv_Type ACHDayAdv {
            get {
                return this.aCHDayAdvField;
            }
            set {
                this.aCHDayAdvField = value;
                this.RaisePropertyChanged("ACHDayAdv");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public SemiDay1_Type ACHSemiDay1 {
            get {
                return this.aCHSemiDay1Field;
            }
            set {
                this.aCHSemiDay1Field = value;
                this.RaisePropertyChanged("ACHSemiDay1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public SemiDay2_Type ACHSemiDay2 {
            get {
                return this.aCHSemiDay2Field;
            }
            set {
                this.aCHSemiDay2Field = value;
                this.RaisePropertyChanged("ACHSemiDay2");
            }
        }

        /// <summary>
        /// The element takes the property's name, not the OpenDt_Type type's name, so renaming this
        /// property would rename the element, and documents that use the old name would no longer
        /// bind to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public OpenDt_Type ACHOpenDt {
            get {
                return this.aCHOpenDtField;
            }
            set {
                this.aCHOpenDtField = value;
                this.RaisePropertyChanged("ACHOpenDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public ACHLastXferDt_Type ACHLastXferDt {
            get {
                return this.aCHLastXferDtField;
            }
            set {
                this.aCHLastXferDtField = value;
                this.RaisePropertyChanged("ACHLastXferDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ACHNextXferDay_Type ACHNextXferDay {
            get {
                return this.aCHNextXferDayField;
            }
            set {
                this.aCHNextXferDayField = value;
                this.RaisePropertyChanged("ACHNextXferDay");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ACHNextXferDt_Type ACHNextXferDt {
            get {
                return this.aCHNextXferDtField;
            }
            set {
                this.aCHNextXferDtField = value;
                this.RaisePropertyChanged("ACHNextXferDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public ACHXferExpireDt_Type ACHXferExpireDt {
            get {
                return this.aCHXferExpireDtField;
            }
            set {
                this.aCHXferExpireDtField = value;
                this.RaisePropertyChanged("ACHXferExpireDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            get {
                return this.aCHCompDiscrDataField;
            }
            set {
                this.aCHCompDiscrDataField = value;
                this.RaisePropertyChanged("ACHCompDiscrData");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            get {
                return this.aCHCompEntryDescField;
            }
            set {
                this.aCHCompEntryDescField = value;
                this.RaisePropertyChanged("ACHCompEntryDesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
                this.RaisePropertyChanged("ACHCompId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
                this.RaisePropertyChanged("ACHCompName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
                this.RaisePropertyChanged("ACHStdEntryClass");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public ACHFeeDrRtNum_Type ACHFeeDrRtNum {
            get {
                return this.aCHFeeDrRtNumField;
            }
            set {
                this.aCHFeeDrRtNumField = value;
                this.RaisePropertyChanged("ACHFeeDrRtNum");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public ACHFeeDrAcctId_Type ACHFeeDrAcctId {
            get {
                return this.aCHFeeDrAcctIdField;
            }
            set {
                this.aCHFeeDrAcctIdField = value;
                this.RaisePropertyChanged("ACHFeeDrAcctId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public ACHFeeDrAcctType_Type ACHFeeDrAcctType {
            get {
                return this.aCHFeeDrAcctTypeField;
            }
            set {
                this.aCHFeeDrAcctTypeField = value;
                this.RaisePropertyChanged("ACHFeeDrAcctType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public ACHFeeDrBrCode_Type ACHFeeDrBrCode {
            get {
                return this.aCHFeeDrBrCodeField;
            }
            set {
                this.aCHFeeDrBrCodeField = value;
                this.RaisePropertyChanged("ACHFeeDrBrCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public ACHFeeDrTrnCodeCode_Type ACHFeeDrTrnCodeCode {
            get {
                return this.aCHFeeDrTrnCodeCodeField;
            }
            set {
                this.aCHFeeDrTrnCodeCodeField = value;
                this.RaisePropertyChanged("ACHFeeDrTrnCodeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public ACHFeeCrRtNum_Type ACHFeeCrRtNum {
            get {
                return this.aCHFeeCrRtNumField;
            }
            set {
                this.aCHFeeCrRtNumField = value;
                this.RaisePropertyChanged("ACHFeeCrRtNum");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public ACHFeeCrAcctId_Type ACHFeeCrAcctId {
            get {
                return this.aCHFeeCrAcctIdField;
            }
            set {
                this.aCHFeeCrAcctIdField = value;
                this.RaisePropertyChanged("ACHFeeCrAcctId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public ACHFeeCrAcctType_Type ACHFeeCrAcctType {
            get {
                return this.aCHFeeCrAcctTypeField;
            }
            set {
                this.aCHFeeCrAcctTypeField = value;
                this.RaisePropertyChanged("ACHFeeCrAcctType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public ACHFeeCrBrCode_Type ACHFeeCrBrCode {
            get {
                return this.aCHFeeCrBrCodeField;
            }
            set {
                this.aCHFeeCrBrCodeField = value;
                this.RaisePropertyChanged("ACHFeeCrBrCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public ACHFeeCrTrnCodeCode_Type ACHFeeCrTrnCodeCode {
            get {
                return this.aCHFeeCrTrnCodeCodeField;
            }
            set {
                this.aCHFeeCrTrnCodeCodeField = value;
                this.RaisePropertyChanged("ACHFeeCrTrnCodeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public AcctStat_Type ACHAcctStat {
            get {
                return this.aCHAcctStatField;
            }
            set {
                this.aCHAcctStatField = value;
                this.RaisePropertyChanged("ACHAcctStat");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public LastMainDt_Type ACHLastMainDt {
            get {
                return this.aCHLastMainDtField;
            }
            set {
                this.aCHLastMainDtField = value;
                this.RaisePropertyChanged("ACHLastMainDt");
            }
        }

        /// <summary>
        /// Unlike the members before it, Ver_1 has no IsNullable, so a null Ver_1 writes no element
        /// at all. On reading, an absent Ver_1 element leaves the property null, so absent and null
        /// look the same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// IsNullable=true resumes after Ver_1. ACHIndvId and ACHAltCompName are the last two
        /// members that write a nil element when they are null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public ACHIndvId_Type ACHIndvId {
            get {
                return this.aCHIndvIdField;
            }
            set {
                this.aCHIndvIdField = value;
                this.RaisePropertyChanged("ACHIndvId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public ACHAltCompName_Type ACHAltCompName {
            get {
                return this.aCHAltCompNameField;
            }
            set {
                this.aCHAltCompNameField = value;
                this.RaisePropertyChanged("ACHAltCompName");
            }
        }

        /// <summary>
        /// Written as an ACHAddendaArray wrapper element with one ACHAddendaInfoRec child for each
        /// entry. A null array leaves the wrapper out, while an empty array writes the wrapper with
        /// no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=51)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHAddendaInfoRec", IsNullable=false)]
        public ACHAddendaInfoRec_CType[] ACHAddendaArray {
            get {
                return this.aCHAddendaArrayField;
            }
            set {
                this.aCHAddendaArrayField = value;
                this.RaisePropertyChanged("ACHAddendaArray");
            }
        }

        /// <summary>
        /// Like Ver_1, Ver_2 is left out entirely when it is null. At Order 52 it sits between the
        /// addenda wrapper and ACHIntlInfoRec.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        /// <summary>
        /// Has no IsNullable, so a null value means the element is simply absent from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public ACHIntlInfoRec_CType ACHIntlInfoRec {
            get {
                return this.aCHIntlInfoRecField;
            }
            set {
                this.aCHIntlInfoRecField = value;
                this.RaisePropertyChanged("ACHIntlInfoRec");
            }
        }

        /// <summary>
        /// The Ver_1 to Ver_4 members sit at Orders 48, 52, 54 and 56, between groups of other
        /// members rather than together, and any new member must keep its place relative to them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <summary>
        /// Order 55 places this element between Ver_3 and Ver_4 and, like its neighbours, it
        /// carries no IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public XferBalType_Type XferBalType {
            get {
                return this.xferBalTypeField;
            }
            set {
                this.xferBalTypeField = value;
                this.RaisePropertyChanged("XferBalType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }

        /// <summary>
        /// When reading, this collects the elements in the stated namespace that match no named
        /// member, so unknown content in that namespace survives a read-and-write round trip and is
        /// written back last, at Order 57. Elements from other namespaces are not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=57)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// The event is raised synchronously inside the setter, after the field has changed. If a
        /// handler throws, the exception propagates out of the property assignment, but the new
        /// value is already stored.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a NullReferenceException. With no
        /// subscribers, the method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Maps to an XML element whose text content is Value and whose JHANull and Rstr are attributes
    /// on that same element, with no child elements. The four classes after this one have identical
    /// members and behaviour and differ only in their type names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// None of the three strings is checked, trimmed or defaulted, so whatever is assigned is
        /// exactly what gets written.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// A null value writes no JHANull attribute, and a missing attribute reads back as null, so
        /// null is how absence is expressed; an empty string instead writes the attribute with an
        /// empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Follows the same null rule as JHANull. The two attributes are independent, and setting
        /// one raises PropertyChanged with only its own name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Becomes the element's text; a null Value writes no text node, leaving only the
        /// attributes, if any, on the element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each of these classes has its own PropertyChanged, so subscribers to the record hear
        /// nothing when a member of an object it holds changes; they hear only reassignments of the
        /// record's own properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same three members as ACHDrAcctType_Type and is the type of the record's ACHDrBrCode
    /// property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrBrCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Attribute names come from the property names, so JHANull and Rstr appear in the XML with
        /// exactly that casing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same three members as ACHDrAcctType_Type and is the type of the record's
    /// ACHDrTrnCodeCode property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrTrnCodeCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Value is a plain string, so any code held here passes through as text with no parsing or
        /// range check.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same three members as ACHDrAcctType_Type and is the type of the record's
    /// ACHCrAcctType property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Like the other Value members, this one maps to the element's text and never to a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same three members as ACHDrAcctType_Type and is the type of the record's ACHCrBrCode
    /// property, the last such use in the record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrBrCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                // The name passed is a string literal, so renaming a property without updating its
                // literal would notify subscribers under the old name.
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the same copy-then-invoke pattern as the other RaisePropertyChanged methods in this
        /// file.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
