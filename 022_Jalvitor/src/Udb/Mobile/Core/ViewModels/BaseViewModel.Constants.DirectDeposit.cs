namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>The alert's title and button: entry names of the text store.</summary>
            public const string Alert = nameof(Alert);
            public const string Ok = nameof(Ok);

            /// <summary>The brokerage's (Orbis) service line the direct deposit screens dial (a number of the fictional range).</summary>
            public const string OrbisPhoneNumber = "555-0103";
        }

        /// <summary>Sets the view model's texts; the base has none.</summary>
        protected virtual void InitializeText()
        {
        }
    }
}
