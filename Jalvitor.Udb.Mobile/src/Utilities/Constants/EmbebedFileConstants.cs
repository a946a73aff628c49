/*
 * Holds the resource path of the embedded default configuration JSON file as a compile-time
 * constant.
 */
using System.Runtime.CompilerServices;
namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    public sealed class EmbebedFileConstants
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public EmbebedFileConstants()
		{
		}

		public const string TalvonixConfigDefaultConstant = "Resources.Configurations.talvonix_config_default.json";
	}
}
