/*
 * Carries one jxchange code as an XML element for XmlSerializer: the string Value becomes the
 * element's text, and JHANull and Rstr become attributes, all under the TPG/2008 type namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class AutoStartDistCode_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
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
    /// A null Value writes the element with no text, and a null JHANull or Rstr is left off as an
    /// attribute rather than written empty.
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
