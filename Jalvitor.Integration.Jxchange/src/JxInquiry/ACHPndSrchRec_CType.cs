namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class ACHPndSrchRec_CType {
        
        private AccountId_CType aCHAcctIdField;
        
        private TrnStat_Type aCHTrnStatField;
        
        private TrnCodeCode_Type aCHTrnCodeCodeField;
        
        private TrnCodeDesc_Type aCHTrnCodeDescField;
        
        private TrnType_Type aCHTrnTypeField;
        
        private Amt_Type amtField;
        
        private EffDt_Type effDtField;
        
        private ChkNum_Type chkNumField;
        
        private ACHCompDiscrData_Type aCHCompDiscrDataField;
        
        private ACHCompEntryDesc_Type aCHCompEntryDescField;
        
        private ACHCompId_Type aCHCompIdField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private ACHIndvId_Type aCHIndvIdField;
        
        private ACHAltCompName_Type aCHAltCompNameField;
        
        private ACHAddendaInfoRec_CType[] aCHAddendaArrayField;
        
        private Custom_CType customACHPndSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType ACHAcctId {
            get {
                return this.aCHAcctIdField;
            }
            set {
                this.aCHAcctIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnStat_Type ACHTrnStat {
            get {
                return this.aCHTrnStatField;
            }
            set {
                this.aCHTrnStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrnCodeCode_Type ACHTrnCodeCode {
            get {
                return this.aCHTrnCodeCodeField;
            }
            set {
                this.aCHTrnCodeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnCodeDesc_Type ACHTrnCodeDesc {
            get {
                return this.aCHTrnCodeDescField;
            }
            set {
                this.aCHTrnCodeDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnType_Type ACHTrnType {
            get {
                return this.aCHTrnTypeField;
            }
            set {
                this.aCHTrnTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ChkNum_Type ChkNum {
            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            get {
                return this.aCHCompDiscrDataField;
            }
            set {
                this.aCHCompDiscrDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            get {
                return this.aCHCompEntryDescField;
            }
            set {
                this.aCHCompEntryDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ACHIndvId_Type ACHIndvId {
            get {
                return this.aCHIndvIdField;
            }
            set {
                this.aCHIndvIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ACHAltCompName_Type ACHAltCompName {
            get {
                return this.aCHAltCompNameField;
            }
            set {
                this.aCHAltCompNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15), System.Xml.Serialization.XmlArrayItemAttribute("ACHAddendaInfoRec", IsNullable=false)]
        public ACHAddendaInfoRec_CType[] ACHAddendaArray {
            get {
                return this.aCHAddendaArrayField;
            }
            set {
                this.aCHAddendaArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Custom_CType CustomACHPndSrchRec {
            get {
                return this.customACHPndSrchRecField;
            }
            set {
                this.customACHPndSrchRecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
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
