using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TINInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TINCode_Type tINCodeField;
        
        private TINDesc_Type tINDescField;
        
        private TaxId_Type taxIdField;
        
        private TaxIdMod_Type taxIdModField;
        
        private CertCode_Type certCodeField;
        
        private CertCodeDesc_Type certCodeDescField;
        
        private CertCodeDt_Type certCodeDtField;
        
        private BNotStat_Type bNotStatField;
        
        private BNotIRSDt_Type bNotIRSDtField;
        
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType taxIdOwnerNameField;
        
        private Ver_2_CType ver_2Field;
        
        private TINMatchType_Type tINMatchTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Fields marked IsNullable=true are written as xsi:nil when null. Fields without the flag,
        /// such as TaxIdOwnerName and TINMatchType, are omitted instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public TINCode_Type TINCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TINDesc_Type TINDesc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TaxId_Type TaxId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TaxIdMod_Type TaxIdMod {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CertCode_Type CertCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CertCodeDesc_Type CertCodeDesc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CertCodeDt_Type CertCodeDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public BNotStat_Type BNotStat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public BNotIRSDt_Type BNotIRSDt {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_1 follows BNotIRSDt (Order 8) and comes before TaxIdOwnerName (Order 10). Moving it
        /// would break the schema order on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PersonName_CType TaxIdOwnerName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        /// <summary>
        /// TINMatchType has no IsNullable flag, unlike the other simple fields, so a null value
        /// omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public TINMatchType_Type TINMatchType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }
        
        /// <summary>
        /// Extension elements in the service namespace are captured here. This must keep the
        /// highest Order, 14.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the handler locally so an unsubscribe cannot null it between the check and the
        /// call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
