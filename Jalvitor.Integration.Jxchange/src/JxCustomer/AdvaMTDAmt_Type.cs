/*
 * Wraps one decimal as the bare text content of an XML element in the type's declared namespace so
 * that XmlSerializer can map it, with no attributes and no validation of its own.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class AdvaMTDAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private decimal valueField;
    
    /// <summary>
    /// XmlSerializer writes the decimal in invariant form and keeps its scale, so 1234.50m becomes
    /// 1234.50. An unset value is written as 0.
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
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
