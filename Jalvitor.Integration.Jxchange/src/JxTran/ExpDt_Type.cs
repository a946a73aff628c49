using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Expiration date wire type. Only the calendar date is exchanged, with no time component.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExpDt_Type : INotifyPropertyChanged
    {
    	private string jHANullField;
    	private string rstrField;
    	private DateTime valueField;

    	[XmlAttribute]
    	public string JHANull
    	{
    		set
    		{
    		}
    	}

    	[XmlAttribute]
    	public string Rstr
    	{
    		set
    		{
    		}
    	}

    	/// <summary>
    	/// DataType "date" writes the value as xsd:date, for example 2024-03-31. Any time of day is
    	/// dropped on output.
    	/// </summary>
    	[XmlText(DataType = "date")]
    	public DateTime Value
    	{
    		set
    		{
    		}
    	}

    	[field: NonSerialized()]
    	public event PropertyChangedEventHandler PropertyChanged;

    	protected void RaisePropertyChanged(string propertyName)
    	{
    	}
    }
}
