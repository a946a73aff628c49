/*
 * Wraps a decimal amount as XML element text with two optional string attributes, JHANull and
 * Rstr, for XmlSerializer in the TPG/2008 namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LastDistAmt_Type {
    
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
    /// The amount is not linked to the date in the separate LastDistDt_Type wrapper; an unset Value
    /// is 0 and is still written.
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
