global using BaseViewModelExtended = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel;
global using PayAPersonConfirmViewModel = Jalvitor.Udb.Mobile.ViewModels.ReviewP2PTransferViewModel;
global using MoveMoneyConfirmViewModel = Jalvitor.Udb.Mobile.ViewModels.MoveMoney.TransferDetailsViewModel;
global using CTAItemModel = Jalvitor.Elrilia.Mobile.Core.Models.CTAItemModel;
global using SheetListItemType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.SheetListType;
global using PageExtended = Jalvitor.Udb.Mobile.Core.ViewModels.Base.BasePage;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The parameters a sheet is opened with (its query, kept by name), and the values the
    /// get-started message sheet reads from them: the account's name, whether it comes from the
    /// account application (MVA) and the application's evaluation; and the number of its rows.
    /// </summary>
    public partial class BaseSheetViewModel
    {
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();
        private int _messageRule;

        protected IReadOnlyDictionary<string, string> Parameters => _parameters;

        protected void RegisterParameters(IDictionary<string, string> query)
        {
            if (query == null)
                return;
            foreach (var parameter in query)
                _parameters[parameter.Key] = parameter.Value == null ? null : Uri.UnescapeDataString(parameter.Value);
        }

        protected string Name => _parameters.TryGetValue(nameof(Name), out var name) ? name : null;

        protected bool FromMVA => _parameters.TryGetValue(nameof(FromMVA), out var fromMVA) && bool.TryParse(fromMVA, out var value) && value;

        protected AccountEligibilityStatus? MVAEvaluationResult =>
            _parameters.TryGetValue(nameof(MVAEvaluationResult), out var status) && Enum.TryParse(status, true, out AccountEligibilityStatus value) ? value : (AccountEligibilityStatus?)null;

        public int MessageRule
        {
            get => _messageRule;
            set => SetProperty(ref _messageRule, value);
        }

        /// <summary>SetProperty with the change's callback under the name the sheets pass it.</summary>
        protected bool SetProperty<T>(ref T backingStore, T value, Action propertyChanged, [CallerMemberName] string propertyName = "")
            => SetProperty(ref backingStore, value, propertyName, onChanged: propertyChanged);
    }

    /// <summary>
    /// A page that knows the flow it is shown in (the move money and frequency sheets read it from
    /// the page beneath them).
    /// </summary>
    public class BasePage : Xamarin.Forms.ContentPage
    {
        public ActionFlow FlowAction { get; set; }
    }
}
