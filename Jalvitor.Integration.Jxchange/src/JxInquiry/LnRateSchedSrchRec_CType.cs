/*
 * Maps one LnRateSchedSrchRec record to XML: six typed value elements, a Ver_1 element and any
 * extra elements in the same namespace, read and written in the fixed sequence set by the Order
 * values. The class only holds data. Each property reads or writes its private field with no
 * checks, and XmlSerializer does all parsing and formatting. Instances are the items of
 * LnRateSchedSrchResponse.LnRateSchedSrchArray.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// XmlType puts this type's child elements in the given namespace. Any filters on the same URI,
    /// so unknown children from other namespaces are not collected there.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class LnRateSchedSrchRec_CType {
        private RateRevStat_Type rateRevStatField;
        
        private RateRevDt_Type rateRevDtField;
        
        private NewRate_Type newRateField;
        
        private NewRateEffDt_Type newRateEffDtField;
        
        private PrimeRateIdx_Type primeRateIdxField;
        
        private LnUnitId_Type lnUnitIdField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once one member has an Order, XmlSerializer requires Order on every element member. The
        /// numbers 0 to 7 set the sequence, so a new member needs its own number, and changing a
        /// number changes the element order on the wire.
        /// </summary>
        [XmlElement(Order = 0)]
        public RateRevStat_Type RateRevStat {
            get {
                return this.rateRevStatField;
            }
            set {
                this.rateRevStatField = value;
            }
        }
        
        [XmlElement(Order = 1)]
        public RateRevDt_Type RateRevDt {
            get {
                return this.rateRevDtField;
            }
            set {
                this.rateRevDtField = value;
            }
        }
        
        [XmlElement(Order = 2)]
        public NewRate_Type NewRate {
            get {
                return this.newRateField;
            }
            set {
                this.newRateField = value;
            }
        }
        
        [XmlElement(Order = 3)]
        public NewRateEffDt_Type NewRateEffDt {
            get {
                return this.newRateEffDtField;
            }
            set {
                this.newRateEffDtField = value;
            }
        }
        
        [XmlElement(Order = 4)]
        public PrimeRateIdx_Type PrimeRateIdx {
            get {
                return this.primeRateIdxField;
            }
            set {
                this.primeRateIdxField = value;
            }
        }
        
        [XmlElement(Order = 5)]
        public LnUnitId_Type LnUnitId {
            get {
                return this.lnUnitIdField;
            }
            set {
                this.lnUnitIdField = value;
            }
        }
        
        [XmlElement(Order = 6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// When reading, this collects child elements in this namespace that match no property
        /// above. When writing, it puts them back after Ver_1, so unknown content survives a round
        /// trip. A null array writes nothing.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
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
