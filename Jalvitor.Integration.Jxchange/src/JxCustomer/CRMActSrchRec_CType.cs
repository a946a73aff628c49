/*
 * Describes one search record as a set of optional child objects that XmlSerializer writes in a
 * fixed element order, from CRMActType at Order 0 through Any at Order 13, with Rstr as the only
 * attribute. Each setter stores the new reference and raises PropertyChanged only when it is a
 * different object, so changes made inside a child do not notify listeners of this record. Unset
 * properties stay null and their elements are left out of the XML.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CRMActSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged
	{

		/// <summary>
		/// Every element field starts as null and nothing here creates a child, so callers must
		/// assign one before setting its inner values.
		/// </summary>
		private CRMActType_Type cRMActTypeField;

		private AccountId_CType accountIdField;

		private TaxId_Type taxIdField;

		private CustId_Type custIdField;

		private CRMActId_Type cRMActIdField;

		private CRMActDt_Type cRMActDtField;

		private CRMOffCode_Type actCrtOffCodeField;

		private CRMOffDesc_Type actCrtOffDescField;

		private CRMOffRec_CType[] actOffArrayField;

		private CRMCmnt_Type actCmntField;

		private CRMActRecv_Type cRMActRecvField;

		private Custom_CType cRMSvcActSrchCustomField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		private string rstrField;

		/// <summary>
		/// XmlSerializer requires that once any member carries an Order, every element, array and
		/// any-element member does too, so a property added here needs its own Order value.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public CRMActType_Type CRMActType {
			get {
			    return this.cRMActTypeField;
			}
			set {
				CRMActType_Type value2 = this.cRMActTypeField;
				// ReferenceEquals tests identity, not content: assigning a new CRMActType_Type
				// whose Value matches the old one still raises an event, while editing the current
				// instance's Value raises none here.
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMActTypeField = value;
					this.RaisePropertyChanged("CRMActType");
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

		/// <summary>
		/// In this record TaxId is written before CustId, which is the reverse of the request
		/// message's field order.
		/// </summary>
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
		public CRMActId_Type CRMActId {
			get {
			    return this.cRMActIdField;
			}
			set {
				CRMActId_Type value2 = this.cRMActIdField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMActIdField = value;
					this.RaisePropertyChanged("CRMActId");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public CRMActDt_Type CRMActDt {
			get {
			    return this.cRMActDtField;
			}
			set {
				CRMActDt_Type value2 = this.cRMActDtField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMActDtField = value;
					this.RaisePropertyChanged("CRMActDt");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public CRMOffCode_Type ActCrtOffCode {
			get {
			    return this.actCrtOffCodeField;
			}
			set {
				CRMOffCode_Type value2 = this.actCrtOffCodeField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.actCrtOffCodeField = value;
					this.RaisePropertyChanged("ActCrtOffCode");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public CRMOffDesc_Type ActCrtOffDesc {
			get {
			    return this.actCrtOffDescField;
			}
			set {
				CRMOffDesc_Type value2 = this.actCrtOffDescField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.actCrtOffDescField = value;
					this.RaisePropertyChanged("ActCrtOffDesc");
				}
			}
		}

		/// <summary>
		/// The list is wrapped in one ActOffArray element whose children are each named CRMOffRec;
		/// with IsNullable false, null entries are skipped rather than written as nil elements, a
		/// null array omits the wrapper, and an empty array writes an empty wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
		[System.Xml.Serialization.XmlArrayItemAttribute("CRMOffRec", IsNullable = false)]
		public CRMOffRec_CType[] ActOffArray {
			get {
			    return this.actOffArrayField;
			}
			set {
				CRMOffRec_CType[] value2 = this.actOffArrayField;
				// Replacing array entries in place keeps the same reference, so only assigning a
				// new array raises the event.
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.actOffArrayField = value;
					this.RaisePropertyChanged("ActOffArray");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public CRMCmnt_Type ActCmnt {
			get {
			    return this.actCmntField;
			}
			set {
				CRMCmnt_Type value2 = this.actCmntField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.actCmntField = value;
					this.RaisePropertyChanged("ActCmnt");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
		public CRMActRecv_Type CRMActRecv {
			get {
			    return this.cRMActRecvField;
			}
			set {
				CRMActRecv_Type value2 = this.cRMActRecvField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMActRecvField = value;
					this.RaisePropertyChanged("CRMActRecv");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
		public Custom_CType CRMSvcActSrchCustom {
			get {
			    return this.cRMSvcActSrchCustomField;
			}
			set {
				Custom_CType value2 = this.cRMSvcActSrchCustomField;
				if (!System.Object.ReferenceEquals(value2, value)) {
					this.cRMSvcActSrchCustomField = value;
					this.RaisePropertyChanged("CRMSvcActSrchCustom");
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 12)]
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
		/// When reading, elements in this namespace that match no named property are collected here
		/// instead of being dropped; when writing, they are emitted after Ver_1 because of Order
		/// 13.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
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
		/// Rstr is an attribute, so it needs no Order and sits outside the element sequence; a null
		/// value omits it.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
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
			// The delegate snapshot lets handlers unsubscribe on another thread without a null
			// call between the check and the invoke.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
