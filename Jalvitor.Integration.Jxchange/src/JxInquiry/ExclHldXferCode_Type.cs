namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Carries a hold-transfer exclusion code as element text, with JHANull and Rstr marker
    /// attributes. All three are strings, so the text passes through without parsing.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclHldXferCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Written as an XML attribute on the element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's own character content, next to the two attributes.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value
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
