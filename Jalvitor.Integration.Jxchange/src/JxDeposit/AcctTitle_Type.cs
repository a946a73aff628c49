/*
 * Holds one text-valued XML element with two optional attributes, JHANull and SrchType, for
 * XmlSerializer; AcctTitleInfo_CType uses it for its AcctTitle element.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitle_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Attribute properties left null are not written. For example, SrchType="A" with Value "B"
        /// serializes as &lt;AcctTitle SrchType="A"&gt;B&lt;/AcctTitle&gt; when held by the
        /// AcctTitle property.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
