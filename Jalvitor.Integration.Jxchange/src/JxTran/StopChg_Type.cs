using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Stop charge amount, exchanged as a decimal, with optional JHANull and Rstr attributes in the
    /// TPG namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopChg_Type : INotifyPropertyChanged
    {
    	private string jHANullField;
    	private string rstrField;
    	private decimal valueField;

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
    	/// The decimal avoids binary rounding, so 25.10 round-trips exactly. It is written in
    	/// invariant culture.
    	/// </summary>
    	[XmlText]
    	public decimal Value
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
