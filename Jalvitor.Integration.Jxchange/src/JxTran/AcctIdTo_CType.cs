using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctIdTo_CType {

        /// <summary>
        /// This class has the same shape as AcctIdFrom_CType but uses To-prefixed element names.
        /// The element names alone tell source from destination, so renaming a property changes the
        /// wire format.
        /// </summary>
        private AcctId_Type toAcctIdField;

        private AcctType_Type toAcctTypeField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// This holds TPG-namespace elements after Ver_1 that have no matching property, so they
        /// are kept across a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Rstr serializes as an attribute and takes no part in element ordering. A null value
        /// writes no attribute.
        /// </summary>
        private string rstrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type ToAcctId {
            get {
                return this.toAcctIdField;
            }
            set {
                this.toAcctIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type ToAcctType {
            get {
                return this.toAcctTypeField;
            }
            set {
                this.toAcctTypeField = value;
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
