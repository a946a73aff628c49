/*
 * Turns a delegate-based device fingerprint collector into one awaitable call.
 * ExecuteDeviceDNAAndReturnString resets the shared result fields, builds and configures a fresh
 * inventory object with this instance as its delegate, and starts collection. The two callback
 * overrides then write those fields, which the caller polls. SetRMDeviceId writes to the inventory
 * from the latest run, so it needs a prior run.
 */
using System;
using System.Threading.Tasks;
using UIKit;
using Foundation;
using Calnezo.Integration.CAMobileLibraries;
using Calnezo.Integration.CAMobileLibraries.DependencyServices;

namespace Calnezo.Integration.CARiskMinder.iOS.DependencyServices
{
    public sealed class CAMobileLibraries : RiskAuthDeviceDNA.RMDeviceInventoryDelegate, ICAMobileLibraries
    {
        string LogTag;
        RiskAuthDeviceDNA.RMDeviceInventory _riskMinder;
        string _deviceDNA = null;
        bool _deviceDNAFailed = false;

        public static void InitCAMobileLibraries() { }

        public async Task<string> ExecuteDeviceDNAAndReturnString()
        {
            // Runs synchronously and resets both fields before the loop first checks them, so each
            // call waits only for its own run.
            ExecuteDeviceDNA();

            // Polls every two seconds and returns once the completion callback has stored a
            // non-null fingerprint, or the failure callback has fired (returning null).
            while (_deviceDNA == null && !_deviceDNAFailed)
            {
                await Task.Delay(TimeSpan.FromSeconds(2));
            }

            return _deviceDNA;
        }

        /// <summary>
        /// Only a non-null value here ends the polling loop; the failure flag is left untouched.
        /// </summary>
        public sealed override void DidCompletedCollectingDeviceDNA(string deviceDNA)
        {
            this._deviceDNA = deviceDNA;
        }

        /// <summary>
        /// A failure leaves the field null and marks the run as failed, so the polling loop in
        /// ExecuteDeviceDNAAndReturnString stops waiting.
        /// </summary>
        public sealed override void DidFailWithError(NSError error)
        {
            _deviceDNA = null;
            _deviceDNAFailed = true;
        }

        public void SetRMDeviceId(string RMDeviceID)
        {
            _riskMinder.DeviceId = RMDeviceID;
        }

        private void ExecuteDeviceDNA()
        {
            // Without this reset, a result or failure flag left by an earlier run would end the
            // new wait at once.
            _deviceDNA = null;
            _deviceDNAFailed = false;

            _riskMinder = new RiskAuthDeviceDNA.RMDeviceInventory();
            _riskMinder.CompressionEnabled = true;
            _riskMinder.ConnectToProxy = false;
            _riskMinder.Delegate = this;
            _riskMinder.RetryCount = 3.0f;
            _riskMinder.SetDebugMode(false);
            _riskMinder.TimeOut = 30;

            string completedHashedJson = null;

            // The hash is computed before collection starts, and that value is then handed to
            // SetBeaconHash.
            completedHashedJson = _riskMinder.ComputeWithOptions(
                RiskAuthDeviceDNA.RMCollectDeviceDoc.Complete,
                RiskAuthDeviceDNA.RMCollectDataToHash.Attributes);

            _riskMinder.CollectDeviceDNA(RiskAuthDeviceDNA.RMCollectDeviceVersion.VersionTwo);
            _riskMinder.SetBeaconHash("", completedHashedJson);
        }
    }
}
