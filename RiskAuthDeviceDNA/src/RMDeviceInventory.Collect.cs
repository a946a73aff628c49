using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using UIKit;

namespace RiskAuthDeviceDNA
{
	public enum RMCollectDeviceDoc
	{
		Complete,
	}

	public enum RMCollectDataToHash
	{
		Attributes,
	}

	public enum RMCollectDeviceVersion
	{
		VersionTwo,
	}

	/// <summary>
	/// The collection settings and the device DNA itself: a JSON document of the device's attributes
	/// (with the risk engine's device id and beacon hash once set), handed to the delegate.
	/// </summary>
	public sealed partial class RMDeviceInventory
	{
		string beaconHash;

		public bool CompressionEnabled { get; set; }

		public bool ConnectToProxy { get; set; }

		public RMDeviceInventoryDelegate Delegate { get; set; }

		public float RetryCount { get; set; }

		public int TimeOut { get; set; }

		public string DeviceId { get; set; }

		public bool DebugMode { get; private set; }

		public void SetDebugMode (bool debugMode)
		{
			DebugMode = debugMode;
		}

		/// <summary>
		/// The SHA-256 (hex) of the device attributes' JSON.
		/// </summary>
		public string ComputeWithOptions (RMCollectDeviceDoc doc, RMCollectDataToHash dataToHash)
		{
			var bytes = SHA256.HashData (Encoding.UTF8.GetBytes (JsonSerializer.Serialize (Attributes ())));
			return Convert.ToHexString (bytes).ToLowerInvariant ();
		}

		public void SetBeaconHash (string beacon, string hash)
		{
			beaconHash = hash;
		}

		/// <summary>
		/// Collects the device attributes and hands the DNA to the delegate.
		/// </summary>
		public void CollectDeviceDNA (RMCollectDeviceVersion version)
		{
			var attributes = Attributes ();
			attributes ["version"] = version.ToString ();
			if (DeviceId != null)
				attributes ["rmDeviceId"] = DeviceId;
			if (beaconHash != null)
				attributes ["beaconHash"] = beaconHash;
			Delegate?.DidCompletedCollectingDeviceDNA (JsonSerializer.Serialize (attributes));
		}

		static Dictionary<string, string> Attributes ()
		{
			var device = UIDevice.CurrentDevice;
			return new Dictionary<string, string> {
				["systemName"] = device.SystemName,
				["systemVersion"] = device.SystemVersion,
				["model"] = device.Model,
				["locale"] = CultureInfo.CurrentCulture.Name,
				["timeZone"] = TimeZoneInfo.Local.Id,
			};
		}
	}
}
