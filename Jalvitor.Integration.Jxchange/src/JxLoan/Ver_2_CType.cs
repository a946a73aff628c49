namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_2_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Ver_2_CType has no data members and maps to an empty element that only marks a position
        /// in the sequence. Ver_3 to Ver_6 follow the same pattern.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Ver_2_CType() {
        }
    }
}
