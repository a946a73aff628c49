namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class IntRateTierRec_CType {
        
        private TierRate_Type tierRateField;
        
        private AnnPctRate_Type annPctRateField;
        
        private AnnPctYield_Type annPctYieldField;
        
        private TierRateIdxNum_Type tierRateIdxNumField;
        
        private TierRateIdxDesc_Type tierRateIdxDescField;
        
        private TierRateBal_Type tierRateBalField;
        
        private Ver_1_CType ver_1Field;
        
        private TierRateBal_Type tierRateCeilBalField;
        
        private AnnPctYield_Type annPctYieldFlrField;
        
        private TierRateOrder_Type tierRateOrderField;
        
        private TierRateType_Type tierRateTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierRate_Type TierRate {
            get {
                return this.tierRateField;
            }
            set {
                this.tierRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AnnPctRate_Type AnnPctRate {
            get {
                return this.annPctRateField;
            }
            set {
                this.annPctRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AnnPctYield_Type AnnPctYield {
            get {
                return this.annPctYieldField;
            }
            set {
                this.annPctYieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TierRateIdxNum_Type TierRateIdxNum {
            get {
                return this.tierRateIdxNumField;
            }
            set {
                this.tierRateIdxNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TierRateIdxDesc_Type TierRateIdxDesc {
            get {
                return this.tierRateIdxDescField;
            }
            set {
                this.tierRateIdxDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TierRateBal_Type TierRateBal {
            get {
                return this.tierRateBalField;
            }
            set {
                this.tierRateBalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TierRateBal_Type TierRateCeilBal {
            get {
                return this.tierRateCeilBalField;
            }
            set {
                this.tierRateCeilBalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AnnPctYield_Type AnnPctYieldFlr {
            get {
                return this.annPctYieldFlrField;
            }
            set {
                this.annPctYieldFlrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TierRateOrder_Type TierRateOrder {
            get {
                return this.tierRateOrderField;
            }
            set {
                this.tierRateOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TierRateType_Type TierRateType {
            get {
                return this.tierRateTypeField;
            }
            set {
                this.tierRateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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
