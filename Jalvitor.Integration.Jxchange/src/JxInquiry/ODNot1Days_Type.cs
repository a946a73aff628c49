namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Notice days held as int. A negative number in the text is accepted, since this type adds no
    /// range check.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ODNot1Days_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        public event PropertyChangedEventHandler PropertyChanged;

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

        [XmlText]
        public int Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }
}
