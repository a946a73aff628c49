/*
 * A full-screen page template that forwards its title, subtitle and body settings to BaseContent
 * and rebuilds its whole list body from bindable properties. Each of the seven list properties
 * calls ShowItems when its value changes. ShowItems discards the previous layout and stacks a
 * spinner, the messaging-card buttons, an optional add button, and a row button with an optional
 * pay button for each item. Subclasses can then append their own buttons through AddActions. The
 * result is wrapped in a ScrollView and handed to BaseContent. A second constructor sets Shell
 * navigation-bar visibility and back-button behaviour for the add-payee screens.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public partial class RecipientsTemplate : FullScreenBaseContentPage
    {
        #region Properties

        /// <summary>
        /// These setters have no getter, and each value goes straight to BaseContent, so reading a
        /// value back has to go through BaseContent.
        /// </summary>
        public Style TitleStyle
        {
            set => BaseContent.TitleStyle = value;
        }

        public Color TitleTextColor
        {
            set => BaseContent.TitleTextColor = value;
        }

        public string TitleText
        {
            set => BaseContent.TitleText = value;
        }

        public TextAlignment TitleHorizontalTextAlignment
        {
            set => BaseContent.TitleHorizontalTextAlignment = value;
        }

        public TextAlignment TitleVerticalTextAlignment
        {
            set => BaseContent.TitleVerticalTextAlignment = value;
        }

        public Style SubTitleStyle
        {
            set => BaseContent.SubTitleStyle = value;
        }

        public Color SubTitleTextColor
        {
            set => BaseContent.SubTitleTextColor = value;
        }

        public string SubTitleText
        {
            set => BaseContent.SubTitleText = value;
        }

        public TextAlignment SubTitleHorizontalTextAlignment
        {
            set => BaseContent.SubTitleHorizontalTextAlignment = value;
        }

        public TextAlignment SubTitleVerticalTextAlignment
        {
            set => BaseContent.SubTitleVerticalTextAlignment = value;
        }

        /// <summary>
        /// ShowItems assigns this on every change to a list property, so a body set from elsewhere
        /// is replaced by the next change.
        /// </summary>
        public View BodyContent
        {
            set => BaseContent.BodyContent = value;
        }

        /// <summary>
        /// The list members: the rows (each a button that hands its item to ItemSelectedCommand),
        /// the messaging cards above them (each handing its card to ItemSelectedMessagingCommand)
        /// and the cards' spinner, shown in BaseContent's body.
        /// </summary>
        public static readonly BindableProperty ItemsFullScreenProperty = BindableProperty.Create(nameof(ItemsFullScreen), typeof(IEnumerable<FullScreenListItem>), typeof(RecipientsTemplate), propertyChanged: ShowItems);
        /// <summary>
        /// All seven list properties share ShowItems, so setting them one after another rebuilds
        /// the body once per property that actually changes. Mutating a collection in place does
        /// not trigger a rebuild; only assigning a new reference does.
        /// </summary>
        public static readonly BindableProperty MessagingItemsProperty = BindableProperty.Create(nameof(MessagingItems), typeof(IEnumerable<MessagingCardModel>), typeof(RecipientsTemplate), propertyChanged: ShowItems);
        public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(nameof(ItemSelectedCommand), typeof(ICommand), typeof(RecipientsTemplate), propertyChanged: ShowItems);
        public static readonly BindableProperty ItemSelectedMessagingCommandProperty = BindableProperty.Create(nameof(ItemSelectedMessagingCommand), typeof(ICommand), typeof(RecipientsTemplate), propertyChanged: ShowItems);
        /// <summary>
        /// The default is false, so the spinner starts hidden and stopped until this is bound to
        /// true.
        /// </summary>
        public static readonly BindableProperty ShowMessagingItemsSpinnerProperty = BindableProperty.Create(nameof(ShowMessagingItemsSpinner), typeof(bool), typeof(RecipientsTemplate), propertyChanged: ShowItems);
        /// <summary>
        /// Whether this is null or not decides if the add button and every row's pay button are
        /// created at all.
        /// </summary>
        public static readonly BindableProperty AddRecipientCommandProperty = BindableProperty.Create(nameof(AddRecipientCommand), typeof(ICommand), typeof(RecipientsTemplate), propertyChanged: ShowItems);
        public static readonly BindableProperty MakeAPaymentCommandProperty = BindableProperty.Create(nameof(MakeAPaymentCommand), typeof(ICommand), typeof(RecipientsTemplate), propertyChanged: ShowItems);

        public IEnumerable<FullScreenListItem> ItemsFullScreen { get => (IEnumerable<FullScreenListItem>)GetValue(ItemsFullScreenProperty); set => SetValue(ItemsFullScreenProperty, value); }
        public IEnumerable<MessagingCardModel> MessagingItems { get => (IEnumerable<MessagingCardModel>)GetValue(MessagingItemsProperty); set => SetValue(MessagingItemsProperty, value); }
        public ICommand ItemSelectedCommand { get => (ICommand)GetValue(ItemSelectedCommandProperty); set => SetValue(ItemSelectedCommandProperty, value); }
        public ICommand ItemSelectedMessagingCommand { get => (ICommand)GetValue(ItemSelectedMessagingCommandProperty); set => SetValue(ItemSelectedMessagingCommandProperty, value); }
        public bool ShowMessagingItemsSpinner { get => (bool)GetValue(ShowMessagingItemsSpinnerProperty); set => SetValue(ShowMessagingItemsSpinnerProperty, value); }
        /// <summary>The add-payee button above the rows, and each row's pay button (handed the row's item).</summary>
        public ICommand AddRecipientCommand { get => (ICommand)GetValue(AddRecipientCommandProperty); set => SetValue(AddRecipientCommandProperty, value); }
        public ICommand MakeAPaymentCommand { get => (ICommand)GetValue(MakeAPaymentCommandProperty); set => SetValue(MakeAPaymentCommandProperty, value); }

        /// <summary>A page's own buttons under the rows (none here).</summary>
        protected virtual void AddActions(StackLayout list) { }

        /// <summary>
        /// The new values are ignored and everything is read back from the template. For example,
        /// with two cards, an add command, three items and a pay command, the list gets 1 spinner +
        /// 2 cards + 1 add button + 3 × 2 row buttons = 10 children before AddActions.
        /// </summary>
        protected static void ShowItems(BindableObject bindable, object oldValue, object newValue)
        {
            // This is only registered on RecipientsTemplate properties, so the cast holds for this
            // type and any subclass.
            var template = (RecipientsTemplate)bindable;
            var list = new StackLayout { Spacing = 0 };
            // The spinner is always added and only hidden, so the first child is the spinner
            // whether or not it is visible.
            list.Children.Add(new ActivityIndicator { IsRunning = template.ShowMessagingItemsSpinner, IsVisible = template.ShowMessagingItemsSpinner });
            // A null collection is treated as empty, so the body can be built before the view
            // model supplies its data.
            foreach (var card in template.MessagingItems ?? Enumerable.Empty<MessagingCardModel>())
                list.Children.Add(new Button { Text = card.MessagingCardTitle, Command = template.ItemSelectedMessagingCommand, CommandParameter = card });
            if (template.AddRecipientCommand != null)
                list.Children.Add(new Button { AutomationId = "AddRecipientButton", Command = template.AddRecipientCommand });
            foreach (var item in template.ItemsFullScreen ?? Enumerable.Empty<FullScreenListItem>())
            {
                // The row's AutomationID is copied as-is; duplicate IDs across items give
                // duplicate automation IDs.
                list.Children.Add(new Button { Text = item.Title, AutomationId = item.AutomationID, Command = template.ItemSelectedCommand, CommandParameter = item });
                if (template.MakeAPaymentCommand != null)
                    list.Children.Add(new Button { AutomationId = "Pay" + item.AutomationID, Command = template.MakeAPaymentCommand, CommandParameter = item });
            }
            // This runs after the rows, so buttons added by a subclass always come last in the
            // list.
            template.AddActions(list);
            template.BodyContent = new ScrollView { Content = list };
        }

        #endregion

        public RecipientsTemplate()
        {
            // This loads the XAML part before either constructor or a subclass touches the page.
            this.InitializeComponent();
        }

        /// <summary>
        /// A screen of the add-payee steps: its title on top or not, and its back control.
        /// </summary>
        public RecipientsTemplate(bool TopTitle, bool TopNavBack) : this()
        {
            // The navigation bar stays visible if either flag is set. For example, (false, true)
            // still shows it so that the back control is reachable, while (false, false) hides it.
            Shell.SetNavBarIsVisible(this, TopTitle || TopNavBack);
            // With TopNavBack false, the back button is shown disabled rather than removed;
            // visibility depends only on the line above.
            Shell.SetBackButtonBehavior(this, new BackButtonBehavior { IsEnabled = TopNavBack });
        }

        /// <summary>The search screen's filter state, and its back and clear-filter actions.</summary>
        public static readonly BindableProperty IsNoChildFilterUsedProperty = BindableProperty.Create(nameof(IsNoChildFilterUsed), typeof(bool), typeof(RecipientsTemplate), true);
        /// <summary>
        /// None of these are hooked to ShowItems, so changing them does not rebuild the list body.
        /// IsNoChildFilterUsed defaults to true.
        /// </summary>
        public static readonly BindableProperty BackCommandProperty = BindableProperty.Create(nameof(BackCommand), typeof(ICommand), typeof(RecipientsTemplate));
        public static readonly BindableProperty ClearFilterCommandProperty = BindableProperty.Create(nameof(ClearFilterCommand), typeof(ICommand), typeof(RecipientsTemplate));
        public bool IsNoChildFilterUsed { get => (bool)GetValue(IsNoChildFilterUsedProperty); set => SetValue(IsNoChildFilterUsedProperty, value); }
        public ICommand BackCommand { get => (ICommand)GetValue(BackCommandProperty); set => SetValue(BackCommandProperty, value); }
        public ICommand ClearFilterCommand { get => (ICommand)GetValue(ClearFilterCommandProperty); set => SetValue(ClearFilterCommandProperty, value); }
    }
}
