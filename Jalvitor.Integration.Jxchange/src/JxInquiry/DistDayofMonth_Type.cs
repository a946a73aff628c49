/*
 * Wraps an integer as the text of an XML element carrying the string attributes JHANull and Rstr,
 * for XmlSerializer under the TPG/2008 namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DistDayofMonth_Type {
    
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
    /// Value is an int with no range check, so 0, 31 or 45 are all stored alike; a new instance
    /// holds 0, and text that is not an integer makes reading fail.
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
