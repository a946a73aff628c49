/*
 * Gathers what a multifactor step sends on top of what DeviceInfo carries: the chosen delivery
 * method, two Guid tokens, a one-time code, the user's id and name, and an optional choice to
 * remember the device.
 */
using Jalvitor.Udb.Models.DeliveryMethod.Enums;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DeliveryMethod {
	public sealed class MultifactorRequest : DeviceInfo {
		#region Field Members

		Enums.DeliveryMethod _authenticationMethod;
		Guid _authenticationToken;
		Guid _challengeToken;
		string _otp;
		/// <summary>
		/// Nullable so that a choice not given stays distinct from an explicit false; it starts as
		/// null.
		/// </summary>
		bool? _rememberDevice;
		string _userId;
		string _userName;

		#endregion



		#region Public Properties

		public Enums.DeliveryMethod AuthenticationMethod { get => _authenticationMethod; [MethodImpl(MethodImplOptions.NoInlining)] set { _authenticationMethod = value; } }
		public Guid AuthenticationToken { get => _authenticationToken; [MethodImpl(MethodImplOptions.NoInlining)] set { _authenticationToken = value; } }
		public Guid ChallengeToken { get => _challengeToken; [MethodImpl(MethodImplOptions.NoInlining)] set { _challengeToken = value; } }
		public string OTP { get => _otp; [MethodImpl(MethodImplOptions.NoInlining)] set { _otp = value; } }
		public bool? RememberDevice { get => _rememberDevice; [MethodImpl(MethodImplOptions.NoInlining)] set { _rememberDevice = value; } }
		/// <summary>
		/// A string here, unlike the int UserId kept by the delivery method settings, so values
		/// passed between the two need converting.
		/// </summary>
		public string UserId { get => _userId; [MethodImpl(MethodImplOptions.NoInlining)] set { _userId = value; } }
		public string UserName { get => _userName; [MethodImpl(MethodImplOptions.NoInlining)] set { _userName = value; } }
		#endregion
	}
}
