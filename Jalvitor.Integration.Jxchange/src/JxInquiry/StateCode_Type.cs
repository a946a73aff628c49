/*
 * Holds a string as the element text of a TPG 2008 element, with JHANull, Rstr and MaskVal carried
 * as attributes. The accessors only store and return fields, so no state is shared and no order of
 * calls is needed.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Carries MaskVal in addition to the usual null and restriction flags. The text value sits in
    /// the element body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string maskValField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// MaskVal is passed through as text without any check. When it is null, XmlSerializer
        /// writes no MaskVal attribute, and a document lacking the attribute leaves the property
        /// null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
            }
        }
        
        /// <summary>
        /// The text is not compared with any list of allowed codes here; any string is accepted and
        /// stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
