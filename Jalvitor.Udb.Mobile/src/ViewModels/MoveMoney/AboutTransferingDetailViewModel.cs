/*
 * Turns one purpose key, received as a Shell query value, into a page title and a formatted
 * four-paragraph body. ApplyQueryAttributes reads the key's value and hands it to BuildBody.
 * BuildBody picks the title with a switch expression and the paragraphs with a switch statement,
 * both over the same ten constants. Every text comes from _resourceManager.FindResourceOrDefault,
 * paired with a format key for the title and a span style key for each paragraph. Title and Body
 * are the only state the view sees change, and each arriving key replaces them rather than editing
 * them in place. The same resource keys feed the FAQ list in AboutTransferingViewModel, so a text
 * edit shows on both pages.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Input;

using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Formats = Jalvitor.Udb.Mobile.Resources.Formats;
using Spans = Jalvitor.Udb.Mobile.Resources.Spans;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
	/// <summary>
	/// Explains one transfer purpose on its own page: a title plus a four-paragraph body, chosen by
	/// the LOADED_ITEM query value.
	/// </summary>
	public sealed class AboutTransferingDetailViewModel : Core.ViewModels.BaseViewModel, IQueryAttributable
	{
		#region Members

		private readonly INavigationService _navigationService;
		/// <summary>
		/// All visible text comes from this service. A known key costs five lookups per BuildBody
		/// call, one for the title and one for each of the four paragraphs; an unknown key costs
		/// one, for the fallback title only.
		/// </summary>
		private readonly IResourceManager _resourceManager;

		private ObservableCollection<FullScreenListItem> _FAQItems;

		/// <summary>
		/// Written only through Title inside BuildBody. It stays null until the first query
		/// carrying LOADED_ITEM arrives.
		/// </summary>
		private string _title;
		/// <summary>
		/// Written only through Body inside BuildBody. It holds the FormattedString the view
		/// renders and is null before the first LOADED_ITEM query.
		/// </summary>
		private FormattedString _body;

		#endregion
		#region Properties

		private ICommand _goBackCommand;
		/// <summary>
		/// The setter returns early when Equals reports the value unchanged, so only a different
		/// value raises PropertyChanged.
		/// </summary>
		public ICommand GoBackCommand { get { return this._goBackCommand; } set { if (Equals(this._goBackCommand, value)) return; this._goBackCommand = value; OnPropertyChanged(); } }

		/// <summary>
		/// Replacing the collection raises PropertyChanged here. Adding or removing items inside it
		/// is reported by the ObservableCollection's own CollectionChanged event, not by this
		/// setter.
		/// </summary>
		public ObservableCollection<FullScreenListItem> FAQItems { get { return _FAQItems; } set { if (Equals(_FAQItems, value)) return; _FAQItems = value; OnPropertyChanged(); } }

		/// <summary>
		/// String Equals compares text, so a new key whose title resolves to the same text as the
		/// current one raises no notification and the bound label is left untouched.
		/// </summary>
		public string Title { get { return _title; } set { if (Equals(_title, value)) return; _title = value; OnPropertyChanged(); } }

		/// <summary>
		/// Bound views get the FormattedString instance itself. Changing its Spans after assignment
		/// would not pass through this setter, which is why BuildBody finishes the spans before
		/// assigning.
		/// </summary>
		public FormattedString Body { get { return _body; } set { if (Equals(_body, value)) return; _body = value; OnPropertyChanged(); } }

		#endregion

		#region Constructor

		/// <summary>
		/// Only stores the services. Title and Body stay null, and the page shows nothing, until
		/// ApplyQueryAttributes receives the LOADED_ITEM key.
		/// </summary>
		public AboutTransferingDetailViewModel(INavigationService navigationService, IResourceManager resourceManager)
        {
			// Both services are required; a missing one fails here rather than at first use.
			_navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
			_resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
        }

		#endregion

		#region IQueryAttributable Methods

		/// <summary>
		/// Only the LOADED_ITEM key is read. Any other query leaves Title and Body as they were.
		/// </summary>
		public void ApplyQueryAttributes(IDictionary<string, string> query)
		{
			// The query must not be null, because ContainsKey is called on it directly. Key
			// matching follows the dictionary's own comparer, so the exact spelling of
			// QueryParameters.LOADED_ITEM matters unless the caller built a case-insensitive
			// dictionary.
			if (query.ContainsKey(QueryParameters.LOADED_ITEM))
			{
				// The value is used exactly as received, with no trimming or decoding. Both
				// switches in BuildBody compare it to the constants with ordinal, case-sensitive
				// string equality, so a value that differs only in case falls to the defaults.
				var parameters = query[QueryParameters.LOADED_ITEM];
				// A null value matches no constant. It therefore gets the fallback title and an
				// empty body, the same as any unknown key.
				BuildBody(parameters);

				return;
			}
		}

		#endregion

		#region Private Methods

        #region Initialization Methods

		/// <summary>
		/// Sets Title and Body from the same key, so each purpose's title and paragraphs stay
		/// matched.
		/// </summary>
		private void BuildBody(string parameters)
		{
			// An unknown key still gets a title: the Down_Payment title, which is a different key
			// from the Downpayment_Bio title used by the first case.
			Title = parameters switch
			{
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_DOWNPAYMENT => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_EMERGENCYFUND => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_HOLIDAYS => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_INDIVIDUALRETIREMENTACCOUNT => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_MARRIAGE => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_MAJORMLIFEPURCHASE => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_FEDXTAX => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_STATETAX => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_RIAXTAX => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Title, Formats.General_Text_SpacingBefore_Neutral),
				Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_OTHER => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_OtherStuff_Title, Formats.General_Text_SpacingBefore_Neutral),
				_ => _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Down_Payment_Title, Formats.General_Text_SpacingBefore_Neutral),
			};

			// A new FormattedString is built on every call, so spans from an earlier key never
			// pile up in the body.
			var formattedString = new FormattedString();

			// Every case uses the same layout: paragraphs 1, 2 and 3 are separated by a blank
			// line, and paragraph 4 follows paragraph 3 after a single line break.
			switch (parameters)
			{
				// Each case label here mirrors one arm of the Title switch above. A new purpose
				// needs an entry in both switches; otherwise it gets the fallback title or an
				// empty body.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_DOWNPAYMENT:
					{
						// Each case appends seven spans in this order: paragraph 1, blank line,
						// paragraph 2, blank line, paragraph 3, line break, paragraph 4.
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						// Environment.NewLine is the platform's line ending. Two of them end the
						// current line and add an empty one, which renders as the blank line
						// between paragraphs.
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						// The style key is only an argument to the lookup. The Span itself is
						// created with Text alone, and no font or colour property is set on it
						// here.
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						// There is only one line break here, so paragraph 4 reads as a
						// continuation of paragraph 3. The list view in AboutTransferingViewModel
						// puts a blank line here instead.
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						// This is the last span. Nothing follows paragraph 4, so the body ends
						// without a trailing line break.
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					// C# forbids falling through from a non-empty case, so every case ends with
					// break.
					break;

				// The emergency fund case reads Emergency_Fund_Bio_Paragraph_1 to 4, matching the
				// Emergency_Fund_Bio_Title arm of the title switch.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_EMERGENCYFUND:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						// This uses the same seven-span layout as the down payment case. Changing
						// the spacing means editing every case, because no shared method builds
						// the layout.
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// The holidays case reads the Holiday_Bio paragraph keys, paired with
				// Holiday_Bio_Title in the title switch.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_HOLIDAYS:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// The individual retirement account constant reads the IRA_Bio paragraph keys,
				// paired with IRA_Bio_Title.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_INDIVIDUALRETIREMENTACCOUNT:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// The marriage case reads the Marriage_Bio paragraph keys, paired with
				// Marriage_Bio_Title.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_MARRIAGE:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// LOADEDITEM_MAJORMLIFEPURCHASE, spelled as it stands, reads the Major_Life_Bio
				// keys; the title switch uses Major_Life_Bio_Title for the same constant.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_MAJORMLIFEPURCHASE:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// LOADEDITEM_FEDXTAX reads the Federal_Bio paragraph keys, paired with
				// Federal_Bio_Title.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_FEDXTAX:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// LOADEDITEM_STATETAX reads the State_Bio paragraph keys, paired with
				// State_Bio_Title.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_STATETAX:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_State_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// LOADEDITEM_RIAXTAX reads the Bio_Rainy_Day_Fund keys. In these keys Bio comes
				// before the purpose name, unlike the other families.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_RIAXTAX:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						// Only the text changes between cases. The number and order of spans stay
						// the same.
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// LOADEDITEM_OTHER reads the Other_Bio paragraph keys, while its title arm uses
				// OtherStuff_Title, a key without Bio.
				case Jalvitor.Udb.Mobile.Core.Utilities.Constants.TransferConstants.LOADEDITEM_OTHER:
					{
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_1, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_2, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}{Environment.NewLine}" });
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_3, Spans.General_Text_Malibu_Neutral) });
						formattedString.Spans.Add(new Span { Text = $"{Environment.NewLine}" });
						// This completes the tenth and last case, one for each named arm of the
						// title switch; the discard arm has no body case.
						formattedString.Spans.Add(new Span { Text = _resourceManager.FindResourceOrDefault(Jalvitor.Udb.Mobile.Core.Resources.Resources_Keys.Transfer_Confirmation_FAQ_Other_Bio_Paragraph_4, Spans.General_Text_Malibu_Neutral) });
					}
					break;

				// An unknown key leaves the body empty, while the title still shows the fallback
				// text.
				default:
					// The empty FormattedString is still assigned to Body after the switch, so
					// text from an earlier key is cleared rather than left on screen.
					break;
			}

			// This is always a new instance, so the equality check in the setter passes and the
			// view is notified.
			Body = formattedString;
		}

		#endregion

		#endregion
	}
}
