namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Wire shape of a year-to-date count: the number is the element's text, and JHANull and Rstr
    /// ride along as attributes. The XmlType namespace must match the service schema, or the
    /// serializer will not bind the element.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ODTimesYTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields stay private so that XmlSerializer sees only the attribute-marked public
        /// members.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Written as an XML attribute, not a child element, so a missing attribute and an empty
        /// one are distinct on the wire.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// With XmlText there can be only one text member per type. Adding another text or element
        /// member here changes the element's content model.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        /// <summary>
        /// Protected in a sealed class, so it can be reached only from inside this type.
        /// </summary>
        protected void RaisePropertyChanged( string propertyName ) { }
    }
}
