using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// Wraps an error code as the text content of its element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrCode_Type : INotifyPropertyChanged
    {
    	private string valueField;

    	/// <summary>
    	/// XmlText puts the string directly inside the element, with no child element.
    	/// </summary>
    	[XmlText]
    	public string Value
    	{
    		set
    		{
    		}
    	}

    	public event PropertyChangedEventHandler PropertyChanged;

    	protected void RaisePropertyChanged(string propertyName)
    	{
    	}
    }
}
