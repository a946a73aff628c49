namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>CollatDocInfoText_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocInfoText_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for JHANull. Every CollatDoc wrapper here pairs the same two string
        /// attributes with one text value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// JHANull maps to an XML attribute on this element, not a child element. XmlSerializer
        /// leaves the attribute out when the value is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText puts Value in the element's character content. XmlSerializer allows only one
        /// XmlText member per type, so every other datum here must be an attribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
    }
}
