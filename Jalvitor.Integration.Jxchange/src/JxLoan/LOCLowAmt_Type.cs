/*
 * Serializable container for one decimal amount and two string attributes in the TPG 2008
 * namespace. Every setter writes its field first and calls RaisePropertyChanged second, and that
 * helper raises the event only when a handler is attached.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan;

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCLowAmt_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Starts at 0 and is written as the element's text even when never assigned, e.g. 0 or 42.75.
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
            // Fires even if the new Rstr equals the old, since no comparison is made.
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
