/*
 * Wraps single XML element values, mostly decimals and one date, as objects that XmlSerializer can
 * read and write and that can notify listeners of changes. In each class the Value property maps
 * to the element's text, and in most classes two string properties map to attributes on that same
 * element. Every setter passes its property name, its backing field by reference and the new value
 * to RaiseIfPropertyChanged, which comes in through the static using, so that helper performs
 * every field write. The PropertyChanged event and RaisePropertyChanged are the notification end
 * that listeners attach to.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using static Jalvitor.Extensions.AsssemblyExtension;

namespace Jalvitor.Integration.Jxchange.JxLoan
{	
	/// <summary>
	/// Decimal wrapper with the JHANull and Rstr attributes beside the numeric text. Because Value
	/// is XmlText, the serializer formats it with invariant culture and keeps the decimal's scale,
	/// so 1234.50m is written as 1234.50 whatever the thread culture.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class IntChgdPYTD_Type : INotifyPropertyChanged {
		
		/// <summary>
		/// Stays null until assigned, and XmlSerializer leaves a null string attribute out of the
		/// element entirely, so an untouched wrapper serializes with no JHANull attribute.
		/// </summary>
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// Non-nullable, so an instance whose Value was never assigned still holds 0 and serializes
		/// 0 as the element text.
		/// </summary>
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                // The field goes by ref so the helper itself stores the value. Nothing ties the
                // string literal to the property, so renaming the property means updating this
                // literal by hand.
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		/// <summary>
		/// XmlText places this number inside the element rather than in a child element or
		/// attribute, so the element is the value and the two properties above decorate it.
		/// </summary>
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Copying the delegate into a local before the null test means a listener removed on
		/// another thread between the test and the call cannot turn the invocation into a null
		/// dereference.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				// The sender is this instance and the args carry propertyName unchanged. With no
				// subscribers the method does nothing.
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Same three-member shape as the decimal wrappers, but the element text is a DateTime.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ForeClosureDt_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		/// <summary>
		/// DataType "date" makes the serializer write only the calendar date of Value and read a
		/// date-only string back as midnight of that day. Any time of day set here is lost on a
		/// round trip.
		/// </summary>
		[XmlTextAttribute(DataType = "date")]
		public System.DateTime Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Decimal wrapper with both attributes. Its members behave exactly like those of the first
	/// class in this file.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LateChgPaidMTD_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Only Value here, with no JHANull or Rstr. The element carries the number alone, and an unset
	/// value can only appear as 0.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LateChgPaidYTD_Type : INotifyPropertyChanged {
		
		private decimal valueField;

		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                // Like the other setters, this defers the write to the helper, so the field
                // changes only through that call.
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Value-only wrapper with the same shape as the class above. Nothing besides the number can be
	/// attached to the serialized element.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LateChgPaidPrevYTD_Type : INotifyPropertyChanged {
		
		private decimal valueField;

		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Decimal wrapper with both string attributes. Setting JHANull or Rstr does not alter Value,
	/// and each setter reports only its own property name.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LateChgPaidLTD_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Value-only decimal wrapper. Deserializing an element whose text is not a valid decimal fails
	/// inside XmlSerializer rather than leaving Value at 0.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AdvaMTDAmt_Type : INotifyPropertyChanged {
		
		private decimal valueField;

		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Decimal wrapper with both string attributes, structured like the first class.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AdvaYTDAmt_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Decimal wrapper with both string attributes. The attribute names in XML come from the
	/// property names, since the XmlAttribute declarations give no explicit name.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FeePaidMTD_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Decimal wrapper with both string attributes. Its Value text goes through the same invariant
	/// decimal formatting as the other wrappers.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FeePaidLTD_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Decimal wrapper with both string attributes, and the last type in the namespace block.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MTDAccrInt_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Listeners attach to PropertyChanged on this instance. A notification reaches them only
		/// when this method is called with the property's name.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

}
