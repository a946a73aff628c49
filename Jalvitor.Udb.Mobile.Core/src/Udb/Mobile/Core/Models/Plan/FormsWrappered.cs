/*
 * Describes one field of a bank sign-in form: its id, label text, entered value, password and
 * optional flags, maximum length, picker options with the selected one, and the institution and
 * sign-in type it belongs to.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Models.AccountAggregation;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{

	public sealed class FormsWrappered : ObservableObject
	{
		bool isPassword;
		bool isOptional;

		string id;
		string text;
		string value;

		int maxLength;

		/// <summary>
		/// Options and the selection are separate fields, and replacing Options neither clears nor
		/// checks OptionSelected, so the selection can name an item that is no longer in the list.
		/// </summary>
		ObservableCollection<ItemPicker<object>> _options;
		ItemPicker<object> _optionSelected;

		UdbBankInstitution institution;
		CredentialsSignInType credentialsSignInType;

		public UdbBankInstitution Data { get => institution; set => institution = value; }

		public CredentialsSignInType CredentialsSignInType { get => credentialsSignInType; set => credentialsSignInType = value; }

		public string Text { get => text; set => text = value; }

		public bool IsPassword { get => isPassword; set => isPassword = value; }

		public string Value { get => this.value; set => this.value = value; }

		public ObservableCollection<ItemPicker<object>> Options { get => _options; set => _options = value; }

		public ItemPicker<object> OptionSelected { get => _optionSelected; set => _optionSelected = value; }

		public bool IsOptional { set => isOptional = value; }

		public int MaxLength { get => maxLength; set => maxLength = value; }

		public string Id { get => id; set => id = value; }
	}
}
