/*
 * Declares the credential wrapper that carries a WS-Security header inside the TPG 2008 request
 * header. AuthenUsrCred_CType has one element, Security, which its XmlElement Namespace places in
 * the OASIS WS-Security secext namespace. SecurityHeaderType, in that same namespace, binds all
 * its content as untyped XmlElement and XmlAttribute arrays, so tokens and attributes pass through
 * without typed classes.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrCred_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs Security, the only element of the credential block (Order 0).
        /// </summary>
        private SecurityHeaderType securityField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", Order=0)]
        public SecurityHeaderType Security {
            // The namespace override here puts Security in the secext namespace while its parent
            // stays in TPG 2008. Without it, Security would take the TPG 2008 namespace.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthenUsrCred_CType() {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public sealed class SecurityHeaderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs Any, which holds every child element of the security header.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Backs AnyAttr, which holds attributes on the security element that no member maps.
        /// </summary>
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            // XmlAnyElement with no Namespace accepts child elements from any namespace, unlike
            // the TPG-restricted wildcards in the header types.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            // XmlAnyAttribute collects unmapped attributes. The type declares no attribute
            // members, so every attribute lands here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Add accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            // Remove accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SecurityHeaderType() {
        }
    }
}
