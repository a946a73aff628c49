namespace Jalvitor.Udb.Mobile.Views.Landing.BindingsClasses
{
    /// <summary>
    /// The automation ids the landing bindings use, filled at start (App.InitializeAutomationIdConstants).
    /// No landing binding reads one from here yet, so there is nothing to fill.
    /// </summary>
    public static class LandingConstants
    {
        public static void InitializeConstants()
        {
        }
    }
}
