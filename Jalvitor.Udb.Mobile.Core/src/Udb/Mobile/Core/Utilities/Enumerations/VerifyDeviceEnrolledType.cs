namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// Values start at 1 to match the API code, so 1, 2 and 3 are returned values and 0 is no
	/// member.
	/// </summary>
	public enum VerifyDeviceEnrolledType
	{
		/// <summary>
		/// Same device enrollment and same user status. (1) returned from the API.
		/// </summary>
		EnrolledSameUser = 1, 
		/// <summary>
		/// Enrolled for SAML but with a different user than the one singing in.
		/// </summary>
		EnrolledDiffUser,
		/// <summary>
		/// Device is not enrolled for any SAML.
		/// </summary>
		NotFound,
		/// <summary>
		/// The check was refused with an HTTP status and no details of why.
		/// </summary>
		UnknownError,
		/// <summary>
		/// No answer, or the device is not enrolled.
		/// </summary>
		Undefined,
		/// <summary>
		/// The device is enrolled.
		/// </summary>
		IsEnrolled,
		/// <summary>
		/// The push enrollment check's answers (IsDeviceRegisteredStatus): enrolled, enrolled by the
		/// device, enrolled by SMS, not enrolled.
		/// </summary>
		Yes, TheDevice, TheSms, No
	}
}
