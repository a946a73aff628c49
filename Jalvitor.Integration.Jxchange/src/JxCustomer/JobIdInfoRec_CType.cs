/*
 * Wraps a job id together with a Ver_1 element. XmlSerializer writes them by Order as JobId then
 * Ver_1, and any schema-namespace elements left unmatched are kept in Any.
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
	public sealed class JobIdInfoRec_CType : INotifyPropertyChanged 
	{
		/// <summary>
		/// Instances of this record form the items of EmplAppAddRequest.JobIdArray, each written as
		/// a JobIdInfoRec element.
		/// </summary>
		[XmlElementAttribute(Order=0)]
		public JobId_Type JobId {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=1)]
		public Ver_1_CType Ver_1 {
			get;
			set;
		}
		
		/// <summary>
		/// Because Order is used on every member, Any stays last (2). A property added after Ver_1
		/// must shift it.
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
