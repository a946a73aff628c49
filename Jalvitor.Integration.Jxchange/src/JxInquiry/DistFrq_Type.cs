/*
 * Wraps an integer count as XML element text, next to the string attributes JHANull and Rstr, for
 * XmlSerializer in the TPG/2008 namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DistFrq_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
    private int valueField;
    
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
    /// Value is an int, so a fresh instance holds 0 and writes 0; element text that does not parse
    /// as an integer makes reading fail.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
