/*
 * Holds a decimal element value with optional JHANull and Rstr string attributes, for
 * XmlSerializer, in the type's declared namespace. Every setter assigns its backing field and then
 * raises PropertyChanged naming that property.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LateChgPaidLTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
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
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        // There is no range or sign check: negative or fractional amounts are stored and
        // serialized as given, so -3.5m is written as -3.5.
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        // The local copy of the delegate stays valid even if handlers change concurrently. With no
        // subscribers, nothing happens.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
