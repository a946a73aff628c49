namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWith_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StateWithCode_Type stateWithCodeField;
        
        private StateWithDesc_Type stateWithDescField;
        
        private StateWithEffDt_Type stateWithEffDtField;
        
        private StateWithAltAcctId_Type stateWithAltAcctIdField;
        
        private StateWithAltAcctType_Type stateWithAltAcctTypeField;
        
        private StateWithAltRate_Type stateWithAltRateField;
        
        private StateWithFixAmt_Type stateWithFixAmtField;
        
        private StateWithMTD_Type stateWithMTDField;
        
        private StateWithQTD_Type stateWithQTDField;
        
        private StateWithYTD_Type stateWithYTDField;
        
        private StateWithLastYR_Type stateWithLastYRField;
        
        private StateWithStateCode_Type stateWithStateCodeField;
        
        private StateWithStateDesc_Type stateWithStateDescField;
        
        private Ver_1_CType ver_1Field;
        
        private StateWithCycleAmt_Type stateWithCycleAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StateWithCode_Type StateWithCode {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StateWithDesc_Type StateWithDesc {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StateWithEffDt_Type StateWithEffDt {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public StateWithAltAcctId_Type StateWithAltAcctId {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateWithAltAcctType_Type StateWithAltAcctType {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StateWithAltRate_Type StateWithAltRate {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public StateWithFixAmt_Type StateWithFixAmt {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public StateWithMTD_Type StateWithMTD {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public StateWithQTD_Type StateWithQTD {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StateWithYTD_Type StateWithYTD {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public StateWithLastYR_Type StateWithLastYR {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public StateWithStateCode_Type StateWithStateCode {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public StateWithStateDesc_Type StateWithStateDesc {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public StateWithCycleAmt_Type StateWithCycleAmt {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithEffDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithFixAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithMTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithQTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithLastYR_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithStateCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithStateDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithCycleAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThrough()]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
