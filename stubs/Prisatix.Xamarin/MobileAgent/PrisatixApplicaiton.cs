// Stands in for the app-performance agent's readiness check (Prisatix.Xamarin.MobileAgent.PrisatixApplicaiton) that
// 022's LogHelper asks before it logs a call: ready once the Prisatix facade has started its agent.
namespace Prisatix.Xamarin.MobileAgent
{
	public static class PrisatixApplicaiton
	{
		public static bool IsReady() => global::Prisatix.Xamarin.Prisatix.IsStarted;
	}
}
