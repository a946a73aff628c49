/*
 * Represents a decimal amount serialized as element text, accompanied by two string attributes, in
 * the TPG 2008 namespace. Each of the three setters writes its field and then routes through
 * RaisePropertyChanged, the sole point where PropertyChanged fires.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan;

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCHighAmt_Type: INotifyPropertyChanged
{
    /// <summary>
    /// Null leaves the JHANull attribute off the serialized element.
    /// </summary>
    private string jHANullField;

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
            // Storing before notifying matters: handlers reading Value inside their callback would
            // otherwise get the previous amount.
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

        // Skipped entirely when nothing has subscribed.
        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
