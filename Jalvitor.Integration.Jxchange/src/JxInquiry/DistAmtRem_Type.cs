/*
 * Wraps a decimal amount as the text of an XML element that also carries two optional string
 * attributes, JHANull and Rstr, for XmlSerializer in the TPG/2008 namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DistAmtRem_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
    private decimal valueField;
    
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
    /// Being a value type, Value is never null: a new instance holds 0, and that 0 is written as
    /// the element text unless Value is set.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
