/*
 * Carries a tranche's payment settings as an XmlSerializer type: seven elements from SplitPmtAsBil
 * through FundSeqId, followed by Custom, Ver_1 and a catch-all for unmodeled elements. Every
 * property is a direct accessor over a private field, so nothing is computed, validated or
 * defaulted. A reference left null drops its element on write, and an absent element leaves it
 * null on read. TrancheInqPmtInfo_CType embeds one instance as its first child element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Order numbers run from 0 through 9 without gaps. A new element placed between two existing
    /// ones needs every later Order value raised to keep the written sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TranchePmtInfo_CType {
        
        private SplitPmtAsBil_Type splitPmtAsBilField;
        
        private MinBilAmt_Type minBilAmtField;
        
        private BilLeadDays_Type bilLeadDaysField;
        
        private CrtBilDOM_Type crtBilDOMField;
        
        private NegAmrtzCapPct_Type negAmrtzCapPctField;
        
        private PmtReAmrtzCap_Type pmtReAmrtzCapField;
        
        private FundSeqId_Type fundSeqIdField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SplitPmtAsBil_Type SplitPmtAsBil {
            get {
                return this.splitPmtAsBilField;
            }
            set {
                this.splitPmtAsBilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MinBilAmt_Type MinBilAmt {
            get {
                return this.minBilAmtField;
            }
            set {
                this.minBilAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BilLeadDays_Type BilLeadDays {
            get {
                return this.bilLeadDaysField;
            }
            set {
                this.bilLeadDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CrtBilDOM_Type CrtBilDOM {
            get {
                return this.crtBilDOMField;
            }
            set {
                this.crtBilDOMField = value;
            }
        }
        
        /// <summary>
        /// NegAmrtzCapPct and PmtReAmrtzCap are separate elements, and this class neither checks
        /// nor combines them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NegAmrtzCapPct_Type NegAmrtzCapPct {
            get {
                return this.negAmrtzCapPctField;
            }
            set {
                this.negAmrtzCapPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PmtReAmrtzCap_Type PmtReAmrtzCap {
            get {
                return this.pmtReAmrtzCapField;
            }
            set {
                this.pmtReAmrtzCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FundSeqId_Type FundSeqId {
            get {
                return this.fundSeqIdField;
            }
            set {
                this.fundSeqIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Unknown elements in the declared XML namespace are captured here on read and written
        /// after Ver_1. A payment record passed through this class therefore keeps content it has
        /// no property for; elements from other namespaces are not captured.
        /// </summary>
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
