using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// TaxId_Type has two more attributes than the other string wrappers, MaskVal and SrchType. All
    /// four attributes precede the text content in the same element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxId_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string maskValField;

        private string rstrField;

        private string srchTypeField;

        private string valueField;
        [XmlAttribute]
        public string JHANull
        {
            set { }
        }

        /// <summary>
        /// MaskVal is written as a separate attribute alongside Value. Both can be present on one
        /// element.
        /// </summary>
        [XmlAttribute]
        public string MaskVal
        {
            set { }
        }

        [XmlAttribute]
        public string Rstr
        {
            set { }
        }

        [XmlAttribute]
        public string SrchType
        {
            set { }
        }

        [XmlText]
        public string Value
        {
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
