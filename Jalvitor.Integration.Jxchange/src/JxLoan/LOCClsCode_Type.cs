/*
 * Holds a string code as XML element text in the TPG 2008 namespace, together with two string
 * attributes. All three properties are strings here, and every setter stores the value and then
 * raises PropertyChanged by the property's name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan;

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCClsCode_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Stays null until set, and a null value produces no text content when serialized; as a
    /// string, any element text is accepted on read without numeric parsing.
    /// </summary>
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
        set
        {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr
    {
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText]
    public string Value
    {
        get => this.valueField;
        set
        {
            this.valueField = value;
            // The event name string must stay in step with the property name, since listeners
            // match on it.
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
