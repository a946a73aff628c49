/*
 * Declares the biometric sign-in contract: a kept identity request model and an automatic sign-in
 * check for a numeric user id.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	public interface IBiometricLoginService
	{
		BiometricIdentityRequestViewModel biometricIdentityRequestViewModel { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<bool> CheckAutoLogin(int user);
	}
}
