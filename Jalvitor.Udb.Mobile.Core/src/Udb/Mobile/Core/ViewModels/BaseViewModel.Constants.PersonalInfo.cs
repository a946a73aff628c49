namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>The names of the texts the SSN step's product line reads from the store.</summary>
            public static class ResourceKeys
            {
                public const string JalvitorPersonalChecking = nameof(JalvitorPersonalChecking);
                public const string JalvitorPersonalSaving = nameof(JalvitorPersonalSaving);
                public const string JalvitorConditionalDeposit = nameof(JalvitorConditionalDeposit);
                public const string And = nameof(And);
            }
        }
    }
}
