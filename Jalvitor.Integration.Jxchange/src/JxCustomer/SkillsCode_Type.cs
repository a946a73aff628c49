/*
 * Models an element with plain text content and one optional JHANull attribute. XmlSerializer maps
 * Value to the element's character data and JHANull to an attribute on that same element. Both
 * start null, and each setter stores its value and then calls RaisePropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SkillsCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string valueField;

        /// <summary>
        /// Written as an attribute named JHANull on the enclosing element; while null, no attribute
        /// is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's text content, so the type holds no child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
