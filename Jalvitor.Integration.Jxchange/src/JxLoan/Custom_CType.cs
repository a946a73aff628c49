using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Custom_CType {
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 is given because XmlSerializer rejects a type where only some particle members
        /// carry an explicit Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
}
