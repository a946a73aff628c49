/*
 * Defines the request message header as an XmlSerializer type in the TPG 2008 namespace.
 * MsgRqHdr_CType nests the jXchangeHdr_CType block first, then user credentials, then product
 * credentials. Each of these is followed by a Ver element at Orders 1, 3 and 5, and an Any array
 * comes last for further elements of the namespace. As in the header type, every member has an
 * Order and only setters are declared.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRqHdr_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the nested jXchange header at Order 0, so it is the first child of the request
        /// header.
        /// </summary>
        private jXchangeHdr_CType jXchangeHdrField;
        
        /// <summary>
        /// Backs Ver_1 at Order 1, between the jXchange header and the user credentials.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backs AuthenUsrCred at Order 2. Its content is a WS-Security header element.
        /// </summary>
        private AuthenUsrCred_CType authenUsrCredField;
        
        /// <summary>
        /// Backs Ver_2 at Order 3.
        /// </summary>
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Backs AuthenProdCred at Order 4.
        /// </summary>
        private AuthenProdCred_CType authenProdCredField;
        
        /// <summary>
        /// Backs Ver_3 at Order 5.
        /// </summary>
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Backs Any at Order 6, after every named member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            // The element name jXchangeHdr comes from the property, lower-case first letter
            // included.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuthenUsrCred_CType AuthenUsrCred {
            // AuthenUsrCred_CType writes its Security child in the WS-Security namespace rather
            // than TPG 2008.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_2_CType Ver_2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AuthenProdCred_CType AuthenProdCred {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_3_CType Ver_3 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            // Only TPG 2008 elements that no named member matches are bound here.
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
        public MsgRqHdr_CType() {
        }
    }
}
