/*
 * Declares XML-serializable data types and WCF message contracts that all share one XML namespace.
 * The types fall into single-value wrappers, a wrapper that also carries attributes, a request
 * header with an inner header, and Ping request and response messages. Each value type maps a
 * property to element text through XmlText. Each header type fixes the sequence of its child
 * elements with XmlElement Order and ends in an XmlAnyElement slot for further elements from the
 * same namespace. A header is assembled by assigning these objects to properties: MsgRqHdr_CType
 * nests jXchangeHdr_CType, which nests value types such as JxVer_Type, while PingRequest and
 * PingResponse carry only raw XmlElement arrays.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	/// <summary>
	/// Serializes as an element whose character content comes from Value and which carries two
	/// attributes, JHANull and Rstr, named after their properties. Like every type here, it is
	/// sealed, marked Serializable and implements INotifyPropertyChanged.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InstRtId_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// XmlAttribute with no name uses the property name, so this becomes an unqualified JHANull
		/// attribute on the element rather than a child element.
		/// </summary>
		[XmlAttribute]
		public string JHANull
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// XmlText maps Value to the element's text, so it sits beside the two attributes; a type
		/// may have only one XmlText member.
		/// </summary>
		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Explicit add and remove accessors take the place of a field-like event, so any
		/// subscription handling for this type lives in these two accessors.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// Protected in a sealed class, so only this type's own members can reach it; NoInlining
		/// stops the JIT from inlining the call into its callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Declares no serialized members, so it maps to an element with no content of its own; in XML,
	/// only its position among its siblings distinguishes it.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FaultVer_2_CType : INotifyPropertyChanged
	{
		private PropertyChangedEventHandler propertyChanged;

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}
	}
	/// <summary>
	/// Text-only wrapper: XmlText writes Value as the element's character data, with no attributes
	/// or child elements.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FaultjXLogTrackingId_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Same text-only shape as FaultjXLogTrackingId_Type; the element name in a document comes from
	/// the property that holds an instance, not from this type name.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FaultConsumerProd_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper; a null Value means no text node is written, which differs from an empty
	/// string only in how the serializer emits the element.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FaultConsumerName_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper distinct from AuthenUsrId_Type, so an instance of one cannot be assigned
	/// where the other is declared even though both map to plain text.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FaultAuthenUsrId_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper that pairs in shape with AuditWsId_Type; the two stay separate CLR types
	/// under separate XML type names in the same namespace.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FaultAuditWsId_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper matching AuditUsrId_Type in shape but not interchangeable with it.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FaultAuditUsrId_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper whose Value becomes the element text; the message contracts below hold raw
	/// XmlElement arrays rather than a typed member of this type.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PingRs_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Has no serialized members and therefore serializes as an empty element. It appears in
	/// MsgRqHdr_CType at Order 1 and in jXchangeHdr_CType at Order 6, where its presence marks that
	/// point in the sequence.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class Ver_1_CType : INotifyPropertyChanged
	{
		private PropertyChangedEventHandler propertyChanged;

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}
	}
	/// <summary>
	/// Text-only wrapper shaped like PingRs_Type; Value maps straight to the element's character
	/// data.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PingRq_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// IsWrapped makes WCF enclose the body in a Ping element in the shared namespace, and the Any
	/// array is the only body member inside that wrapper.
	/// </summary>
	[MessageContract(WrapperName = "Ping", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class PingRequest
	{
		/// <summary>
		/// Order 2 places this body member after any lower-ordered ones. XmlAnyElement lets the
		/// array carry elements from the namespace without a typed member for each, so an empty or
		/// null array leaves the wrapper with no children.
		/// </summary>
		[MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public XmlElement[] Any;
	}
	/// <summary>
	/// Mirrors PingRequest, but the wrapper element is named PingResponse, so a reply is told apart
	/// from a request by the wrapper name alone.
	/// </summary>
	[MessageContract(WrapperName = "PingResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class PingResponse
	{
		/// <summary>
		/// Same untyped body slot as the request; whatever elements arrive inside PingResponse from
		/// the namespace end up in this array.
		/// </summary>
		[MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public XmlElement[] Any;
	}
	/// <summary>
	/// Request header with seven ordered children, Order 0 through 6, with the Ver_1, Ver_2 and
	/// Ver_3 elements between the header and the two credential blocks. XmlSerializer requires
	/// Order on all or none of a type's serialized members, so any new member here needs an
	/// explicit Order that keeps Any last.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MsgRqHdr_CType : INotifyPropertyChanged
	{
		/// <summary>
		/// Field names follow the ordered properties one for one; the element sequence is fixed by
		/// the Order values, not by the order in which these fields are declared.
		/// </summary>
		private jXchangeHdr_CType jXchangeHdrField;

		private Ver_1_CType ver_1Field;

		private AuthenUsrCred_CType authenUsrCredField;

		private Ver_2_CType ver_2Field;

		private AuthenProdCred_CType authenProdCredField;

		private Ver_3_CType ver_3Field;

		private XmlElement[] anyField;

		private PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// Order 0 makes the nested jXchangeHdr the first child, ahead of every version element and
		/// credential block.
		/// </summary>
		[XmlElement(Order = 0)]
		public jXchangeHdr_CType jXchangeHdr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 1)]
		public Ver_1_CType Ver_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// User credentials come at Order 2, after Ver_1 and before Ver_2, so reordering these
		/// numbers changes where the credential element appears in the XML.
		/// </summary>
		[XmlElement(Order = 2)]
		public AuthenUsrCred_CType AuthenUsrCred
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 3)]
		public Ver_2_CType Ver_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Product credentials sit at Order 4, between Ver_2 and Ver_3.
		/// </summary>
		[XmlElement(Order = 4)]
		public AuthenProdCred_CType AuthenProdCred
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 5)]
		public Ver_3_CType Ver_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Order 6 keeps the catch-all last. On deserializing, elements from the namespace that
		/// match no typed member are collected here; elements from other namespaces are not.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		public XmlElement[] Any
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Inner header with twenty ordered children, Order 0 through 19. The Ver_1 to Ver_6 elements
	/// sit at 6, 8, 11, 13, 15 and 18 and split the identifiers into groups, and the catch-all Any
	/// comes last at 19.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class jXchangeHdr_CType : INotifyPropertyChanged
	{
		/// <summary>
		/// Nineteen typed fields and one XmlElement array correspond by name to the twenty ordered
		/// properties; as in MsgRqHdr_CType, the attributes, not this list, decide the XML order.
		/// </summary>
		private JxVer_Type jxVerField;

		private AuditUsrId_Type auditUsrIdField;

		private AuditWsId_Type auditWsIdField;

		private AuthenUsrId_Type authenUsrIdField;

		private ConsumerName_Type consumerNameField;

		private ConsumerProd_Type consumerProdField;

		private Ver_1_CType ver_1Field;

		private jXLogTrackingId_Type jXLogTrackingIdField;

		private Ver_2_CType ver_2Field;

		private InstRtId_Type instRtIdField;

		private InstEnv_Type instEnvField;

		private Ver_3_CType ver_3Field;

		private BusCorrelId_Type busCorrelIdField;

		private Ver_4_CType ver_4Field;

		private WorkflowCorrelId_Type workflowCorrelIdField;

		private Ver_5_CType ver_5Field;

		private ValidConsmName_Type validConsmNameField;

		private ValidConsmProd_Type validConsmProdField;

		private Ver_6_CType ver_6Field;

		private XmlElement[] anyField;

		private PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// Order 0 makes JxVer the first child of the inner header.
		/// </summary>
		[XmlElement(Order = 0)]
		public JxVer_Type JxVer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Orders 1 through 5 carry the first identifier group, from AuditUsrId to ConsumerProd,
		/// which closes at Ver_1 on Order 6.
		/// </summary>
		[XmlElement(Order = 1)]
		public AuditUsrId_Type AuditUsrId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 2)]
		public AuditWsId_Type AuditWsId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 3)]
		public AuthenUsrId_Type AuthenUsrId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 4)]
		public ConsumerName_Type ConsumerName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 5)]
		public ConsumerProd_Type ConsumerProd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 6)]
		public Ver_1_CType Ver_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// jXLogTrackingId at Order 7 is the only identifier between Ver_1 and Ver_2.
		/// </summary>
		[XmlElement(Order = 7)]
		public jXLogTrackingId_Type jXLogTrackingId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 8)]
		public Ver_2_CType Ver_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// InstRtId_Type, unlike the text-only types around it, also carries JHANull and Rstr
		/// attributes, so this child can hold attributes as well as text.
		/// </summary>
		[XmlElement(Order = 9)]
		public InstRtId_Type InstRtId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 10)]
		public InstEnv_Type InstEnv
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 11)]
		public Ver_3_CType Ver_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// BusCorrelId at Order 12 and WorkflowCorrelId at Order 14 each stand alone between
		/// consecutive version elements.
		/// </summary>
		[XmlElement(Order = 12)]
		public BusCorrelId_Type BusCorrelId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 13)]
		public Ver_4_CType Ver_4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 14)]
		public WorkflowCorrelId_Type WorkflowCorrelId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 15)]
		public Ver_5_CType Ver_5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// ValidConsmName and ValidConsmProd at Orders 16 and 17 form the last group before Ver_6
		/// at 18.
		/// </summary>
		[XmlElement(Order = 16)]
		public ValidConsmName_Type ValidConsmName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 17)]
		public ValidConsmProd_Type ValidConsmProd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 18)]
		public Ver_6_CType Ver_6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Order 19 makes the catch-all the final child, after Ver_6; a new typed member must take
		/// a number below 19 and Any must be renumbered to stay last.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
		public XmlElement[] Any
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper whose Value becomes the text of the JxVer element placed first in
	/// jXchangeHdr_CType.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class JxVer_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper used at Order 1 in jXchangeHdr_CType; it has the same shape as
	/// FaultAuditUsrId_Type but is a separate XML type.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AuditUsrId_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper for the Order 2 child of jXchangeHdr_CType; Value supplies its character
	/// content.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AuditWsId_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	/// <summary>
	/// Text-only wrapper for the Order 3 child of jXchangeHdr_CType, closing the run of the four
	/// single-value types declared at the end of this file.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AuthenUsrId_Type : INotifyPropertyChanged
	{
		private string valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlText]
		public string Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
