using Jalvitor.Udb.Models.DeliveryMethod.Enums;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DeliveryMethod {
	/// <summary>
	/// Request to check a one-time sign-in code. It adds authentication fields to the data
	/// inherited from DeviceInfo.
	/// </summary>
	public sealed class MultifactorRequest : DeviceInfo {
		#region Field Members

		Enums.DeliveryMethod _authenticationMethod;
		Guid _authenticationToken;
		Guid _challengeToken;
		string _otp;
		bool? _rememberDevice;
		string _userId;
		string _userName;

		#endregion



		#region Public Properties

		public Enums.DeliveryMethod AuthenticationMethod { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public Guid AuthenticationToken { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public Guid ChallengeToken { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string OTP { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		/// <summary>
		/// Typed bool?, so null means no choice was given, which differs from false.
		/// </summary>
		public bool? RememberDevice { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		/// <summary>
		/// A string here, while DeliveryMethodSettings.UserId is an int.
		/// </summary>
		public string UserId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string UserName { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
