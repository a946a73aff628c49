/*
 * Groups deposit data blocks into one XML complex type for XmlSerializer. DepInfoRec, a
 * DepInfoRec_CType, comes first, and seven other info blocks follow in Order 1 through 7, then
 * Ver_1 and finally Any. None of the element members sets IsNullable, so a null block is left out
 * of the output rather than written as a nil element.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepMod_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DepInfoRec_CType depInfoRecField;
        
        private DepAcctInfo_CType depAcctInfoField;
        
        private DepBalDtInfo_CType depBalDtInfoField;
        
        private DepNSFODInfo_CType depNSFODInfoField;
        
        private DepRateIntInfo_CType depRateIntInfoField;
        
        private DepRegRptInfo_CType depRegRptInfoField;
        
        private DepStmtInfo_CType depStmtInfoField;
        
        private DepTaxInfo_CType depTaxInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Order=0 makes the record the first child element written. Its own contents follow
        /// DepInfoRec_CType's numbering, 0 through 24.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DepInfoRec_CType DepInfoRec {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DepAcctInfo_CType DepAcctInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DepBalDtInfo_CType DepBalDtInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DepNSFODInfo_CType DepNSFODInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DepRateIntInfo_CType DepRateIntInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DepRegRptInfo_CType DepRegRptInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DepStmtInfo_CType DepStmtInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DepTaxInfo_CType DepTaxInfo {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_1 sits after all eight blocks at Order=8, so a new block added before it needs the
        /// later Order values shifted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// When reading, extra elements in this namespace that match no property are kept here, and
        /// they are written back at the end.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
