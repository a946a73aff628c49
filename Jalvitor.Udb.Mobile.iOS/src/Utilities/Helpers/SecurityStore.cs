/*
 * Keeps generic-password keychain items under one service name, which is also each item's account,
 * so DeleteAll clears exactly what Set adds.
 */
using Foundation;
using Security;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Helpers
{
    /// <summary>
    /// The keychain items of one service (for example "DeviceToken").
    /// </summary>
    public sealed class SecurityStore
    {
        private readonly string _service;

        public SecurityStore(string service)
        {
            _service = service;
        }

        public void DeleteAll()
        {
            SecKeyChain.Remove(new SecRecord(SecKind.GenericPassword) { Service = _service });
        }

        public void Set(NSData data)
        {
            // The keychain refuses a second item with the same service and account, so replacing a
            // stored value needs DeleteAll first.
            SecKeyChain.Add(new SecRecord(SecKind.GenericPassword) { Service = _service, Account = _service, ValueData = data });
        }
    }
}
