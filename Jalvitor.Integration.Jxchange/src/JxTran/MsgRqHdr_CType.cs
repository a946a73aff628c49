using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Request header type serialized by XmlSerializer into the jXchange TPG 2008 namespace. The
    /// class is sealed, so the element layout is fixed by this declaration alone.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRqHdr_CType : object, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// The backing fields are listed in the same sequence as the Order values below. Keep both
        /// in step when adding members, so that reading the fields matches the wire order.
        /// </summary>
        private jXchangeHdr_CType jXchangeHdrField;

        private Ver_1_CType ver_1Field;

        private AuthenUsrCred_CType authenUsrCredField;

        private Ver_2_CType ver_2Field;

        private AuthenProdCred_CType authenProdCredField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Once one member carries an Order value, XmlSerializer requires every serialized element
        /// member of the class to carry one. Elements are written in ascending Order, so
        /// renumbering changes the element sequence on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The Ver_n elements sit between groups of content elements. Moving one to a different
        /// Order position changes which elements come before and after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The user credential group comes before Ver_2, and the product credential group comes
        /// after it, so the two credential sets are kept apart by a version element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuthenUsrCred_CType AuthenUsrCred {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_2_CType Ver_2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AuthenProdCred_CType AuthenProdCred {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_3_CType Ver_3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// This member receives only elements in the TPG 2008 namespace that no named member above
        /// matched. Elements from other namespaces are not collected here. It must stay last, at
        /// Order 6, so that all named elements come before it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The event accessors use an explicit backing delegate instead of a field-like event.
        /// Subscription therefore goes only through these add and remove bodies.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        /// <summary>
        /// The caller passes the name of the property that changed. The method is protected on a
        /// sealed class, so only code in this class can call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
