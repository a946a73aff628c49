using System;
using System.ServiceModel;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification="Needed for backwards compatibility.")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class MasterAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MasterProcLvl_Type masterProcLvlField;
        
        private MasterCeilBal_Type masterCeilBalField;
        
        private MasterFlrBal_Type masterFlrBalField;
        
        private MasterTgtBal_Type masterFlrTgtBalField;
        
        private MasterInvAcctId_Type masterInvAcctIdField;
        
        private MasterInvAcctType_Type masterInvAcctTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlElement(IsNullable=true, Order=0)]
        public MasterProcLvl_Type MasterProcLvl {
            get {
                return this.masterProcLvlField;
            }
            set {
                this.masterProcLvlField = value;
                this.RaisePropertyChanged("MasterProcLvl");
            }
        }
        
        [XmlElement(IsNullable=true, Order=1)]
        public MasterCeilBal_Type MasterCeilBal {
            get {
                return this.masterCeilBalField;
            }
            set {
                this.masterCeilBalField = value;
                this.RaisePropertyChanged("MasterCeilBal");
            }
        }
        
        [XmlElement(IsNullable=true, Order=2)]
        public MasterFlrBal_Type MasterFlrBal {
            get {
                return this.masterFlrBalField;
            }
            set {
                this.masterFlrBalField = value;
                this.RaisePropertyChanged("MasterFlrBal");
            }
        }
        
        [XmlElement(IsNullable=true, Order=3)]
        public MasterTgtBal_Type MasterFlrTgtBal {
            get {
                return this.masterFlrTgtBalField;
            }
            set {
                this.masterFlrTgtBalField = value;
                this.RaisePropertyChanged("MasterFlrTgtBal");
            }
        }
        
        [XmlElement(IsNullable=true, Order=4)]
        public MasterInvAcctId_Type MasterInvAcctId {
            get {
                return this.masterInvAcctIdField;
            }
            set {
                this.masterInvAcctIdField = value;
                this.RaisePropertyChanged("MasterInvAcctId");
            }
        }
        
        [XmlElement(IsNullable=true, Order=5)]
        public MasterInvAcctType_Type MasterInvAcctType {
            get {
                return this.masterInvAcctTypeField;
            }
            set {
                this.masterInvAcctTypeField = value;
                this.RaisePropertyChanged("MasterInvAcctType");
            }
        }
        
        [XmlElement(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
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
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification="Needed for backwards compatibility.")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class MasterProcLvl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification="Needed for backwards compatibility.")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class MasterCeilBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
