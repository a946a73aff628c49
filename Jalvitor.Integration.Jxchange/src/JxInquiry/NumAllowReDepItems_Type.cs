/*
 * Declares the XML shape of an item-count element in the jXchange 2008 namespace: JHANull and Rstr
 * as attributes, and an int as the element text.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Item count held as int, so only whole-number text deserializes.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class NumAllowReDepItems_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// An int backs the value, so the text must be a whole number within the int range.
        /// </summary>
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
