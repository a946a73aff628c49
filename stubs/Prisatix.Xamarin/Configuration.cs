// Stands in for the app-performance agent's start configuration (Prisatix.Xamarin.Configuration): what Start takes;
// the iOS agent's AgentConfiguration (011) derives from it and reads its settings from the app's Info.plist.
namespace Prisatix.Xamarin
{
	public class Configuration
	{
		public Configuration()
		{
		}
	}
}
