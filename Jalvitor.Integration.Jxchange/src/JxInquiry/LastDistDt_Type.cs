/*
 * Wraps a calendar date as the text of an XML element that carries the string attributes JHANull
 * and Rstr, for XmlSerializer under the TPG/2008 namespace.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LastDistDt_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
    private System.DateTime valueField;
    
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
    /// DataType date writes only the calendar part as yyyy-MM-dd and drops any time of day; a Value
    /// never set is DateTime.MinValue, written as 0001-01-01.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
