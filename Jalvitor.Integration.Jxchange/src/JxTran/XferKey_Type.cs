using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// A transfer key is treated as opaque text, with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferKey_Type
    {
    	private string valueField;
    	[System.Xml.Serialization.XmlTextAttribute()]
    	public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }
}
