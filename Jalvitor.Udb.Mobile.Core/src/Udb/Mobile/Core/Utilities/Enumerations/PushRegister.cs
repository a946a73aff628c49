namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum PushRegister
	{
		/// <summary>
		/// NotStarted is 0, so registration reads as not started until a value is set.
		/// </summary>
		NotStarted, InProccess, ReadyForPush, RegistrationError, GetTokensError,
		/// <summary>
		/// The registration loop's states (MarketingCloudHelper.Register).
		/// </summary>
		Unknown, Check, Supply, Complete, Success
	}
}
