/*
 * Groups a postal code element with a Ver_1 element. XmlSerializer writes EFTCardAcptPostalCode
 * first, then Ver_1, then whatever is held in Any, following the Order values.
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
	public sealed class EFTCardAcptPostalCodeInfo_CType : INotifyPropertyChanged 
	{
		/// <summary>
		/// Once one member sets Order, XmlSerializer requires every serialized member to set it, so
		/// a new property here needs its own Order value.
		/// </summary>
		[XmlElementAttribute(Order=0)]
		public PostalCode_Type EFTCardAcptPostalCode {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=1)]
		public Ver_1_CType Ver_1 {
			get;
			set;
		}
		
		/// <summary>
		/// Any keeps child elements from the schema namespace that match no named property, so
		/// unrecognized content read in is written back after Ver_1.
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
