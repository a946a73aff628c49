/*
 * Has the same date element shape as the other date types: a DateTime as xs:date text plus two
 * optional string attributes. Each setter stores its value and then raises PropertyChanged with
 * the property name, so subscribed listeners see every assignment.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRePriceDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                    // No equality check is made, so assigning the same string again still raises
                    // the event.
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// DataType="date" writes only the calendar date in xs:date form. Any time-of-day part of
        /// the DateTime is dropped on write and comes back as midnight on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is copied into a local first. A handler removed by another thread between
        /// the null check and the call then cannot turn the field null under the invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
