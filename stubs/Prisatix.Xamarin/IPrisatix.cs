// Stands in for the app-performance agent's agent contract (Prisatix.Xamarin.IPrisatix): what the Prisatix facade
// forwards to; the iOS agent (AgentBase of 027, Agent of 011) implements it.
using System;
using System.Collections.Generic;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin
{
	public interface IPrisatix
	{
		void Start(Configuration configuration);

		IRootAction EnterAction(String actionName);

		void EndVisit();

		void IdentifyUser(String user);

		void SetGPSLocation(double latitude, double longitude);

		void Shutdown();

		void ApplyUserPrivacyOptions(UserPrivacyOptions userPrivacyOptions);

		void ReportCrash(String crashName, String reason, String stacktrace);

		void ReportCrashWithException(String crashName, Exception exception);

		void ReportError(String errorName, Exception exception);

		void ReportErrorStacktrace(String errorName, String errorValue, String reason, String stacktrace);

		void SendBizEvent(String type, Dictionary<String, Object> attributes);
	}
}
