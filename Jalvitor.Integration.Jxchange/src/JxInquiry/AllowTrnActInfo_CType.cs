/*
 * Groups an AllowTrnAct_Type element, a Ver_1_CType element and any further elements into one
 * complex element. Every member carries an explicit Order, so XmlSerializer writes the children in
 * the sequence 0, 1, 2, and any member added later needs an Order too.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AllowTrnActInfo_CType {
        
        private AllowTrnAct_Type allowTrnActField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable makes a null AllowTrnAct serialize as an element marked xsi:nil instead of
        /// being left out. Ver_1 has no such flag, so a null Ver_1 is simply omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AllowTrnAct_Type AllowTrnAct {
            get {
                return this.allowTrnActField;
            }
            set {
                this.allowTrnActField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On read, this collects child elements in the schema namespace that match no named
        /// member. On write, they are emitted last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
