/*
 * Wraps a string carried as element text, with optional JHANull and Rstr attributes, for
 * XmlSerializer in the TPG 2008 namespace. Its setters only store the value and make no call to
 * RaisePropertyChanged, so assigning a property does not go through the notification path the
 * interface declares.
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
    /// String-content wrapper with the same JHANull and Rstr attributes. It is checked no further
    /// than the other wrappers.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHStdEntryClass_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            // Every accessor is marked NoInlining, so the JIT keeps each get and set as a separate
            // method call.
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
        
        /// <summary>
        /// A null Value writes no text, giving an empty element.
        /// </summary>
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
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// reading, so this must stay public.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHStdEntryClass_Type() {
        }
    }
}
