using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Payee name with an extra SrchType attribute alongside JHANull and Rstr. The name itself is
    /// the element text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayeeName_Type : INotifyPropertyChanged
    {
    	private string jHANullField;
    	private string rstrField;
    	private string srchTypeField;
    	private string valueField;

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
    	/// SrchType is written as an attribute of the PayeeName element, not as a separate child
    	/// element.
    	/// </summary>
    	[XmlAttribute]
    	public string SrchType
    	{
    		set
    		{
    		}
    	}

    	[XmlText]
    	public string Value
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
