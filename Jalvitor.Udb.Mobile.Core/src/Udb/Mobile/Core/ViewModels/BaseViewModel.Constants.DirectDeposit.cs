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

            /// <summary>The word an account's line ends its name with (an entry name of the text store), and the invest account types whose forecasts the transfer reads.</summary>
            public const string Account = nameof(Account);
            public const string Core = nameof(Core);
            public const string B01 = nameof(B01);
        }

        /// <summary>The command the view model's page runs once it has loaded; null when the view model loads nothing then.</summary>
        public System.Windows.Input.ICommand ViewModelLoadedCommand { get; set; }

        /// <summary>Sets the view model's texts; the base has none.</summary>
        protected virtual void InitializeText()
        {
        }
    }
}
