using CoreGraphics;

namespace PendoForms
{
    /// <summary>
    /// Options specific to the Xamarin iOS integration.
    /// </summary>
    public sealed class PendoOptions : Alsato.AlsatoOptions
    {
    }
}
