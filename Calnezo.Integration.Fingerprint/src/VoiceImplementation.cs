/*
 * Records mono 16-bit linear PCM audio, at the rate given to the constructor, into one file in the
 * app's Library folder and reads it back when recording stops. The file path is fixed when the
 * instance is built, so every start and stop on one instance uses the same file. _isRecord and
 * _readyToRecord decide whether starting or stopping touches the recorder.
 */
using System;
using AVFoundation;
using Calnezo.Integration.Fingerprint.Abstractions;
using Calnezo.Integration.Fingerprint.Abstractions.Models;
using Caltavex.Voice.iOS;
using UIKit;
using System.IO;
using Foundation;

namespace Calnezo.Integration.Fingerprint
{
    /// <summary>
    /// Voice implementation
    /// </summary>
    public sealed class VoiceImplementation : IVoiceRecord
    {

        //Record
        AVAudioRecorder _recorder;
        NSError _error;
        NSUrl _url;
        /// <summary>
        /// Built from two arrays matched by position, so each value and its key must stay at the
        /// same index.
        /// </summary>
        NSDictionary _settings;
        /// <summary>
        /// True from a started Record until the matching Stop.
        /// </summary>
        bool _isRecord;
        string _path;
        bool _readyToRecord;
        float _frequencyRate;
        /// <summary>
        /// A rate of 0, which CrossVoice passes when Init was never called, still goes straight
        /// into the settings.
        /// </summary>
        public VoiceImplementation(float frequencyRate)
        {
            _isRecord =false;
            _frequencyRate = frequencyRate;
            // Set the audio file
            var fileName=DateTime.Now.ToString("yyyyMMdd_HHmmss")+".wav";
            // Personal is the app's Documents folder on iOS, so going up one level and into
            // Library puts the file in the app's Library folder.
            var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "..", "Library");
            // The name comes from the local time at construction in yyyyMMdd_HHmmss form, so two
            // instances built within the same second share one path.
            _path=Path.Combine(directory,fileName);
            _url = NSUrl.FromFilename(_path);

            // Setup audio session
            var session = AVAudioSession.SharedInstance();
            // PlayAndRecord lets the session record as well as play; OnAudioStart sets it again
            // before each start.
            session.SetCategory(AVAudioSessionCategory.PlayAndRecord);

            // Set the AVAudioRecorder
            _settings = NSDictionary.FromObjectsAndKeys(new NSObject[] {
                NSNumber.FromFloat(frequencyRate) /* 44100 or 8000 */,
                NSNumber.FromInt32((int)AudioToolbox.AudioFormatType.LinearPCM) /* LinearPCM*/,
                NSNumber.FromInt32(1) /* 1=Mono or 2=Stereo */,
                NSNumber.FromInt32(16) /* 8 or 16 Bit */,
                NSNumber.FromBoolean(false) /* Big Endian */,
                NSNumber.FromBoolean(false) /* Floating Point */,
                NSNumber.FromBoolean(false) /* Interleaved */
            },
                new string[] {
                    AVAudioSettings.AVSampleRateKey,
                    AVAudioSettings.AVFormatIDKey,
                    AVAudioSettings.AVNumberOfChannelsKey,
                    AVAudioSettings.AVLinearPCMBitDepthKey,
                    AVAudioSettings.AVLinearPCMIsBigEndianKey,
                    AVAudioSettings.AVLinearPCMIsFloatKey,
                    AVAudioSettings.AVLinearPCMIsNonInterleaved
            });
        }

        public void OnAudioStart()
        {
            var session = AVAudioSession.SharedInstance();
            session.SetCategory(AVAudioSessionCategory.PlayAndRecord);
            // Starts only once per recording: a second call while recording does nothing, and
            // nothing starts until _readyToRecord is true.
            if (_readyToRecord && !_isRecord)
            {
                _isRecord = true;
                _recorder.Record();
            }
        }
    
        /// <summary>
        /// Stops a recording in progress and returns the recorded file's bytes (null if nothing was
        /// recorded).
        /// </summary>
        public byte[] OnAudioStop()
        {
            // Stop is called only if a recording is under way, so calling this method twice does
            // not stop the recorder twice.
            if (_isRecord)
            {
                _isRecord = false;
                _recorder.Stop();
            }
            // Returns the file whenever it exists, even if it came from an earlier recording at
            // the same path; null only when no file is there.
            return File.Exists(_path) ? File.ReadAllBytes(_path) : null;
        }
}
}
