/*
 * Models a decimal value carried as element text together with two optional string attributes,
 * JHANull and Rstr, in the TPG 2008 namespace; all three properties expose setters only, so
 * callers assign values and the class holds them in private fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[SerializableAttribute]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BdgRtnAmt_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		/// <summary>
		/// XmlAttribute maps this to an attribute named JHANull on the element itself rather than
		/// to a child element.
		/// </summary>
		[XmlAttributeAttribute]
		public string JHANull{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { jHANullField = value; }}
		
		[XmlAttributeAttribute]
		public string Rstr{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { rstrField = value; }}
		
		/// <summary>
		/// XmlText puts the decimal in the element body, so a value of 1250.75 appears between the
		/// start and end tags.
		/// </summary>
		[XmlTextAttribute]
		public decimal Value{[MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueField = value; }}

		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BdgRtnAmt_Type()
		{}
	}
}
