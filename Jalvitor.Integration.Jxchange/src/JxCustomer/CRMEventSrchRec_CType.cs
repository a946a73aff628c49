/*
 * Represents one event record from a search: eighteen named child elements at Order 0 through 17
 * and an Any collection at Order 18, all written by XmlSerializer in that sequence, plus an Rstr
 * attribute. Setters compare by reference, store the new object and raise PropertyChanged with the
 * property's name, so replacing a child notifies listeners but editing a child's own fields does
 * not. Null properties are omitted from the XML.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CRMEventSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged
	{

		/// <summary>
		/// Each element field starts null and is filled only by a setter or by deserialization.
		/// </summary>
		private CRMEventType_Type cRMEventTypeField;

		private AccountId_CType accountIdField;

		private TaxId_Type taxIdField;

		private CustId_Type custIdField;

		private CRMEventId_Type cRMEventIdField;

		private CRMEventDt_Type cRMEventDtField;

		/// <summary>
		/// Two fields share CRMOffCode_Type and two share CRMOffDesc_Type; they are distinct
		/// elements told apart only by their property names, EventCrtOffCode and EventCrtOffDesc at
		/// Order 6 and 7 versus EventOffCode and EventOffDesc at Order 8 and 9.
		/// </summary>
		private CRMOffCode_Type eventCrtOffCodeField;

		private CRMOffDesc_Type eventCrtOffDescField;

		private CRMOffCode_Type eventOffCodeField;

		private CRMOffDesc_Type eventOffDescField;

		private CRMCmnt_Type eventCmntField;

		private CRMEventRecv_Type cRMEventRecvField;

		private CRMPrivType_Type eventPrivTypeField;

		private CRMEventDueDt_Type eventDueDtField;

		private EventStatCode_Type eventStatCodeField;

		private EventStatDesc_Type eventStatDescField;

		private Custom_CType cRMSvcEventSrchCustomField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		private string rstrField;

		/// <summary>
		/// Order values fix the element sequence when writing, and an added member must also get an
		/// Order, since XmlSerializer rejects a class where only some element members have one.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public CRMEventType_Type CRMEventType {
			get {
			    return this.cRMEventTypeField;
			}
			set {
				CRMEventType_Type value2 = this.cRMEventTypeField;
				// Only a different object reference counts as a change, so reassigning the current
				// instance stays silent even if its contents were edited in between.
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMEventTypeField = value;
					this.RaisePropertyChanged("CRMEventType");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public AccountId_CType AccountId {
			get {
			    return this.accountIdField;
			}
			set {
				AccountId_CType value2 = this.accountIdField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.accountIdField = value;
					this.RaisePropertyChanged("AccountId");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public TaxId_Type TaxId {
			get {
			    return this.taxIdField;
			}
			set {
				TaxId_Type value2 = this.taxIdField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.taxIdField = value;
					this.RaisePropertyChanged("TaxId");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public CustId_Type CustId {
			get {
			    return this.custIdField;
			}
			set {
				CustId_Type value2 = this.custIdField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.custIdField = value;
					this.RaisePropertyChanged("CustId");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public CRMEventId_Type CRMEventId {
			get {
			    return this.cRMEventIdField;
			}
			set {
				CRMEventId_Type value2 = this.cRMEventIdField;
				// Setting null when the field is already null is no change; setting null over an
				// object is a change and removes the element from later output.
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMEventIdField = value;
					this.RaisePropertyChanged("CRMEventId");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public CRMEventDt_Type CRMEventDt {
			get {
			    return this.cRMEventDtField;
			}
			set {
				CRMEventDt_Type value2 = this.cRMEventDtField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMEventDtField = value;
					this.RaisePropertyChanged("CRMEventDt");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public CRMOffCode_Type EventCrtOffCode {
			get {
			    return this.eventCrtOffCodeField;
			}
			set {
				CRMOffCode_Type value2 = this.eventCrtOffCodeField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventCrtOffCodeField = value;
					this.RaisePropertyChanged("EventCrtOffCode");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public CRMOffDesc_Type EventCrtOffDesc {
			get {
			    return this.eventCrtOffDescField;
			}
			set {
				CRMOffDesc_Type value2 = this.eventCrtOffDescField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventCrtOffDescField = value;
					this.RaisePropertyChanged("EventCrtOffDesc");
				}
			}
		}

		/// <summary>
		/// Assigning the object held in EventCrtOffCode to EventOffCode raises only EventOffCode's
		/// event; the two properties never share notifications even when they hold the same object.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public CRMOffCode_Type EventOffCode {
			get {
			    return this.eventOffCodeField;
			}
			set {
				CRMOffCode_Type value2 = this.eventOffCodeField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventOffCodeField = value;
					this.RaisePropertyChanged("EventOffCode");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public CRMOffDesc_Type EventOffDesc {
			get {
			    return this.eventOffDescField;
			}
			set {
				CRMOffDesc_Type value2 = this.eventOffDescField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventOffDescField = value;
					this.RaisePropertyChanged("EventOffDesc");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
		public CRMCmnt_Type EventCmnt {
			get {
			    return this.eventCmntField;
			}
			set {
				CRMCmnt_Type value2 = this.eventCmntField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventCmntField = value;
					this.RaisePropertyChanged("EventCmnt");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
		public CRMEventRecv_Type CRMEventRecv {
			get {
			    return this.cRMEventRecvField;
			}
			set {
				CRMEventRecv_Type value2 = this.cRMEventRecvField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMEventRecvField = value;
					this.RaisePropertyChanged("CRMEventRecv");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 12)]
		public CRMPrivType_Type EventPrivType {
			get {
			    return this.eventPrivTypeField;
			}
			set {
				CRMPrivType_Type value2 = this.eventPrivTypeField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventPrivTypeField = value;
					this.RaisePropertyChanged("EventPrivType");
				}
			}
		}

		/// <summary>
		/// EventDueDt wraps a date that serializes without a time of day, and changes to its own
		/// Value are reported by that object, not by this record.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 13)]
		public CRMEventDueDt_Type EventDueDt {
			get {
			    return this.eventDueDtField;
			}
			set {
				CRMEventDueDt_Type value2 = this.eventDueDtField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventDueDtField = value;
					this.RaisePropertyChanged("EventDueDt");
				}
			}
		}

		/// <summary>
		/// The status code and description are separate children with no check that they agree, so
		/// setting one leaves the other as it was.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 14)]
		public EventStatCode_Type EventStatCode {
			get {
			    return this.eventStatCodeField;
			}
			set {
				EventStatCode_Type value2 = this.eventStatCodeField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventStatCodeField = value;
					this.RaisePropertyChanged("EventStatCode");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 15)]
		public EventStatDesc_Type EventStatDesc {
			get {
			    return this.eventStatDescField;
			}
			set {
				EventStatDesc_Type value2 = this.eventStatDescField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.eventStatDescField = value;
					this.RaisePropertyChanged("EventStatDesc");
				}
			}
		}

		/// <summary>
		/// CRMSvcEventSrchCustom shares Custom_CType with the action record's custom element; only
		/// the element name, taken from the property, tells them apart.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 16)]
		public Custom_CType CRMSvcEventSrchCustom {
			get {
			    return this.cRMSvcEventSrchCustomField;
			}
			set {
				Custom_CType value2 = this.cRMSvcEventSrchCustomField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMSvcEventSrchCustomField = value;
					this.RaisePropertyChanged("CRMSvcEventSrchCustom");
				}
			}
		}

		/// <summary>
		/// Ver_1 at Order 17 is the last named element and follows CRMSvcEventSrchCustom in the
		/// output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 17)]
		public Ver_1_CType Ver_1 {
			get {
			    return this.ver_1Field;
			}
			set {
				Ver_1_CType value2 = this.ver_1Field;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.ver_1Field = value;
					this.RaisePropertyChanged("Ver_1");
				}
			}
		}

		/// <summary>
		/// Any comes last at Order 18, so extra elements read from this namespace are written back
		/// after every named child.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 18)]
		public System.Xml.XmlElement[] Any {
			get {
			    return this.anyField;
			}
			set {
				System.Xml.XmlElement[] value2 = this.anyField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.anyField = value;
					this.RaisePropertyChanged("Any");
				}
			}
		}

		/// <summary>
		/// Rstr is written as an attribute of the record element, which is why it is the one member
		/// without an Order.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
				string value2 = this.rstrField;
				if ((value2 != value)) {
					this.rstrField = value;
					this.RaisePropertyChanged("Rstr");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// The snapshot avoids a race in which the last handler is removed after the null test
			// but before the call.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
