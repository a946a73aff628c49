/*
 * A scrolling transaction list whose rows come from the collection handed to GroupItems through
 * ItemsSource, with set-only properties that put automation ids on named row elements. Tapping a
 * row plays a short fade and then raises OnItemsSelected with that row's data as the sender.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorTransactionDetailList : ScrollView
    {
        //Event
        public event EventHandler OnItemsSelected;

        #region - Bindable Properties -

        public ObservableCollection<TransactionWrapper> ItemsSource
        {
            set { GroupItems.ItemsSource = value; }
        }

        public string TransactionCategoryIconAutomationId { set => CategoryIcon.AutomationId = value; }

        public string TransactionDateFormattedAutomationId { set => Date.AutomationId = value; }

        public string TransactionTotalBalanceFormattedAutomationId { set => TotalBalance.AutomationId = value; }

        public string TransactionNameAutomationId { set => TransactionName.AutomationId = value; }

        public string TransactionAmountAutomationId { set => Amount.AutomationId = value; }
        public string TransactionActionIconAutomationId { set => TransactionIcon.AutomationId = value; }
        public string TransactionOrginAutomationId { set => OriginBank.AutomationId = value; }
        #endregion
        public JalvitorTransactionDetailList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This has the BindableProperty change-callback shape and forwards the new collection just
        /// as the setter does; a value of any other type makes the cast throw.
        /// </summary>
        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((JalvitorTransactionDetailList)bindable).GroupItems.ItemsSource = (ObservableCollection<TransactionWrapper>)newValue;
        }

        #region - Events methods -
        /// <summary>
        /// Each fade is awaited, so the view dims to 0.8 opacity over 150 ms and comes back to 1
        /// over another 150 ms, and the event fires about 300 ms after the tap. The sender passed
        /// on is the cell's BindingContext rather than this control. With no subscriber only the
        /// animation runs, and as an async void handler any exception goes to the synchronization
        /// context, not to a caller.
        /// </summary>
        private async void ViewCell_Tapped(object sender, EventArgs e)
        {
            var sv = (ViewCell)sender;
            await sv.View.FadeTo(0.8, 150U, Easing.CubicInOut);
            await sv.View.FadeTo(1, 150U, Easing.CubicInOut);
            if (OnItemsSelected is not null)
                OnItemsSelected(sv.BindingContext, e);
        }
        #endregion
    }

}
