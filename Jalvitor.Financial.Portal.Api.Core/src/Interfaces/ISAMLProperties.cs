/*
 * Carries five SAML settings as strings: partner name, relay state, an encrypted key with its
 * password, and DSPartnerName.
 */
using Microsoft.Extensions.Configuration;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface ISAMLProperties
    {
        string PartnerName { [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set; }

        string RelayState { [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set; }

        /// <summary>
        /// Each property has both get and set, so any holder of the interface can change these
        /// values as well as read them.
        /// </summary>
        string SAMLEncryptedKey { [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set; }

        string SAMLKeyPassword { [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set; }
        
        string DSPartnerName { [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set; }
    }
}
