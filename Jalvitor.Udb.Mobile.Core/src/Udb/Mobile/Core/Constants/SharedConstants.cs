namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Sizes shared by the controls.
    /// </summary>
    public static class SharedConstants
    {
        public const double Icon24Size = 24;
        public const double Icon32Size = 32;
        public const double Icon48Size = 48;
    }
}
