/*
 * Wraps a calendar date as XML element text under the TPG 2008 namespace, together with two string
 * attributes. The XmlText DataType of date controls the date's text form, and each setter records
 * the value and then notifies PropertyChanged subscribers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan;

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCLowAmtDt_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Only the date part is serialized, in yyyy-MM-dd form, so a time of day stored here is lost
    /// after a write and read; a new instance holds DateTime.MinValue.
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
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
