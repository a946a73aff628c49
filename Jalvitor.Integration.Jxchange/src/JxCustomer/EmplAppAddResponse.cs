namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "EmplAppAddResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class EmplAppAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmplAppIdInfoRec", typeof(EmplAppIdInfoRec_CType))]
        public EmplAppIdInfoRec_CType[] EmplAppIdArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EFTCardNum_Type eFTCardNumField;
        
        private EFTCardSufxNum_Type eFTCardSufxNumField;
        
        private CustId_Type custIdField;
        
        private TaxId_Type taxIdField;
        
        private EmbosName_Type embosNameField;
        
        private SecdEmbosName_Type secdEmbosNameField;
        
        private EFTCardStat_Type eFTCardStatField;
        
        private EFTCardStatDesc_Type eFTCardStatDescField;
        
        private LastActDt_Type lastActDtField;
        
        private Custom_CType eFTCardSrchCustomField;
        
        private Ver_1_CType ver_1Field;
        
        private EFTCardStatType_Type eFTCardStatTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardNum_Type EFTCardNum {
            get {
                return this.eFTCardNumField;
            }
            set {
                this.eFTCardNumField = value;
                this.RaisePropertyChanged("EFTCardNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EFTCardSufxNum_Type EFTCardSufxNum {
            get {
                return this.eFTCardSufxNumField;
            }
            set {
                this.eFTCardSufxNumField = value;
                this.RaisePropertyChanged("EFTCardSufxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TaxId_Type TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EmbosName_Type EmbosName {
            get {
                return this.embosNameField;
            }
            set {
                this.embosNameField = value;
                this.RaisePropertyChanged("EmbosName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SecdEmbosName_Type SecdEmbosName {
            get {
                return this.secdEmbosNameField;
            }
            set {
                this.secdEmbosNameField = value;
                this.RaisePropertyChanged("SecdEmbosName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public EFTCardStat_Type EFTCardStat {
            get {
                return this.eFTCardStatField;
            }
            set {
                this.eFTCardStatField = value;
                this.RaisePropertyChanged("EFTCardStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EFTCardStatDesc_Type EFTCardStatDesc {
            get {
                return this.eFTCardStatDescField;
            }
            set {
                this.eFTCardStatDescField = value;
                this.RaisePropertyChanged("EFTCardStatDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LastActDt_Type LastActDt {
            get {
                return this.lastActDtField;
            }
            set {
                this.lastActDtField = value;
                this.RaisePropertyChanged("LastActDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Custom_CType EFTCardSrchCustom {
            get {
                return this.eFTCardSrchCustomField;
            }
            set {
                this.eFTCardSrchCustomField = value;
                this.RaisePropertyChanged("EFTCardSrchCustom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EFTCardStatType_Type EFTCardStatType {
            get {
                return this.eFTCardStatTypeField;
            }
            set {
                this.eFTCardStatTypeField = value;
                this.RaisePropertyChanged("EFTCardStatType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "EFTCardSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class EFTCardSrchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTCardNum_Type EFTCardNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ComName_Type ComName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "EFTCardSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class EFTCardSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTCardNum_Type EFTCardNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ComName_Type ComName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardSrchRec", IsNullable=false)]
        public EFTCardSrchRec_CType[] EFTCardSrchArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcDictName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcDictType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElemName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcDictFilterInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SvcDictFilterCode_Type svcDictFilterCodeField;
        
        private SvcDictFilterVal_Type svcDictFilterValField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SvcDictFilterCode_Type SvcDictFilterCode {
            get {
                return this.svcDictFilterCodeField;
            }
            set {
                this.svcDictFilterCodeField = value;
                this.RaisePropertyChanged("SvcDictFilterCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SvcDictFilterVal_Type SvcDictFilterVal {
            get {
                return this.svcDictFilterValField;
            }
            set {
                this.svcDictFilterValField = value;
                this.RaisePropertyChanged("SvcDictFilterVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcDictFilterCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcDictFilterVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcDictInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ElemName_Type elemNameField;
        
        private ElemPath_Type elemPathField;
        
        private ElemReq_Type elemReqField;
        
        private ElemDft_Type elemDftField;
        
        private ElemLowRngVal_Type elemLowRngValField;
        
        private ElemHighRngVal_Type elemHighRngValField;
        
        private ElemHelpInfo_Type elemHelpInfoField;
        
        private ElemHelpInfo_Type elemInstHelpInfoField;
        
        private x_SvcPrvdFldInfo_CType x_SvcPrvdFldInfoField;
        
        private SvcPrvdErrInfo_CType[] x_SvcPrvdErrArrayField;
        
        private ElemCanocType_Type elemCanocTypeField;
        
        private ElemCanocRec_CType[] elemCanocArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ElemName_Type ElemName {
            get {
                return this.elemNameField;
            }
            set {
                this.elemNameField = value;
                this.RaisePropertyChanged("ElemName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ElemPath_Type ElemPath {
            get {
                return this.elemPathField;
            }
            set {
                this.elemPathField = value;
                this.RaisePropertyChanged("ElemPath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ElemReq_Type ElemReq {
            get {
                return this.elemReqField;
            }
            set {
                this.elemReqField = value;
                this.RaisePropertyChanged("ElemReq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ElemDft_Type ElemDft {
            get {
                return this.elemDftField;
            }
            set {
                this.elemDftField = value;
                this.RaisePropertyChanged("ElemDft");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ElemLowRngVal_Type ElemLowRngVal {
            get {
                return this.elemLowRngValField;
            }
            set {
                this.elemLowRngValField = value;
                this.RaisePropertyChanged("ElemLowRngVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ElemHighRngVal_Type ElemHighRngVal {
            get {
                return this.elemHighRngValField;
            }
            set {
                this.elemHighRngValField = value;
                this.RaisePropertyChanged("ElemHighRngVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ElemHelpInfo_Type ElemHelpInfo {
            get {
                return this.elemHelpInfoField;
            }
            set {
                this.elemHelpInfoField = value;
                this.RaisePropertyChanged("ElemHelpInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ElemHelpInfo_Type ElemInstHelpInfo {
            get {
                return this.elemInstHelpInfoField;
            }
            set {
                this.elemInstHelpInfoField = value;
                this.RaisePropertyChanged("ElemInstHelpInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public x_SvcPrvdFldInfo_CType x_SvcPrvdFldInfo {
            get {
                return this.x_SvcPrvdFldInfoField;
            }
            set {
                this.x_SvcPrvdFldInfoField = value;
                this.RaisePropertyChanged("x_SvcPrvdFldInfo");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SvcPrvdErrInfo", IsNullable=false)]
        public SvcPrvdErrInfo_CType[] x_SvcPrvdErrArray {
            get {
                return this.x_SvcPrvdErrArrayField;
            }
            set {
                this.x_SvcPrvdErrArrayField = value;
                this.RaisePropertyChanged("x_SvcPrvdErrArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ElemCanocType_Type ElemCanocType {
            get {
                return this.elemCanocTypeField;
            }
            set {
                this.elemCanocTypeField = value;
                this.RaisePropertyChanged("ElemCanocType");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ElemCanocRec", IsNullable=false)]
        public ElemCanocRec_CType[] ElemCanocArray {
            get {
                return this.elemCanocArrayField;
            }
            set {
                this.elemCanocArrayField = value;
                this.RaisePropertyChanged("ElemCanocArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElemPath_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElemReq_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElemDft_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
