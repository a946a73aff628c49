namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

	/// <summary>
	/// Each wrapper maps one element in this XML namespace: optional JHANull and Rstr attributes
	/// plus the element text in Value. Every wrapper is sealed, so the mapping cannot be widened by
	/// subclassing.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		/// <summary>
		/// The field-targeted NonSerialized keeps subscribed handlers out of binary serialization
		/// of the wrapper; XmlSerializer ignores events either way.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Written as an XML attribute on the element, not as a child element; a null string is
		/// omitted from the output.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// Rstr is also an attribute, so it travels alongside the text value on the same element.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// XmlText puts Value in the element body; the type allows only one XmlText member.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
