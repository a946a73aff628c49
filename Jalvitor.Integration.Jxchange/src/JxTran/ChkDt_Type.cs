using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Check date wire type. Only the date part travels over XML.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkDt_Type : INotifyPropertyChanged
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
    	/// DataType "date" serializes as yyyy-MM-dd. The time of day is not written, and parsing
    	/// yields midnight.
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
