/*
 * Stores a single calendar date as XML element text in the TPG 2008 namespace, next to two string
 * attributes. The date is typed as DateTime, every setter raises PropertyChanged after storing its
 * value, and the XmlText DataType setting governs how the date is written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan;

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCHighAmtDt_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Serialized as an xsd:date, so only the year, month and day survive a round trip and any time
    /// of day set here is dropped.
    /// </summary>
    private DateTime valueField;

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
    [XmlText(DataType  = "date")]
    public DateTime Value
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
            // The sender is this instance, letting one handler serve several objects and still
            // tell them apart.
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
