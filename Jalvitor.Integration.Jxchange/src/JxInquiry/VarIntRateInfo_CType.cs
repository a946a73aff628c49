using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class VarIntRateInfo_CType {

        private PrimeRateIdx_Type primeRateIdxField;

        private RateVarCode_Type rateVarCodeField;

        private RateVar_Type rateVarField;

        private RateFlr_Type rateFlrField;

        private RateCeil_Type rateCeilField;

        private RateRevDt_Type rateRevDtField;

        private RateRevTerm_Type rateRevTermField;

        private RateRevTermUnits_Type rateRevTermUnitsField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PrimeRateIdx_Type PrimeRateIdx {
            get {
                return this.primeRateIdxField;
            }
            set {
                this.primeRateIdxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RateVarCode_Type RateVarCode {
            get {
                return this.rateVarCodeField;
            }
            set {
                this.rateVarCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RateVar_Type RateVar {
            get {
                return this.rateVarField;
            }
            set {
                this.rateVarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RateFlr_Type RateFlr {
            get {
                return this.rateFlrField;
            }
            set {
                this.rateFlrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RateCeil_Type RateCeil {
            get {
                return this.rateCeilField;
            }
            set {
                this.rateCeilField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RateRevDt_Type RateRevDt {
            get {
                return this.rateRevDtField;
            }
            set {
                this.rateRevDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RateRevTerm_Type RateRevTerm {
            get {
                return this.rateRevTermField;
            }
            set {
                this.rateRevTermField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RateRevTermUnits_Type RateRevTermUnits {
            get {
                return this.rateRevTermUnitsField;
            }
            set {
                this.rateRevTermUnitsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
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
