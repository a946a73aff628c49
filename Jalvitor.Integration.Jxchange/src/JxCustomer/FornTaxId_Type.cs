/*
 * Models an XML element whose text is a string Value carrying four optional string attributes:
 * JHANull, MaskVal, Rstr and SrchType. XmlSerializer reads and writes them in the type's declared
 * namespace. Every setter stores its argument and then raises PropertyChanged with the property's
 * name. No setter validates or transforms input, so values pass to and from the XML unchanged.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FornTaxId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        /// <summary>
        /// MaskVal and SrchType accept any string. Each is written verbatim as an attribute when
        /// non-null and omitted when null.
        /// </summary>
        private string maskValField;

        private string rstrField;

        private string srchTypeField;

        /// <summary>
        /// Only Value maps to element text. The four other strings all become attributes, so their
        /// order in the XML output does not depend on declaration order.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal
        {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
                // Raised on every assignment, even when MaskVal is set to the value it already
                // holds.
                this.RaisePropertyChanged("MaskVal");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            get {
                return this.srchTypeField;
            }
            set {
                this.srchTypeField = value;
                this.RaisePropertyChanged("SrchType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Listeners are notified only after the field holds the new text, so reading Value
                // inside a handler returns it.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate before testing it prevents a NullReferenceException if another
            // thread removes the last handler between the test and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
