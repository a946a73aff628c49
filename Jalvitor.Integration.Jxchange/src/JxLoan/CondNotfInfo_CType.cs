/*
 * Defines two XML-serialized types in the shared TPG 2008 namespace. CondNotfInfo_CType holds a
 * CondNotf_Type element, a Ver_1 element and a catch-all list of extra elements, in that order.
 * CondNotf_Type carries a single string written as element text. Both types implement
 * INotifyPropertyChanged through a PropertyChanged event and a protected RaisePropertyChanged that
 * takes the property name.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class CondNotfInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private CondNotf_Type condNotfField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// IsNullable = true asks for a null value to be written as an element marked xsi:nil
        /// instead of being left out, and Order 0 places it first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public CondNotf_Type CondNotf
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// This catch-all declares Order 2 because XmlSerializer requires every member to declare
        /// Order once any member does; it receives elements from the shared namespace that match no
        /// named member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class CondNotf_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string valueField;

        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// XmlText makes the string the element's own content, so the XML reads as a CondNotf
        /// element containing the text, with no child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
