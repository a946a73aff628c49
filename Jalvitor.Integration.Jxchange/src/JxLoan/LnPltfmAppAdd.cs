/*
 * Defines the XML message shapes for the LnPltfmAppAdd and PltfmStatInq operations and the
 * single-value wrapper classes their fields use. Each *_Type class holds one decimal or string,
 * which is written as the text content of whatever element refers to it. Each one raises
 * PropertyChanged whenever Value is assigned. The four MessageContract classes are wrapped
 * envelopes: the serializer places their body members inside the named wrapper element in
 * ascending Order. Elements from the same namespace that match no member are kept in Any, so they
 * are not dropped.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
	/// <summary>
	/// Wraps one decimal so that it serializes as plain element text. For a referring field named
	/// X, a Value of 1250.50m is written as &lt;X&gt;1250.50&lt;/X&gt;, because decimal keeps its
	/// scale and the serializer formats it with invariant culture.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HazInsurAmt_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private decimal valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// XmlText makes the number the element's content rather than a child element named Value.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			get {
				return this.valueField;
			}
			// Notifies on every assignment, including one that stores the same number again. It
			// also fires when the serializer sets Value during reading, although a newly created
			// object has no subscribers yet.
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			// The ?. reads the event once. With no subscribers nothing happens, and a handler
			// removed on another thread between the check and the call cannot cause a
			// NullReferenceException.
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Same pattern as HazInsurAmt_Type: a decimal carried as element text, with a notification on
	/// each set.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RealEstateTaxAmt_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private decimal valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Same decimal-as-text wrapper, used wherever a field of this type appears in a message.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MtgInsurAmt_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private decimal valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Same decimal-as-text wrapper. Value is the whole payload of its element.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HomeOwnerAssnAmt_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private decimal valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// String version of the wrappers. The string becomes the element's text, and every set raises
	/// PropertyChanged.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PltfmId_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// String wrapper used by both responses for the status value.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PltfmStat_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// String wrapper used by both responses for the status description text.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PltfmStatDesc_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Wrapped request: the body members go inside a LnPltfmAppAdd element in the namespace shown.
	/// Order values only need to ascend, so Any (5) still follows Custom (3).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="LnPltfmAppAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class LnPltfmAppAddRequest {
		
		/// <summary>
		/// A null array is sent as a nil ErrOvrRdInfoArray element. Each entry becomes an ErrOvrRd
		/// child, and entries are never marked nil.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
		public ErrOvrRd_CType[] ErrOvrRdInfoArray;
		
		/// <summary>
		/// IsNullable=true means a null field is still written, as an empty element carrying
		/// xsi:nil, rather than left out. On reading, a nil element yields null here.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PltfmLnAppAdd_CType PltfmLnAppAdd;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <summary>
		/// On reading, this collects elements in the namespace that match no other member. On
		/// writing, it emits them again, so unknown content survives a round trip.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
	
	/// <summary>
	/// Wrapped response: the members appear in the order PltfmId, PltfmStat, PltfmStatDesc, RsStat,
	/// Custom, then Any, inside a LnPltfmAppAddResponse element.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="LnPltfmAppAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class LnPltfmAppAddResponse {
		
		/// <summary>
		/// Callers should check the wrapper for null before reading PltfmId.Value, because a nil
		/// element deserializes to a null field.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PltfmId_Type PltfmId;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PltfmStat_Type PltfmStat;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PltfmStatDesc_Type PltfmStatDesc;
		
		/// <summary>
		/// RsStat sits at Order 4 here. In PltfmStatInqResponse that slot holds AccountId instead.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RsStat_Type RsStat;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
	
	/// <summary>
	/// Carries only Custom and Any. Any other element in the namespace that it receives is kept in
	/// Any.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="PltfmStatInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class PltfmStatInqRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
	
	/// <summary>
	/// Shares its first three members and Custom with LnPltfmAppAddResponse. At Order 4 it has
	/// AccountId where that response has RsStat, so the two classes cannot read each other's
	/// messages.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="PltfmStatInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class PltfmStatInqResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PltfmId_Type PltfmId;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PltfmStat_Type PltfmStat;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PltfmStatDesc_Type PltfmStatDesc;
		
		/// <summary>
		/// Like the other members, AccountId is null when the element is nil and is written as nil
		/// when left null.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public AccountId_CType AccountId;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
