/*
 * iOS implementation of the store force-upgrade contract. The store version and the update flag
 * live in static fields, so a value set through the write-only static setters is shared by every
 * instance.
 */
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Calnezo.Integration.CAMobileLibraries;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class ForceUpgradeFromStoreService : IForceUpgradeFromStore
    {
    private static string _appStoreVersion;
        private static bool _isJalvitorUpdate;

        public string PackageName { get; }

        public static string AppStoreVersion
{
            set
{
                _appStoreVersion = value;
            }
        }

        /// <summary>
        /// There is no getter, so only code inside this class can read the flag.
        /// </summary>
        public static bool IsJalvitorUp
{
            set
{
                _isJalvitorUpdate = value;
            }
        }

     public void GetUpdate()
{
        }

      public void RedirectToRightApp(int facingiBrandiId)
{
        }
    }
}
