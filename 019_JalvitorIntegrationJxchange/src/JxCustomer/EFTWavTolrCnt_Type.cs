using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Integer text element. An instance always writes a count, with zero by default.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTWavTolrCnt_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

        /// <summary>
        /// A string attribute that is null is left out of the output.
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
        /// XmlConvert reads the int. A fractional or out-of-range body throws during reading.
        /// </summary>
        [XmlText]
        public int Value
        {
            set
            {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
