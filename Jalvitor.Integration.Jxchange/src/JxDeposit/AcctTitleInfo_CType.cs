/*
 * Maps one XML complex type to a class that XmlSerializer reads and writes, in the namespace set
 * by XmlType. Each property becomes one child element, written in its Order sequence from 0 to 9,
 * and Any keeps leftover elements. AcctTitle holds an AcctTitle_Type value, and AddlTIN holds a
 * TINInfo_CType, whose TINCode and TINDesc parts are defined alongside. DepInfoRec_CType carries a
 * list of these records in its AcctTitleArray.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitleInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AcctTitle_Type acctTitleField;
        
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType addlNameField;
        
        private TINInfo_CType addlTINField;
        
        private BirthDt_Type addlBirthDtField;
        
        private PhoneInfo_CType[] addlPhoneArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private AddlNameStat_Type addlNameStatField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// IsNullable=true makes a null AcctTitle come out as an element marked xsi:nil="true"
        /// rather than being left out; Ver_1 below has no IsNullable, so it is simply omitted when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AcctTitle_Type AcctTitle {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType AddlName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TINInfo_CType AddlTIN {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BirthDt_Type AddlBirthDt {
            get;
            set;
        }
        
        /// <summary>
        /// Written as an AddlPhoneArray wrapper with one PhoneInfo child per entry, so two entries
        /// give two PhoneInfo elements. A null array becomes a nil wrapper because of IsNullable,
        /// and an empty array gives an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] AddlPhoneArray {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AddlNameStat_Type AddlNameStat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }
        
        /// <summary>
        /// When reading, elements in this namespace that match no property above are collected
        /// here. With Order=9, the highest value, they are written back after Ver_3.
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
