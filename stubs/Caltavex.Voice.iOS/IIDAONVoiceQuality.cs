// Stands in for the voice-quality binding's protocol interface IIDAONVoiceQuality (generated from the native
// protocol); it has no members that the project calls.
using System;
using ObjCRuntime;

namespace Caltavex.Voice.iOS
{
	public interface IIDAONVoiceQuality : INativeObject, IDisposable
	{
	}
}
