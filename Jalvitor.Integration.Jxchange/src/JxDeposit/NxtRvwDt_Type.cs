/*
 * Maps one XML element in the type's namespace: its text content is a DateTime, and JHANull and
 * Rstr are string attributes on it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtRvwDt_Type : object, INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        [XmlAttribute()]
        public string JHANull {
            set {
            }
        }

        [XmlAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// DataType "date" maps the value to xs:date text, so only the calendar date is written or
        /// read and any time of day is dropped.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value {
            set {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
