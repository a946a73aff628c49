/*
 * Declares an element whose text is an int, with JHANull and Rstr as attributes, in the shared XML
 * namespace. Setters only store their value, and the type raises no change events and carries no
 * Serializable attribute.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
/// The text value is an int. With JHANull and Rstr left null, an unset instance serializes as a
/// bare 0.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PrioritySeq_Type {
    
    /// <summary>
    /// A null attribute string is left off the written element.
    /// </summary>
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
    /// Element text that is not a whole number within int range makes deserialization fail.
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
