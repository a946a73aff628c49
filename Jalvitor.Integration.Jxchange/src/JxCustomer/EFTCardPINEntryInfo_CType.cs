/*
 * Combines a PIN entry code, its description and a Ver_1 element into one complex element.
 * XmlSerializer emits them in Order 0 to 2, followed by any unmatched schema-namespace elements
 * from Any.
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
	public sealed class EFTCardPINEntryInfo_CType : INotifyPropertyChanged 
	{
		/// <summary>
		/// Code and description are separate child elements with their own types, so the code keeps
		/// its JHANull and Rstr attributes while the description carries plain text.
		/// </summary>
		[XmlElementAttribute(Order=0)]
		public EFTCardPINEntryCode_Type EFTCardPINEntryCode {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=1)]
		public EFTCardPINEntryDesc_Type EFTCardPINEntryDesc {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=2)]
		public Ver_1_CType Ver_1 {
			get;
			set;
		}
		
		/// <summary>
		/// Order 3 places Any after Ver_1. Any new named member must take an Order below it or be
		/// renumbered with it.
		/// </summary>
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
