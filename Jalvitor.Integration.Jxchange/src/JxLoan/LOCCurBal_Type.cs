/*
 * Serializable decimal amount with two string attributes, bound to the TPG 2008 namespace for XML.
 * A setter call writes the backing field, then RaisePropertyChanged copies the event delegate and
 * invokes it if anyone subscribed, passing the property name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan;

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCCurBal_Type: INotifyPropertyChanged
{
    private string jHANullField;

    /// <summary>
    /// Backing store for Rstr; left null, the attribute is omitted on serialization.
    /// </summary>
    private string rstrField;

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
            // Assigned first so a handler calling the getter sees the new balance rather than the
            // old one.
            this.valueField = value;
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
