/*
 * Pairs a start call with a stop call that returns bytes.
 */
namespace Calnezo.Integration.Fingerprint.Abstractions
{
    public interface IVoiceRecord
    {
        void OnAudioStart();

        byte[] OnAudioStop();
    }
}
