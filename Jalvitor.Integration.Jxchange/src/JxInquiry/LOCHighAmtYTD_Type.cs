namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Year-to-date line-of-credit high amount. It has the same marker attributes, but the text
    /// content is typed as a decimal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighAmtYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// The element text must parse as an xs:decimal, such as "1500.25", or reading it fails. An
        /// empty element does not map to zero.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
