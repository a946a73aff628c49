/*
 * Models a decimal value sent as element text with optional JHANull and Rstr string attributes in
 * the TPG 2008 namespace; the three set-only properties each write straight into their own private
 * field.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[SerializableAttribute]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class DisbCmpltPct_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		/// <summary>
		/// XmlAttribute places JHANull on the element as an attribute rather than as a separate
		/// child element.
		/// </summary>
		[XmlAttributeAttribute]
		public string JHANull{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { jHANullField = value; }}
		
		[XmlAttributeAttribute]
		public string Rstr{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { rstrField = value; }}
		
		/// <summary>
		/// The decimal is the element's text content because of XmlText, so 75.5 is written between
		/// the tags.
		/// </summary>
		[XmlTextAttribute]
		public decimal Value{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueField = value; }}

		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DisbCmpltPct_Type()
		{}
	}
}
