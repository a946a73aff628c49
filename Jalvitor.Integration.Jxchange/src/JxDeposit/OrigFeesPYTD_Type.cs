/*
 * Maps one XML element in the type's namespace: its text content is a decimal, and JHANull and
 * Rstr are string attributes on it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigFeesPYTD_Type : object, INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        private string jHANullField;
        private string rstrField;
        private decimal valueField;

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
        /// XmlText puts this decimal in the element's inner text, not in a child element or an
        /// attribute.
        /// </summary>
        [XmlText()]
        public decimal Value {
            set {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
