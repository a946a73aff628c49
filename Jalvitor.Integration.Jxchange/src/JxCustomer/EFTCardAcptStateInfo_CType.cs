/*
 * Pairs a state element with a Ver_1 element. Under XmlSerializer the children appear as
 * EFTCardAcptState, then Ver_1, then any unmatched elements kept in Any.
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
	public sealed class EFTCardAcptStateInfo_CType : INotifyPropertyChanged 
	{
		/// <summary>
		/// The element name comes from the property, EFTCardAcptState, not from its type
		/// State_Type.
		/// </summary>
		[XmlElementAttribute(Order=0)]
		public State_Type EFTCardAcptState {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=1)]
		public Ver_1_CType Ver_1 {
			get;
			set;
		}
		
		/// <summary>
		/// Only elements in the schema namespace land in Any. Elements from other namespaces are
		/// not captured by this member.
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
