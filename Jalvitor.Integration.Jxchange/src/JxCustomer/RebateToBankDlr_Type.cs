/*
 * Models an XML element in the declared namespace whose text is held as a string, with optional
 * JHANull and Rstr attributes. Each setter stores its value and then raises PropertyChanged with
 * the property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class RebateToBankDlr_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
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
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// Unlike the decimal wrappers alongside it, the text is not parsed, so any text content is
    /// accepted on read. A null Value writes the element with no text.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        // Taking a snapshot of the delegate protects the invoke against a concurrent unsubscribe.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
