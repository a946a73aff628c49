namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Record for two bank parties plus one account id. The Order values fix the xs:sequence
    /// position of each child element. XmlSerializer requires that once one member carries Order,
    /// every serialized member does too. A new member therefore needs its own Order, and
    /// renumbering changes the wire layout.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignInfoRec_CType {

        private WireFinInstIdType_Type wireOrignFinInstIdTypeField;

        private WireOrignFinInstId_Type wireOrignFinInstIdField;

        private WireOrignFinInstName_Type wireOrignFinInstNameField;

        private Addr_CType wireOrignFinInstAddrField;

        private WireFinInstIdType_Type wireInstrFinInstIdTypeField;

        private WireInstrFinInstId_Type wireInstrFinInstIdField;

        private WireInstrFinInstName_Type wireInstrFinInstNameField;

        private Addr_CType wireInstrFinInstAddrField;

        private WireDrwDwnCrFinInstAcctId_Type wireDrwDwnCrFinInstAcctIdField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Both institution blocks share WireFinInstIdType_Type for their id-type element, while
        /// each has its own id and name types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WireFinInstIdType_Type WireOrignFinInstIdType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireOrignFinInstId_Type WireOrignFinInstId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public WireOrignFinInstName_Type WireOrignFinInstName {
            set {
            }
        }

        /// <summary>
        /// Addr_CType is reused for both institution addresses, so a change to it affects both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Addr_CType WireOrignFinInstAddr {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WireFinInstIdType_Type WireInstrFinInstIdType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WireInstrFinInstId_Type WireInstrFinInstId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WireInstrFinInstName_Type WireInstrFinInstName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Addr_CType WireInstrFinInstAddr {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public WireDrwDwnCrFinInstAcctId_Type WireDrwDwnCrFinInstAcctId {
            set {
            }
        }

        /// <summary>
        /// Custom and Ver_1 sit after the named fields and before Any, matching the sequence order
        /// the service expects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// Catch-all for elements in this namespace with no matching member. It is last in the
        /// order so that newer schema additions land here instead of failing deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
