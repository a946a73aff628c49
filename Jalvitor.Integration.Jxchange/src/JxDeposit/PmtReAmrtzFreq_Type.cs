/*
 * Maps one element of the 2008 TPG namespace, with an int Value as its text and JHANull and Rstr
 * as string attributes. Each setter writes its backing field and then calls RaisePropertyChanged
 * with the property's name, so listeners are told of every assignment, even one that leaves the
 * value as it was.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzFreq_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <summary>
        /// Private delegate behind PropertyChanged; the custom add and remove accessors combine
        /// handlers into it and out of it, and RaisePropertyChanged reads it.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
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
        /// An int Value of 0 is written as 0, so an unset value and a real 0 look the same to a
        /// reader.
        /// </summary>
        [XmlText()]
        public int Value {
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
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// The local copy keeps a handler removed between the null check and the call from causing
        /// a null invocation; with no subscribers nothing is raised.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
