/*
 * Wraps an aggregated account as a selectable list row with its id, title, amount and flow type.
 */
using Jalvitor.Udb.Models.AccountAggregation;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.IAV
{
    /// <summary>
    /// The setters write the backing fields directly, so changes made through them raise no
    /// property-changed notice from the ObservableObject base.
    /// </summary>
    public sealed class AccountsWrappers : ObservableObject
    {
        bool _isSelected;
        long id;
        public long Id { get => id; set => id = value; }


        AggregatedAccount item;
        public AggregatedAccount Item { get => item; set => item = value; }


        string title;
        public string Title { get => title; set => title = value; }


        decimal amount;
        public decimal Amount { get => amount; set => amount = value; }


        public bool IsSelected { get => _isSelected; set => _isSelected = value; }


        /// <summary>
        /// TypeTemplate and CanBeSelected are write-only; nothing here reads them back.
        /// </summary>
        ConfirmAccountTypeTemplate typeTemplate;
        public ConfirmAccountTypeTemplate TypeTemplate { set => typeTemplate = value; }


        bool canBeSelected;
        public bool CanBeSelected { set => canBeSelected = value; }


        YodleeFlowType flowType;
        public YodleeFlowType FlowType { get => flowType; set => flowType = value; }
    }
}
