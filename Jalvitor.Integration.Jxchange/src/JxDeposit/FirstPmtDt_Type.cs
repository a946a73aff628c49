using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    ///First Payment Date.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstPmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr are XML attributes on the same element as the text value. They carry
        /// the null and restriction markers alongside the value rather than replacing it.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The value is written as the element's text with DataType "date", so only the calendar
        /// day is carried as an xs:date (yyyy-MM-dd). Any time of day is not part of the XML text,
        /// and a value of 2024-03-15 14:30 goes out as 2024-03-15.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// This field is the single backing delegate behind the PropertyChanged event that the
        /// INotifyPropertyChanged interface requires.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {

            }
        }

        /// <summary>
        /// The interface requires this event. Binding code subscribes through add and remove, and
        /// RaisePropertyChanged is the one place meant to notify them.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {

            }

            remove {

            }
        }

        /// <summary>
        /// It takes the property name as a string, so renaming a property also means updating every
        /// name passed here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            
        }
    }
}
