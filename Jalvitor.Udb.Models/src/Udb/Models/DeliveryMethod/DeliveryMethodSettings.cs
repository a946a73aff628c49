using Jalvitor.Udb.Models.DeliveryMethod.Enums;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DeliveryMethod {
	/// <summary>
	/// Alert delivery settings for one user. The email and SMS flags are separate, so both, one or
	/// neither may be on.
	/// </summary>
	public sealed class DeliveryMethodSettings {

		#region Field Members

		Guid _id;
		bool _emailAlertEnabled;
		bool _smsAlertEnabled;
		int _userId;
		#endregion

		#region Public Properties

		public Guid Id { get => _id; [MethodImpl(MethodImplOptions.NoInlining)] set { _id = value; } }
		public bool EmailAlertEnabled { get => _emailAlertEnabled; [MethodImpl(MethodImplOptions.NoInlining)] set { _emailAlertEnabled = value; } }
		/// <summary>Alerts by text, as the text code screen names it.</summary>
		public bool SMSStatus { get => SmsAlertEnabled; set => SmsAlertEnabled = value; }
		public bool SmsAlertEnabled { get => _smsAlertEnabled; [MethodImpl(MethodImplOptions.NoInlining)] set { _smsAlertEnabled = value; } }
		public int UserId { get => _userId; [MethodImpl(MethodImplOptions.NoInlining)] set { _userId = value; } }
		public MultifactorRequest Verification { get; set; }
		/// <summary>Whether the channel asked of GetDeliveryMethod is on.</summary>
		public bool Enabled { get; set; }
		/// <summary>Each delivery method (e-mail, text) with its address and whether it is on.</summary>
		public System.Collections.Generic.List<DeliveryMethodTarget> DeliveryMethods { get; set; }
		public System.Collections.Generic.List<DeliveryPhoneNumber> PhoneNumbers { get; set; }
		/// <summary>Whether the e-mail or phone changed lately (the preferences can't be changed then).</summary>
		public bool? HasRecentlyChangedContactDetail { get; set; }
		/// <summary>The delivery of each kind of notice, as the app keeps it.</summary>
		public AlertsPreferencesResponse AlertsPreferencesResponse { get; set; }
		public AlertsPreferencesData data => AlertsPreferencesResponse?.data;
		#endregion

	}
}
