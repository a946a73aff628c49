using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    public sealed class SecurityHeaderType : object, System.ComponentModel.INotifyPropertyChanged {

        private System.Xml.XmlElement[] anyField;

        private System.Xml.XmlAttribute[] anyAttrField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// This member has no Namespace filter, so it accepts child elements from any namespace.
        /// For example, a token element from a different namespace is still captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// This member collects every attribute on the Security element, with no namespace
        /// restriction.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
