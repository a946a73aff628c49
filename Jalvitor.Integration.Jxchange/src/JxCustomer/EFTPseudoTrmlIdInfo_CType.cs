/*
 * Carries a pseudo terminal id element and a Ver_1 element. The serialized order is PseudoTrmlId,
 * then Ver_1, then any extra schema-namespace elements in Any.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable()]
	[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTPseudoTrmlIdInfo_CType : INotifyPropertyChanged 
	{
		/// <summary>
		/// The XML element is named PseudoTrmlId after the property, even though its content uses
		/// the EFTTrmlId_Type shape.
		/// </summary>
		[XmlElementAttribute(Order=0)]
		public EFTTrmlId_Type PseudoTrmlId {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=1)]
		public Ver_1_CType Ver_1 {
			get;
			set;
		}
		
		/// <summary>
		/// Unknown child elements in the schema namespace are kept here so that a read-then-write
		/// round trip does not lose them.
		/// </summary>
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		public System.Xml.XmlElement[] Any {
			get;
			set;
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
