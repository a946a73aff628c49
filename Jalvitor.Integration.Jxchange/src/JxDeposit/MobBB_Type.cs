/*
 * Wraps a string as the text of an XML element in the TPG 2008 namespace, with only an optional
 * JHANull attribute beside it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobBB_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        /// <summary>
        /// The serializer reads and writes this auto-property directly, with no validation or
        /// notification.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
}
