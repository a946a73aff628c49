namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class AcctIntRateRec_CType {
        
        private IntRate_Type intRateField;
        
        private RateIdxNum_Type rateIdxNumField;
        
        private RateIdxDesc_Type rateIdxDescField;
        
        private AnnPctRate_Type annPctRateField;
        
        private AnnPctYield_Type annPctYieldField;
        
        private TierBlendRate_Type tierBlendRateField;
        
        private TierAnnPctRate_Type tierAnnPctRateField;
        
        private TierAnnPctYield_Type tierAnnPctYieldField;
        
        private IntRateTierRec_CType[] intRateTierRecArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RateIdxNum_Type RateIdxNum {
            get {
                return this.rateIdxNumField;
            }
            set {
                this.rateIdxNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RateIdxDesc_Type RateIdxDesc {
            get {
                return this.rateIdxDescField;
            }
            set {
                this.rateIdxDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AnnPctRate_Type AnnPctRate {
            get {
                return this.annPctRateField;
            }
            set {
                this.annPctRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AnnPctYield_Type AnnPctYield {
            get {
                return this.annPctYieldField;
            }
            set {
                this.annPctYieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TierBlendRate_Type TierBlendRate {
            get {
                return this.tierBlendRateField;
            }
            set {
                this.tierBlendRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TierAnnPctRate_Type TierAnnPctRate {
            get {
                return this.tierAnnPctRateField;
            }
            set {
                this.tierAnnPctRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TierAnnPctYield_Type TierAnnPctYield {
            get {
                return this.tierAnnPctYieldField;
            }
            set {
                this.tierAnnPctYieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=8), System.Xml.Serialization.XmlArrayItemAttribute("IntRateTierRec", IsNullable=false)]
        public IntRateTierRec_CType[] IntRateTierRecArray {
            get {
                return this.intRateTierRecArrayField;
            }
            set {
                this.intRateTierRecArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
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
