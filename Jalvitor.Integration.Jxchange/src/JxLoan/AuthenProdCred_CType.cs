/*
 * Maps a credential block for XmlSerializer that holds a single Security child of type
 * SecurityHeaderType. The class is marked Serializable and declares INotifyPropertyChanged.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenProdCred_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private SecurityHeaderType securityField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// The element namespace is the WS-Security secext URI rather than the class's TPG
        /// namespace, so the child is written and matched under that qualified name. Order=0 makes
        /// it the first, and only, ordered child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"
            , Order=0)]
        public SecurityHeaderType Security {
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
