/*
 * Describes the XML shape of a cycle account identifier element in the TPG 2008 namespace, with
 * JHANull and Rstr as attributes and Value as text. The type is marked for binary serialization
 * and implements INotifyPropertyChanged through explicit add and remove accessors. Every accessor,
 * and RaisePropertyChanged too, carries NoInlining.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Cycle account identifier for the line of credit, held as string text like DrAcctId_Type.
    /// Leading zeros and any non-digit characters are preserved exactly as received.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class LOCCycleAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // NoInlining makes the JIT keep this setter a real call rather than folding its body
            // into callers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// This private delegate field and the public PropertyChanged event differ only in the case
        /// of their first letter.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        /// <summary>
        /// Because this method is protected on a sealed class, only code inside this type can reach
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
