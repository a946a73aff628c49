namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backs the JHANull attribute, which marks the element as explicitly null rather than just
        /// absent.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute, the restriction marker that travels with the value.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Holds the element's text content as a decimal; a decimal value type cannot itself be
        /// null, so nullness is carried only by the JHANull attribute.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Written as an attribute on the element, not as a child element; renaming the property
        /// changes the attribute name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// Maps to the element's inner text. The serializer reads and writes decimals in invariant
        /// culture, so a period is the decimal separator whatever the host's locale.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { set { } }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
