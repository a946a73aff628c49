using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// One error or warning entry returned with an answer. Every part is optional, so any of the
    /// Err fields may be null when its element is absent.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRec_CType {

        private ErrCode_Type errCodeField;

        private ErrCat_Type errCatField;

        private ErrDesc_Type errDescField;

        private ErrElem_Type errElemField;

        private ErrElemVal_Type errElemValField;

        private ErrLoc_Type errLocField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ErrCode_Type ErrCode {
            set {
                this.errCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ErrCat_Type ErrCat {
            set {
                this.errCatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ErrDesc_Type ErrDesc {
            set {
                this.errDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ErrElem_Type ErrElem {
            set {
                this.errElemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ErrElemVal_Type ErrElemVal {
            set {
                this.errElemValField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ErrLoc_Type ErrLoc {
            set {
                this.errLocField = value;
            }
        }

        /// <summary>
        /// Ver_1 follows the six Err fields, so any later field belongs after this marker and
        /// before Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=7, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
}
