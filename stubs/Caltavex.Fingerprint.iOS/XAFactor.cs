// Stands in for the biometric-factor iOS binding (Caltavex.Fingerprint.iOS): a factor's key pair is made and
// kept in memory under its key name (no secure enclave here); the errors the binding throws.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Foundation;

namespace Caltavex.Fingerprint.iOS
{
	/// <summary>A credential factor.</summary>
	public interface IXAFactor
	{
		string KeyName { get; }
	}

	/// <summary>A factor whose private key is released by a biometric check.</summary>
	public interface IXATouchIDFactor : IXAFactor
	{
		string KeyStoreType { get; set; }

		/// <summary>Makes the key pair under the factor's key name.</summary>
		void CreateKeys();

		/// <summary>Releases the factor's transient state; the keys stay stored.</summary>
		void Clear();

		/// <summary>Deletes the stored key pair; false if there was none.</summary>
		bool DeleteKeys();

		/// <summary>The stored public key (SubjectPublicKeyInfo), or null if no key pair is stored.</summary>
		NSData PublicKey { get; }
	}

	public static class XAConstants
	{
		public const string XA_KEY_STORE_AUTO_SELECT = "XA_KEY_STORE_AUTO_SELECT";
	}

	public static class XAFactorManager
	{
		static readonly Dictionary<string, byte[]> keys = new Dictionary<string, byte[]>();

		public static IXATouchIDFactor BuildTouchIDFactor(string keyName, NSData service)
		{
			if (string.IsNullOrEmpty(keyName))
				throw new XARequiredDataMissingException("The key name is required.");
			return new TouchIDFactor(keyName);
		}

		sealed class TouchIDFactor : IXATouchIDFactor
		{
			public TouchIDFactor(string keyName) { KeyName = keyName; }

			public string KeyName { get; }

			public string KeyStoreType { get; set; }

			public void CreateKeys()
			{
				if (KeyStoreType != null && KeyStoreType != XAConstants.XA_KEY_STORE_AUTO_SELECT)
					throw new XAInvalidKeystoreException("Unknown key store: " + KeyStoreType);
				using (var ecdsa = ECDsa.Create(ECCurve.NamedCurves.nistP256))
				{
					lock (keys)
						keys[KeyName] = ecdsa.ExportSubjectPublicKeyInfo();
				}
			}

			public void Clear() { }

			public bool DeleteKeys()
			{
				lock (keys)
					return keys.Remove(KeyName);
			}

			public NSData PublicKey
			{
				get
				{
					lock (keys)
						return keys.TryGetValue(KeyName, out var key) ? NSData.FromArray(key) : null;
				}
			}
		}
	}

	public class XAException : Exception
	{
		public XAException(string message) : base(message) { }
	}

	public sealed class XAInvalidKeystoreException : XAException
	{
		public XAInvalidKeystoreException(string message) : base(message) { }
	}

	public sealed class XARequiredDataMissingException : XAException
	{
		public XARequiredDataMissingException(string message) : base(message) { }
	}

	public sealed class XATimeoutException : XAException
	{
		public XATimeoutException(string message) : base(message) { }
	}
}
