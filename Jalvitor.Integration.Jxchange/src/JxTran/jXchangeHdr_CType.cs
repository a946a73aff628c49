using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// The jXchange header block. It holds 19 ordered elements: audit and consumer identifiers, a
    /// log tracking id, institution routing and environment, correlation ids, and validation
    /// consumer fields, with the Ver_1 to Ver_6 elements placed between them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXchangeHdr_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private JxVer_Type jxVerField;

        private AuditUsrId_Type auditUsrIdField;

        private AuditWsId_Type auditWsIdField;

        private AuthenUsrId_Type authenUsrIdField;

        private ConsumerName_Type consumerNameField;

        private ConsumerProd_Type consumerProdField;

        private Ver_1_CType ver_1Field;

        private jXLogTrackingId_Type jXLogTrackingIdField;

        private Ver_2_CType ver_2Field;

        private InstRtId_Type instRtIdField;

        private InstEnv_Type instEnvField;

        private Ver_3_CType ver_3Field;

        private BusCorrelId_Type busCorrelIdField;

        private Ver_4_CType ver_4Field;

        private WorkflowCorrelId_Type workflowCorrelIdField;

        private Ver_5_CType ver_5Field;

        private ValidConsmName_Type validConsmNameField;

        private ValidConsmProd_Type validConsmProdField;

        private Ver_6_CType ver_6Field;

        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Order 0 to 5 make up the base group, from JxVer through ConsumerProd. Ver_1 at Order 6
        /// closes this group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JxVer_Type JxVer {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AuditUsrId_Type AuditUsrId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuditWsId_Type AuditWsId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AuthenUsrId_Type AuthenUsrId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConsumerName_Type ConsumerName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConsumerProd_Type ConsumerProd {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// jXLogTrackingId is the only element between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public jXLogTrackingId_Type jXLogTrackingId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// InstRtId and InstEnv are written together between Ver_2 and Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InstRtId_Type InstRtId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstEnv_Type InstEnv {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// BusCorrelId, WorkflowCorrelId and the ValidConsm pair each fall in their own span
        /// between successive Ver_n elements, from Ver_3 through Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BusCorrelId_Type BusCorrelId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_4_CType Ver_4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WorkflowCorrelId_Type WorkflowCorrelId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_5_CType Ver_5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidConsmName_Type ValidConsmName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidConsmProd_Type ValidConsmProd {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// Ver_6 at Order 18 is the last named element. Only the Any element, at Order 19, may come
        /// after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_6_CType Ver_6 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// This member catches TPG 2008 elements that have no named member here, so unknown header
        /// elements end up in this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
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
