/*
 * Keeps one shared voice recorder: Init stores a sample rate, and the first read of Current builds
 * the recorder with the rate stored at that moment, so Init has to come first.
 */
using System;
using Calnezo.Integration.Fingerprint.Abstractions;
namespace Calnezo.Integration.Fingerprint
{
    /// <summary>
    /// Cross platform CrossVoice implementations
    /// </summary>
    public sealed class CrossVoice
    {
        static float _frequencyRate;
        static float FrequencyRate { set { _frequencyRate = value; } }
        /// <summary>
        /// Call this method on appCreate
        /// </summary>
        /// <param name="frequencyRate">Frequency rate.</param>
        public static void Init(float frequencyRate)
        {
            FrequencyRate = frequencyRate;
        }
        /// <summary>
        /// The factory reads _frequencyRate only once, so calling Init after Current was first read
        /// does not change the recorder. With PublicationOnly, racing first reads may each build a
        /// recorder, but only one of them is kept.
        /// </summary>
        static Lazy<IVoiceRecord> implementation = new Lazy<IVoiceRecord>(() => new VoiceImplementation(_frequencyRate), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        /// <summary>
        /// This stays false until Init runs with a positive rate.
        /// </summary>
        public static bool IsInitialized => _frequencyRate > 0;

        /// <summary>
        /// Current Voice CrossVoice plugin implementation for Calnezo.Integration.Fingerprint
        /// </summary>
        public static IVoiceRecord Current
        {
            get
            {
                var ret = implementation.Value;
                if (ret == null)
                {
                    throw new NotImplementedException("This functionality is not implemented in the portable version of this assembly.  You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
                }
                return ret;
            }
        }
    }
}
