/*
 * A Grid-based list control that hands its items to an inner view, FullScreenWithTitlesListView.
 * Each change to the items or to Type re-runs SetTypeList. SetTypeList sizes the first row of that
 * view from the device idiom and an account count, both read from AccountsNumberPersistence. A
 * title colour change is copied onto titleLabel through UpdateTitleTextColor. In SelectionList
 * mode, SetItemsSelected keeps only the latest picked item in SelectedItems.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FullScreenWithTitleList : Grid
    {
		public bool IsItemEnabled { set; private get; }
		public string Title { set; private get; }
		public string DefaultMessage { set; private get; }
		public ObservableCollection<FullScreenListItem> ItemsSource { set; private get; }
		public FullScreenListType Type { set; private get; }
		public ObservableCollection<FullScreenListItem> SelectedItems { set; private get; }
		public event EventHandler OnItemsSelected;
		public string DefaultMessageAutomationId { set; private get; }
		public string TitleAutomationId { set; private get; }
		public Xamarin.Forms.Color TitleTextColor { set; private get; }

		public FullScreenWithTitleList()
        {
            InitializeComponent();
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (FullScreenWithTitleList)bindable;
            // Null is not screened out here: a null value reaches the list view as it is, and a
            // collection of another type throws on the cast.
            var items = (ObservableCollection<FullScreenListItem>)newValue;
            control.FullScreenWithTitlesListView.ItemsSource = items;
            control.IsLoading(false);
            // Sizing is applied again after every items change, so the row height follows the
            // current Type and account count.
            control.SetTypeList();
        }

        static void OnTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (FullScreenWithTitleList)bindable;
            control.SetTypeList();
        }

        /// <summary>
        /// Only SingleLineLargeWithIcon is handled, and only the first row definition is changed.
        /// On a phone, count 8 gives an auto-sized row, count 12 gives ListHeightValueInPixels, and
        /// any other count leaves the height as it was. On a tablet, 36 or 60 give
        /// ListHeightValueInPixels and any other count gives ListHeightValueInPixelsTablet. Other
        /// idioms and types leave the height unchanged.
        /// </summary>
        void SetTypeList()
		{
			if (Type == FullScreenListType.SingleLineLargeWithIcon)
			{
				switch (AccountsNumberPersistence.Device)
				{
					case DeviceIdiom.Phone:
						switch (AccountsNumberPersistence.Count)
						{
							case 8:
								// First() throws if the inner view has no row definitions.
								FullScreenWithTitlesListView.RowDefinitions.First().Height = GridLength.Auto;
								break;
							case 12:
								FullScreenWithTitlesListView.RowDefinitions.First().Height = Constants.ListHeightValueInPixels;
								break;
						}
						break;
					case DeviceIdiom.Tablet:
						switch (AccountsNumberPersistence.Count)
						{
							case 36:
								FullScreenWithTitlesListView.RowDefinitions.First().Height = Constants.ListHeightValueInPixels;
								break;
							case 60:
								FullScreenWithTitlesListView.RowDefinitions.First().Height = Constants.ListHeightValueInPixels;
								break;
							default:
								FullScreenWithTitlesListView.RowDefinitions.First().Height = Constants.ListHeightValueInPixelsTablet;
								break;
						}
						break;
				}
			}
		}

        void SetADADescription(View view = null, FullScreenListItem itemSelected = null)
		{
		}

        void SetItemsSelected(FullScreenListItem itemSelected, View view)
		{
			switch (Type)
			{
				case FullScreenListType.SelectionList:
					// Each pick builds a new one-item collection, so earlier selections are
					// dropped. Types other than SelectionList leave SelectedItems untouched.
					SelectedItems = new ObservableCollection<FullScreenListItem>() { itemSelected };
					break;
			}
		}

		internal void IsLoading(bool _loading = true)
		{
        }

		static void OnTitleTextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
            ((FullScreenWithTitleList)bindable).UpdateTitleTextColor();
		}

        void UpdateTitleTextColor()
		{
            titleLabel.TextColor = TitleTextColor;
		}
    }
}
