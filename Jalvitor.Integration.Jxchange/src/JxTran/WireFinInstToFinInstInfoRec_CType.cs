/*
 * Declares, for XmlSerializer in the TPG 2008 namespace, the shape of a record passed from one
 * financial institution to another. Each member maps to one child element whose place in the
 * sequence comes from its Order value: WirePmtMthd at 0, ten remark arrays at 1 to 10, then
 * Custom, Ver_1 and the Any catch-all at 11 to 13. The class holds no logic, and no member depends
 * on another. The record's XML form therefore rests entirely on the element names and the Order
 * values.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Payment method comes first, followed by ten remark lists in a fixed order. Each list uses
    /// the same RmkInfo item name, so only the wrapper element tells them apart. Reordering the
    /// Order values changes which wrapper appears where in the sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireFinInstToFinInstInfoRec_CType {

        private WirePmtMthd_Type wirePmtMthdField;

        private RmkInfo_CType[] wireRecvFinInstRmkArrayField;

        private RmkInfo_CType[] wireDrwDwnDrRmkArrayField;

        private RmkInfo_CType[] wireIntmdFinInstRmkArrayField;

        private RmkInfo_CType[] wireIntmdFinInstAdviceRmkArrayField;

        private RmkInfo_CType[] wireBenfRmkArrayField;

        private RmkInfo_CType[] wireBenfFinInstRmkArrayField;

        private RmkInfo_CType[] wireBenfAdviceRmkArrayField;

        private RmkInfo_CType[] wireBenfIPmtMthdRmkArrayField;

        private RmkInfo_CType[] wireFinInstToFinInstRmkArrayField;

        private RmkInfo_CType[] wireBenfFinInstAdviceRmkArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 puts the payment method ahead of every remark list. Its type, WirePmtMthd_Type,
        /// declares element text plus a JHANull attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WirePmtMthd_Type WirePmtMthd {
            set {
            }
        }

        /// <summary>
        /// Every remark array below follows the same wrapper/RmkInfo pattern. Keep the item name
        /// identical when adding another list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireRecvFinInstRmkArray {
            set {
            }
        }

        /// <summary>
        /// Example: two RmkInfo_CType items under this property are declared as one
        /// WireDrwDwnDrRmkArray element holding two RmkInfo children. That element sits after
        /// WireRecvFinInstRmkArray at Order 1 and before WireIntmdFinInstRmkArray at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireDrwDwnDrRmkArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireIntmdFinInstRmkArray {
            set {
            }
        }

        /// <summary>
        /// The intermediary advice remarks sit at Order 4, directly after the intermediary remarks
        /// at Order 3. The two lists differ only by their wrapper name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireIntmdFinInstAdviceRmkArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfRmkArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfFinInstRmkArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfAdviceRmkArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfIPmtMthdRmkArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireFinInstToFinInstRmkArray {
            set {
            }
        }

        /// <summary>
        /// Order 10 is the last remark list. A further list would need Order 11, and Custom, Ver_1
        /// and Any would move up by one so that they stay after every remark list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfFinInstAdviceRmkArray {
            set {
            }
        }

        /// <summary>
        /// Custom and Ver_1 close the named part of the sequence at Orders 11 and 12, after all ten
        /// remark lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Custom_CType Custom {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// Any accepts only elements in the TPG 2008 namespace. An element whose name matches a
        /// named property binds to that property and is not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
