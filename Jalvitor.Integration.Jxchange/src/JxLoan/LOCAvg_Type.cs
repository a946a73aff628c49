/*
 * Serializable holder for a decimal amount and two string attributes in the TPG 2008 namespace.
 * Setters write their backing field and then raise PropertyChanged with the property's own name,
 * so bound listeners refresh after any assignment, including one made during deserialization.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan;

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCAvg_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Being a value type, the amount reads 0 until set; XmlSerializer writes it as element text,
    /// so 1250.5 becomes the text 1250.5.
    /// </summary>
    private decimal valueField;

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
    public decimal Value
    {
        get => this.valueField;
        set
        {
            this.valueField = value;
            // The literal must match the property name exactly, or listeners that filter by name
            // miss the change.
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
