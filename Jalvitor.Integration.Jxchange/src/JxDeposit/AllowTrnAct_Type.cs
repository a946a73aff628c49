/*
 * Holds the allowed transaction action as TPG element text with optional JHANull and Rstr
 * attributes, and AllowTrnActInfo_CType holds it as its first child. Each setter stores its value
 * and then raises PropertyChanged with the property name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class AllowTrnAct_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    /// <summary>
    /// Because the class is sealed, only its own setters call this method; taking the delegate into
    /// a local first keeps a concurrent unsubscribe from causing a null call.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
