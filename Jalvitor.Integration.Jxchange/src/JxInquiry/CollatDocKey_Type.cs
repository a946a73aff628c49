/*
 * Maps a single string to the character content of an XML element in the TPG/2008 namespace. The
 * element has no attributes. It exposes PropertyChanged through explicit add and remove accessors.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Collateral document key as plain text. It addresses one document in a modify request.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocKey_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        /// <summary>
        /// The delegate behind the explicit event accessors is named propertyChangedHandler here,
        /// while the other types use propertyChangedField.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// This type has no JHANull or Rstr attributes, so the text is the element's only content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // NoInlining keeps the JIT from folding this setter into its callers, so it remains a
            // separate frame in stack traces.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollatDocKey_Type() {}
    }
}
