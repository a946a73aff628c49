/*
 * Keeps property legal info as the element text, with JHANull and Rstr as attributes, each in its
 * own backing field. The getters return exactly what the setters stored.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

	/// <summary>
	/// String wrapper for property legal info, with the same attribute-plus-text shape as the other
	/// string wrappers here.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PropLegalInfo_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		/// <summary>
		/// The field: target applies NonSerialized to the delegate field behind the event, so
		/// subscribers are not carried along when the object is binary-serialized.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// JHANull and Rstr go out as attributes, and either one is omitted when it is null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			get
			{
			    return this.jHANullField;
			}
			set
			{
			    this.jHANullField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			get
			{
			    return this.rstrField;
			}
			set
			{
			    this.rstrField = value;
			}
		}
		
		/// <summary>
		/// Value is the element's inner text, and it is the class's single XmlText member.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			get
			{
			    return this.valueField;
			}
			set
			{
			    this.valueField = value;
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
