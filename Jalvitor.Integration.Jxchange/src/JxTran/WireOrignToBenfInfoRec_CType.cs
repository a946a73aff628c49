namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Holds one remark list plus the usual Custom, Ver_1 and Any tail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignToBenfInfoRec_CType {

        private RmkInfo_CType[] wireOrignToBenfRmkArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlArray gives an outer element named after the property. XmlArrayItem names each entry
        /// RmkInfo, so the XML nests as WireOrignToBenfRmkArray/RmkInfo. A null array writes no
        /// outer element at all. An empty array writes an empty outer element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireOrignToBenfRmkArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
