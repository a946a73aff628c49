using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Groups federal and state withholding for a deposit. Either part may be absent from the
    /// message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepTaxInfo_CType {
        
        private FedWith_CType fedWithField;
        
        private StateWith_CType stateWithField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWith_CType FedWith {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StateWith_CType StateWith {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// This uses the same trailing catch-all pattern as TrnTotInfo_CType. Its Order must stay
        /// last after FedWith, StateWith and Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
