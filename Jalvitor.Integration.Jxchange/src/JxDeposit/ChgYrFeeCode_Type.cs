/*
 * Carries a string code as element text with two string attributes for XmlSerializer. It notifies
 * listeners of each assignment. PropertyChanged has explicit add and remove accessors that work on
 * propertyChangedHandler, and RaisePropertyChanged reads that same field, so every handler
 * subscribed through the event is reached by the setters.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgYrFeeCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Holds the combined delegate for PropertyChanged; it is null while no handler is
        /// subscribed.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The event is raised after the store, with no comparison, so assigning an
                // unchanged value still notifies.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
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
        /// A null Value writes an empty element, while JHANull and Rstr are written only when set.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                // Delegate += builds a new combined delegate, so subscribing the same handler
                // twice makes it run twice per change.
                this.propertyChangedHandler += value;
            }
            remove {
                // Delegate -= takes off only the most recently added copy of a handler, so one of
                // two duplicate subscriptions stays.
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
