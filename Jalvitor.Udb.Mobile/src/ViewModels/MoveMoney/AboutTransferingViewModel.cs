/*
 * Builds the list of ten transfer-purpose explanations shown on one page, each with a plain title,
 * a styled title and a four-paragraph body. The constructor stores the two services and starts
 * FillFAQInfo, which passes FillFAQInfoCallback to FromHandler. The callback resolves every text
 * through _resourceManager and then assigns the finished collection to FAQItems. Initialize only
 * creates GoBackCommand. The keys read here are the same ones AboutTransferingDetailViewModel
 * reads for a single purpose, and nothing here reads navigation parameters.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Formats = Jalvitor.Udb.Mobile.Resources.Formats;
using Spans = Jalvitor.Udb.Mobile.Resources.Spans;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
	public sealed partial class AboutTransferingViewModel : Core.ViewModels.BaseViewModel
	{
		#region Members

		private readonly INavigationService _navigationService;
		/// <summary>
		/// Every string in the list comes from FindResourceOrDefault. Each entry needs four
		/// paragraph lookups, one styled-title lookup and one plain-title lookup, so six per entry
		/// and sixty for a full fill.
		/// </summary>
		private readonly IResourceManager _resourceManager;

		/// <summary>
		/// Stays null until the fill assigns the finished list, so a view bound before then sees no
		/// items.
		/// </summary>
		private ObservableCollection<FullScreenListItem> _FAQItems;

		#endregion
		#region Properties

		private ICommand _goBackCommand;
		/// <summary>
		/// The setter notifies only when Equals reports a different value. The view picks up the
		/// command assigned in Initialize through that notification.
		/// </summary>
		public ICommand GoBackCommand { get { return this._goBackCommand; } set { if (Equals(this._goBackCommand, value)) return; this._goBackCommand = value; OnPropertyChanged(); } }

		/// <summary>
		/// FillFAQInfoCallback assigns this once. Items are not added or removed afterwards in this
		/// class.
		/// </summary>
		public ObservableCollection<FullScreenListItem> FAQItems { get { return _FAQItems; } set { if (Equals(_FAQItems, value)) return; _FAQItems = value; OnPropertyChanged(); } }

		#endregion

		#region Constructor

		/// <summary>
		/// The FAQ list starts filling from the constructor, before Initialize runs. It does not
		/// depend on GoBackCommand.
		/// </summary>
		public AboutTransferingViewModel(INavigationService navigationService, IResourceManager resourceManager)
        {
			// The null checks run before FillFAQInfo, so the fill never starts without its
			// services.
			_navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
			_resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));

			// This call must stay after the assignments above, because FillFAQInfoCallback reads
			// _resourceManager for every text.
			FillFAQInfo();
        }

		#endregion

		#region Public Methods

		/// <summary>
		/// The back command is created here, not in the constructor, so it exists only after
		/// Initialize runs.
		/// </summary>
		public sealed override void Initialize()
		{
			// Command takes an Action, so this async lambda runs as async void. Execute returns at
			// the first await, and the command does not track when the navigation completes.
			GoBackCommand = new Command(async () => await GoBackAsync());
		}

		#endregion

		#region Private Methods

		#region Initialization Methods

		/// <summary>
		/// The work goes through FromHandler, so the constructor returns without waiting for the
		/// list to be built.
		/// </summary>
		private void FillFAQInfo()
		{
			// Only the task-returning delegate is passed. Whether it runs now or later, and how
			// its errors surface, depend on FromHandler.
			FromHandler(async () => await FillFAQInfoCallback());
		}

		#endregion

		#region Access Methods

		/// <summary>
		/// Builds ten FAQ entries in a fixed order: down payment, emergency fund, holidays, IRA,
		/// marriage, major purchase, federal tax, state tax, rainy day fund, other. The detail page
		/// switches over the same ten purposes.
		/// </summary>
		private async Task FillFAQInfoCallback()
		{
			// Ten bodies, one per purpose. Body n matches the n-th entry of the list built below;
			// for example, formattedString4 is the body of the fourth, IRA, entry.
			var formattedString1 = new FormattedString();
			var formattedString2 = new FormattedString();
			var formattedString3 = new FormattedString();
			var formattedString4 = new FormattedString();
			var formattedString5 = new FormattedString();
			var formattedString6 = new FormattedString();
			var formattedString7 = new FormattedString();
			var formattedString8 = new FormattedString();
			var formattedString9 = new FormattedString();
			// formattedString10 holds the Other body, which becomes the tenth and last entry.
			var formattedString10 = new FormattedString();
			// Ten separate title holders. Each receives exactly one span.
			var formattedString1Title = new FormattedString();
			var formattedString2Title = new FormattedString();
			var formattedString3Title = new FormattedString();
			var formattedString4Title = new FormattedString();
			var formattedString5Title = new FormattedString();
			var formattedString6Title = new FormattedString();
			var formattedString7Title = new FormattedString();
			var formattedString8Title = new FormattedString();
			var formattedString9Title = new FormattedString();
			var formattedString10Title = new FormattedString();

			// All four paragraphs are separated by blank lines, including the gap between 3 and 4.
			// The detail page uses a single break before paragraph 4.
			formattedString1.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString1.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString1.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString1.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString1.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString1.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			// Each body ends with seven spans, four paragraphs and three blank-line separators,
			// with no trailing break.
			formattedString1.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The emergency fund body is the second entry. It follows the same seven-span pattern;
			// only the keys change.
			formattedString2.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString2.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString2.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString2.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString2.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString2.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString2.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The holidays body is the third entry and reads the Holiday_Bio paragraph keys.
			formattedString3.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString3.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString3.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString3.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString3.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString3.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString3.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The IRA body is the fourth entry. Its plain list Title uses Individual_IRA_Title,
			// while this body uses the IRA_Bio keys.
			formattedString4.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString4.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString4.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString4.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString4.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString4.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString4.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The marriage body is the fifth entry and reads the Marriage_Bio paragraph keys.
			formattedString5.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString5.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString5.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString5.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString5.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString5.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString5.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The major purchase body is the sixth entry. It reads Major_Life_Bio keys, while its
			// plain title uses Major_Life_Purchase_Title.
			formattedString6.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString6.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString6.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString6.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString6.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString6.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString6.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The federal body is the seventh entry. It reads Federal_Bio keys, while its plain
			// title uses Federal_Tax_Title.
			formattedString7.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString7.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString7.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString7.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString7.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString7.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString7.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The state body is the eighth entry. It reads State_Bio keys, while its plain title
			// uses State_Tax_Title.
			formattedString8.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString8.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString8.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString8.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString8.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString8.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString8.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The rainy day body is the ninth entry. In the Bio_Rainy_Day_Fund keys, Bio comes
			// before the purpose name.
			formattedString9.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString9.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString9.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString9.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString9.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString9.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString9.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// The Other body is the tenth entry. Its paragraph keys are Other_Bio, while both of
			// its titles use OtherStuff_Title.
			formattedString10.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
			formattedString10.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString10.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
			formattedString10.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			formattedString10.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
			formattedString10.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
			// After this span all ten bodies are complete; the styled titles are filled next.
			formattedString10.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });

			// Titles use the span style General_Text_Malibu_Neutral, while the plain Title strings
			// below use the format General_Text_SpacingBefore_Neutral.
			formattedString1Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			// The styled titles for entries 2 to 10 follow in list order. Each uses the same key
			// the detail page uses for its Title, but is looked up with the span style instead of
			// the format.
			formattedString2Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			formattedString3Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			formattedString4Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			formattedString5Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			formattedString6Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			formattedString7Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			formattedString8Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Title, Spans.General_Text_Malibu_Neutral) });
			// The ninth styled title reads Bio_Rainy_Day_Fund_Title, the key the detail page shows
			// for LOADEDITEM_RIAXTAX.
			formattedString9Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Title, Spans.General_Text_Malibu_Neutral) });
			formattedString10Title.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_OtherStuff_Title, Spans.General_Text_Malibu_Neutral) });

			// Each entry carries two titles from different keys: Title from the *_Title key and
			// FormattedTitle from the *_Bio_Title key. The last entry uses OtherStuff_Title for
			// both.
			var list = new ObservableCollection<FullScreenListItem>
			{
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Down_Payment_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString1Title, FormattedSubTitle = formattedString1, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString2Title, FormattedSubTitle = formattedString2, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holidays_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString3Title, FormattedSubTitle = formattedString3, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Individual_IRA_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString4Title, FormattedSubTitle = formattedString4, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString5Title, FormattedSubTitle = formattedString5, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Purchase_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString6Title, FormattedSubTitle = formattedString6, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Tax_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString7Title, FormattedSubTitle = formattedString7, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Tax_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString8Title, FormattedSubTitle = formattedString8, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Rainy_Day_Fund_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString9Title, FormattedSubTitle = formattedString9, IsIconVisibleCustomProperty = true },
				new FullScreenListItem { Title = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_OtherStuff_Title, Formats.General_Text_SpacingBefore_Neutral), FormattedTitle = formattedString10Title, FormattedSubTitle = formattedString10, IsIconVisibleCustomProperty = true }
			};

			// The whole collection is assigned at once, so the view is notified a single time, not
			// once per item.
			FAQItems = list;
		}

		#endregion

		#endregion
	}
}
