/*
 * Models a decimal value sent as element text with two optional string attributes, JHANull and
 * Rstr, in the TPG 2008 namespace; each property has only a setter, storing into a matching
 * private field.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[SerializableAttribute]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BdgRtnPct_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttributeAttribute]
		public string JHANull{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { jHANullField = value; }}
		
		/// <summary>
		/// Rstr, like JHANull, is mapped to an XML attribute of the same name instead of a nested
		/// element.
		/// </summary>
		[XmlAttributeAttribute]
		public string Rstr{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { rstrField = value; }}
		
		/// <summary>
		/// Being marked XmlText, the decimal becomes the element's character content, for example
		/// 0.25 written directly inside the tags.
		/// </summary>
		[XmlTextAttribute]
		public decimal Value{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueField = value; }}

		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BdgRtnPct_Type()
		{}
	}
}
