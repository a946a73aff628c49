/*
 * Maps an XML element in the TPG 2008 namespace to a string Value taken from its text, plus two
 * optional string attributes, JHANull and Rstr. Setters assign their fields directly with no call
 * to RaisePropertyChanged, and the NoInlining marks keep every accessor and the constructor as
 * separate calls.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// String-content wrapper. The serialized form is identical in layout to the other ACH
    /// wrappers, differing only in element name.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHTrnCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute writes JHANull as an attribute on the element itself. When the field is
        /// null the attribute is omitted on output, and it stays null when the attribute is absent
        /// on input.
        /// </summary>
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        /// <summary>
        /// XmlSerializer uses this public parameterless constructor to create an instance before
        /// filling its properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHTrnCode_Type() {
        }
    }
}
