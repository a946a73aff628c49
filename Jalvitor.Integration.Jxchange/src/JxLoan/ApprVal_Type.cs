/*
 * Maps a decimal-valued element for XmlSerializer, with the amount as element text and JHANull and
 * Rstr as optional string attributes. Each property only stores or returns its field.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null JHANull or Rstr is left off the element entirely.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Defaults to 0, so an instance with no value set still writes 0 as its text.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The decimal is written with the invariant culture, so the separator is always a dot.
        /// Because decimal keeps its scale, 1250.50m is written as 1250.50, not 1250.5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
