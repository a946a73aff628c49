/*
 * Clears the app's Xamarin.Essentials secure storage through ISecureStorageService. RemoveAll
 * drops every stored entry at once, whatever key wrote it, not only entries this class knows of.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class SecureStorageService : ISecureStorageService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RemoveAll() => 
            SecureStorage.RemoveAll();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SecureStorageService()
        {
        }
    }
}
