/*
 * Ties a job id to an employee application id, with a Ver_1 element after them. Under
 * XmlSerializer the children go out in Order: JobId, EmplAppId, Ver_1, then Any.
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
	public sealed class EmplAppIdInfoRec_CType : INotifyPropertyChanged 
	{
		/// <summary>
		/// JobId reuses the same text-only type that JobIdInfoRec_CType uses, so both records carry
		/// the job id in the same element form.
		/// </summary>
		[XmlElementAttribute(Order=0)]
		public JobId_Type JobId {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=1)]
		public EmplAppId_Type EmplAppId {
			get;
			set;
		}
		
		[XmlElementAttribute(Order=2)]
		public Ver_1_CType Ver_1 {
			get;
			set;
		}
		
		/// <summary>
		/// Elements from the schema namespace that are not matched by the three named members are
		/// collected here and rewritten at the end.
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
