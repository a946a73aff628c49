/*
 * Carries one whole-number count as the text of an XML element in the TPG 2008 namespace, with
 * optional JHANull and Rstr strings as attributes. It implements INotifyPropertyChanged, and
 * RaisePropertyChanged raises PropertyChanged for the name it is given.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60YTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Must round-trip as int text: "7" reads back as 7, and empty or non-numeric text makes
        /// the XmlSerializer read throw. Defaults to 0.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // DebuggerStepThrough makes the debugger step over this getter instead of entering it.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Taking a local copy means a handler unsubscribed on another thread after the check
            // cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
