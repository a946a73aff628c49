/*
 * Holds one decimal amount as element text plus two optional string attributes, for XmlSerializer
 * to read and write in the TPG 2008 namespace. All three members are auto-properties with no logic
 * of their own.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Decimal wrapper with the same wire rules as NSFFeeAmt_Type: invariant-culture text that
    /// keeps its scale, plus JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrinIntPmt_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// A null value leaves the attribute out of the written XML. Setting this property does not
        /// call RaisePropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// The decimal is the whole element body, so the text must parse as a number on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
