using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAdd_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private LnInfoRec_CType lnInfoRecField;
        
        private LnAcctInfo_CType lnAcctInfoField;
        
        private LnBalDtInfo_CType lnBalDtInfoField;
        
        private LnDlrInfo_CType lnDlrInfoField;
        
        private LnPastDueInfo_CType lnPastDueInfoField;
        
        private LnPmtInfo_CType lnPmtInfoField;
        
        private LnProtInfo_CType lnProtInfoField;
        
        private LnRateInfo_CType lnRateInfoField;
        
        private LnRealEstateInfo_CType lnRealEstateInfoField;
        
        private LnRenExtInfo_CType lnRenExtInfoField;
        
        private LnRegRptInfo_CType lnRegRptInfoField;
        
        private LnMtgInfo_CType lnMtgInfoField;
        
        private LnStopInfo_CType lnStopInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ACHPmtInfo_CType aCHPmtInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnInfoRec_CType LnInfoRec {
            get {
                return this.lnInfoRecField;
            }
            set {
                this.lnInfoRecField = value;
                this.RaisePropertyChanged("LnInfoRec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnAcctInfo_CType LnAcctInfo {
            get {
                return this.lnAcctInfoField;
            }
            set {
                this.lnAcctInfoField = value;
                this.RaisePropertyChanged("LnAcctInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LnBalDtInfo_CType LnBalDtInfo {
            get {
                return this.lnBalDtInfoField;
            }
            set {
                this.lnBalDtInfoField = value;
                this.RaisePropertyChanged("LnBalDtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LnDlrInfo_CType LnDlrInfo {
            get {
                return this.lnDlrInfoField;
            }
            set {
                this.lnDlrInfoField = value;
                this.RaisePropertyChanged("LnDlrInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LnPastDueInfo_CType LnPastDueInfo {
            get {
                return this.lnPastDueInfoField;
            }
            set {
                this.lnPastDueInfoField = value;
                this.RaisePropertyChanged("LnPastDueInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LnPmtInfo_CType LnPmtInfo {
            get {
                return this.lnPmtInfoField;
            }
            set {
                this.lnPmtInfoField = value;
                this.RaisePropertyChanged("LnPmtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LnProtInfo_CType LnProtInfo {
            get {
                return this.lnProtInfoField;
            }
            set {
                this.lnProtInfoField = value;
                this.RaisePropertyChanged("LnProtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LnRateInfo_CType LnRateInfo {
            get {
                return this.lnRateInfoField;
            }
            set {
                this.lnRateInfoField = value;
                this.RaisePropertyChanged("LnRateInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LnRealEstateInfo_CType LnRealEstateInfo {
            get {
                return this.lnRealEstateInfoField;
            }
            set {
                this.lnRealEstateInfoField = value;
                this.RaisePropertyChanged("LnRealEstateInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LnRenExtInfo_CType LnRenExtInfo {
            get {
                return this.lnRenExtInfoField;
            }
            set {
                this.lnRenExtInfoField = value;
                this.RaisePropertyChanged("LnRenExtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LnRegRptInfo_CType LnRegRptInfo {
            get {
                return this.lnRegRptInfoField;
            }
            set {
                this.lnRegRptInfoField = value;
                this.RaisePropertyChanged("LnRegRptInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LnMtgInfo_CType LnMtgInfo {
            get {
                return this.lnMtgInfoField;
            }
            set {
                this.lnMtgInfoField = value;
                this.RaisePropertyChanged("LnMtgInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public LnStopInfo_CType LnStopInfo {
            get {
                return this.lnStopInfoField;
            }
            set {
                this.lnStopInfoField = value;
                this.RaisePropertyChanged("LnStopInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ACHPmtInfo_CType ACHPmtInfo {
            get {
                return this.aCHPmtInfoField;
            }
            set {
                this.aCHPmtInfoField = value;
                this.RaisePropertyChanged("ACHPmtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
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
}
