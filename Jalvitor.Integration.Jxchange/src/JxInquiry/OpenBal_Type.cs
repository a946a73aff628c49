namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// This type has neither JHANull nor Rstr. The opening balance always goes out as bare decimal
    /// text and can never be marked null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OpenBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;

        /// <summary>
        /// Value is never null, so an unset balance serializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
