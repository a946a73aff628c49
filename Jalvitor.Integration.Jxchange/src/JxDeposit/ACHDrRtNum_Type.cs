namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Debit routing number held as an int. As with the credit side, leading zeros are lost, so
    /// 021000021 is written as 21000021.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrRtNum_Type : object, INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int cannot be null, so an absent value defaults to 0.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// The text must parse as xs:int, otherwise deserialization throws.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
