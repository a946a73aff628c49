using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctIdFrom_CType {

        /// <summary>
        /// These fields give the source account of the transfer. Account id and account type are
        /// read together to identify it.
        /// </summary>
        private AcctId_Type fromAcctIdField;

        private AcctType_Type fromAcctTypeField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// This keeps unrecognized TPG-namespace elements that come after Ver_1, so they are not
        /// lost when the object is read and written back.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Rstr is written as an XML attribute, not a child element, so it is outside the Order
        /// sequence. A null value omits the attribute.
        /// </summary>
        private string rstrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type FromAcctId {
            get {
                return this.fromAcctIdField;
            }
            set {
                this.fromAcctIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type FromAcctType {
            get {
                return this.fromAcctTypeField;
            }
            set {
                this.fromAcctTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
    }
}
