/*
 * Pages that the scheduled payment edit opens. Each page reads what its caller left among the
 * navigation service's parameters, under that page's own key constant, and reaches it by its Name
 * route. The picker, error and success pages read the value as they are built, so it has to be
 * among the parameters by then. The list page reads it on appearing instead. Each page closes
 * itself through the same navigation service: the picker and list pages run the caller's callback
 * first and then pop, the error page pops, and the success page returns to the root.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The screens the edit scheduled payment screen opens (no file gives their content), each
    /// registered under its name when the name is first read and showing what it is handed on
    /// (the navigation's remembered parameters).
    /// </summary>
    internal static class ScheduledPaymentScreens
    {
        /// <summary>
        /// Resolved from the container on every read and kept nowhere, so each use, including the
        /// two reads inside Handed, asks the container again.
        /// </summary>
        internal static INavigationService Navigation => ViewModelLocator.Resolve<INavigationService>();

        /// <summary>
        /// Yields null in three cases: there is no parameter dictionary, there is no entry under
        /// the key, or the entry is of another type, since as gives null rather than throwing. For
        /// example, a string stored under PickerNavigationModel and read as V3PickerNavigationModel
        /// gives null.
        /// </summary>
        internal static T Handed<T>(string key) where T : class =>
            Navigation.NavigationParameters != null && Navigation.NavigationParameters.TryGetValue(key, out object value) ? value as T : null;
    }

    /// <summary>A list of choices: the row tapped goes to the caller's callback and the screen closes.</summary>
    public sealed class V3PickerPage : ContentPage
    {
        /// <summary>
        /// Reading Name runs the static constructor first and so registers the route. A const such
        /// as PickerNavigationModel is not read as a field at run time, so using it registers
        /// nothing.
        /// </summary>
        public static readonly string Name = nameof(V3PickerPage);
        public const string PickerNavigationModel = nameof(PickerNavigationModel);

        static V3PickerPage() => Routing.RegisterRoute(Name, typeof(V3PickerPage));

        public V3PickerPage()
        {
            var model = ScheduledPaymentScreens.Handed<V3PickerNavigationModel>(PickerNavigationModel);
            Title = model?.Title;
            var rows = new StackLayout { Padding = 20 };
            // A null model or a null array both give an empty list with no buttons.
            foreach (var choice in model?.PickerArray ?? Array.Empty<string>())
                rows.Children.Add(new Button
                {
                    Text = choice,
                    Command = new Command(async () =>
                    {
                        // model cannot be null here, because a null model leaves the list empty
                        // and no button is made. Each button keeps its own choice, since foreach
                        // gives each pass a fresh variable. The callback runs before the pop, so
                        // the caller already has the value when its screen returns.
                        model.ResultCallback?.Invoke(choice);
                        await ScheduledPaymentScreens.Navigation.Pop();
                    })
                });
            Content = new ScrollView { Content = rows };
        }
    }

    /// <summary>
    /// A payment's frequency, alert or memo rows: the caller hands itself on (its rows, their kind
    /// and where they go back); done hands the rows back and closes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public sealed class AddEditListPage : ContentPage
    {
        public static readonly string Name = nameof(AddEditListPage);
        public const string PaymentInformationTypeNavigation = nameof(PaymentInformationTypeNavigation);

        static AddEditListPage() => Routing.RegisterRoute(Name, typeof(AddEditListPage));

        public ObservableCollection<BodyItemModel> BodyItems { get; set; }
        public AddEditListType ListType { get; set; }
        public Action<AddEditListModel> NavigationModel { get; set; }

        /// <summary>
        /// Builds once, on the first appearance that finds a handed list. A later appearance, such
        /// as a return from a screen opened above it, keeps the rows already built. A missing list
        /// leaves the page empty until it appears again with one.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The handed value is another AddEditListPage instance used as a carrier: the page
            // reads that instance's BodyItems and NavigationModel, not its own.
            var list = ScheduledPaymentScreens.Handed<AddEditListPage>(PaymentInformationTypeNavigation);
            if (list == null || Content != null)
                return;
            var rows = new StackLayout { Padding = 20 };
            foreach (var item in list.BodyItems ?? new ObservableCollection<BodyItemModel>())
            {
                rows.Children.Add(new Label { Text = item.Description });
                rows.Children.Add(new Label { Text = item.Text });
            }
            rows.Children.Add(new Button
            {
                AutomationId = "AddEditListDoneButton",
                Command = new Command(async () =>
                {
                    // Hands back a new list holding the same item objects, or an empty list when
                    // there were no items, so the callback never receives a null model or a null
                    // Body.
                    list.NavigationModel?.Invoke(new AddEditListModel { Body = list.BodyItems?.ToList() ?? new List<BodyItemModel>() });
                    await ScheduledPaymentScreens.Navigation.Pop();
                })
            });
            Content = new ScrollView { Content = rows };
        }
    }

    /// <summary>The edit's refusal: the back end's message, and a close button.</summary>
    public sealed class ErrorScheduledPaymentPage : ContentPage
    {
        public static readonly string Name = nameof(ErrorScheduledPaymentPage);
        public const string ErrorScheduledPaymenttNavigation = nameof(ErrorScheduledPaymenttNavigation);

        static ErrorScheduledPaymentPage() => Routing.RegisterRoute(Name, typeof(ErrorScheduledPaymentPage));

        public ErrorScheduledPaymentPage()
        {
            // With no model handed, the message label is empty and the close button still pops.
            var error = ScheduledPaymentScreens.Handed<ErrorScheduledPaymentModel>(ErrorScheduledPaymenttNavigation);
            Content = new StackLayout
            {
                Padding = 20,
                Children =
                {
                    new Label { AutomationId = "ErrorScheduledPaymentMessage", Text = error?.MainMessageError },
                    new Button { AutomationId = "ErrorScheduledPaymentCloseButton", Command = new Command(async () => await ScheduledPaymentScreens.Navigation.Pop()) }
                }
            };
        }
    }

    /// <summary>The edit taken: the payee, the account it is paid from and the amount; done goes back to the start.</summary>
    public sealed class SuccessEditScheduledPaymentPage : ContentPage
    {
        public static readonly string Name = nameof(SuccessEditScheduledPaymentPage);
        public const string SuccessScheduledTransferNavigation = nameof(SuccessScheduledTransferNavigation);

        static SuccessEditScheduledPaymentPage() => Routing.RegisterRoute(Name, typeof(SuccessEditScheduledPaymentPage));

        public SuccessEditScheduledPaymentPage()
        {
            // With no model handed, each null-conditional chain stops early, so every label's text
            // is null and ToFormattedCurrency is never called.
            var success = ScheduledPaymentScreens.Handed<SuccessScheduledTransferModel>(SuccessScheduledTransferNavigation);
            Content = new StackLayout
            {
                Padding = 20,
                Children =
                {
                    new Label { AutomationId = "SuccessEditScheduledPaymentPayee", Text = success?.PaymentInformation?.RecipientSelected?.Nickname },
                    new Label { AutomationId = "SuccessEditScheduledPaymentAccount", Text = success?.PaymentInformation?.AccountFrom?.AccountName },
                    new Label { AutomationId = "SuccessEditScheduledPaymentAmount", Text = success?.AmountCurrent.ToFormattedCurrency() },
                    new Button { AutomationId = "SuccessEditScheduledPaymentDoneButton", Command = new Command(async () => await ScheduledPaymentScreens.Navigation.PopToRootAsync()) }
                }
            };
        }
    }
}
