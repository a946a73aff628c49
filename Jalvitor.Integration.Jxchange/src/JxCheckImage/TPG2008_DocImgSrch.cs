namespace Jalvitor.Integration.Jxchange.JxCheckImage {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Cursor_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdxOnly_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgFilterType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrchMsgRsHdr_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private jXchangeHdr_CType jXchangeHdrField;
        
        private SentRec_Type sentRecField;
        
        private MoreRec_Type moreRecField;
        
        private Cursor_Type cursorField;
        
        private TotRec_Type totRecField;
        
        private MsgRec_CType[] msgRecInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            set {
                this.jXchangeHdrField = value;
                this.RaisePropertyChanged("jXchangeHdr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SentRec_Type SentRec {
            set {
                this.sentRecField = value;
                this.RaisePropertyChanged("SentRec");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MoreRec_Type MoreRec {
            set {
                this.moreRecField = value;
                this.RaisePropertyChanged("MoreRec");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Cursor_Type Cursor {
            set {
                this.cursorField = value;
                this.RaisePropertyChanged("Cursor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TotRec_Type TotRec {
            set {
                this.totRecField = value;
                this.RaisePropertyChanged("TotRec");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MsgRec", IsNullable=false)]
        public MsgRec_CType[] MsgRecInfoArray {
            set {
                this.msgRecInfoArrayField = value;
                this.RaisePropertyChanged("MsgRecInfoArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SentRec_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MoreRec_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TotRec_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgSrchInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DocName_Type docNameField;
        
        private DocImgIdx_CType[] docImgIdxArrayField;
        
        private DocImgDetInfo_CType[] docImgDetArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private string rstrField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DocName_Type DocName {
            set {
                this.docNameField = value;
                this.RaisePropertyChanged("DocName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable=false)]
        public DocImgIdx_CType[] DocImgIdxArray {
            set {
                this.docImgIdxArrayField = value;
                this.RaisePropertyChanged("DocImgIdxArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgDetInfo", IsNullable=false)]
        public DocImgDetInfo_CType[] DocImgDetArray {
            set {
                this.docImgDetArrayField = value;
                this.RaisePropertyChanged("DocImgDetArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DocImgSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class DocImgSrchRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.DocImgIdx_CType[] DocImgIdxArray;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.IdxOnly_Type IdxOnly;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.Custom_CType Custom;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.DocImgFilterType_Type DocImgFilterType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DocImgSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class DocImgSrchResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.IdxOnly_Type IdxOnly;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgSrchInfo", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.DocImgSrchInfo_CType[] DocImgSrchArray;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.Custom_CType Custom;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.DocImgFilterType_Type DocImgFilterType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgModInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DocName_Type docNameField;
        
        private DocImgAuxDesc_Type docImgAuxDescField;
        
        private DocImgEffDt_Type docImgEffDtField;
        
        private DocImgIdx_CType[] docImgIdxModArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DocName_Type DocName {
            set {
                this.docNameField = value;
                this.RaisePropertyChanged("DocName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DocImgAuxDesc_Type DocImgAuxDesc {
            set {
                this.docImgAuxDescField = value;
                this.RaisePropertyChanged("DocImgAuxDesc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DocImgEffDt_Type DocImgEffDt {
            set {
                this.docImgEffDtField = value;
                this.RaisePropertyChanged("DocImgEffDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable=false)]
        public DocImgIdx_CType[] DocImgIdxModArray {
            set {
                this.docImgIdxModArrayField = value;
                this.RaisePropertyChanged("DocImgIdxModArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Custom_CType Custom {
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Dlt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DocImgMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class DocImgModRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.DocImgIdx_CType[] DocImgIdxArray;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.Dlt_Type Dlt;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DocImgModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class DocImgModResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.DocImgModInfo_CType DocImgModInfo;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.RsStat_Type RsStat;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCheckImage.Custom_CType Custom;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.0.0 (397_Vienna_Dev.210429-0600)")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccountId_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private string rstrField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId {
            set {
                this.acctIdField = value;
                this.RaisePropertyChanged("AcctId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type AcctType {
            set {
                this.acctTypeField = value;
                this.RaisePropertyChanged("AcctType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
