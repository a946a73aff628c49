/*
 * A sheet list control on a Grid holds ItemsSource, SelectedItems and a sheet Type as bindable
 * properties. A change to Type calls SetType, which switches on the sheet type. SetItemsSelected
 * looks up an entry in ItemsSource according to Type. SelectedItemsEventArgs packages a collection
 * of recently selected items for listeners.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Login.Core.Enums;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists
{
    public sealed partial class TitleSheetList : Grid
    {

        #region Events
        public event EventHandler OnItemsSelected;
        /// <summary>
        /// Event data that carries the collection of items selected most recently.
        /// </summary>
        public sealed class SelectedItemsEventArgs : EventArgs
        {
            /// <summary>
            /// Stores the collection reference it is given, so later changes to that collection are
            /// seen through LastSelectedItems.
            /// </summary>
            public SelectedItemsEventArgs(ObservableCollection<TitleSheetListItemObservableModel> lastSelectedItems)
              => LastSelectedItems = lastSelectedItems;

            /// <summary>
            /// Get-only, so it is fixed once the event data is built.
            /// </summary>
            public ObservableCollection<TitleSheetListItemObservableModel> LastSelectedItems { get; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// SetItemsSelected runs FirstOrDefault on this collection in the Withdrawal case, so it
        /// must be non-null by then.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(ObservableCollection<TitleSheetListItemObservableModel>), typeof(TitleSheetList), null, propertyChanged: OnItemsSourceChanged);
        /// <summary>
        /// SelectedItems has no change handler, and nothing in this class writes to it.
        /// </summary>
        public static readonly BindableProperty SelectedItemsProperty = BindableProperty.Create(nameof(SelectedItems), typeof(ObservableCollection<TitleSheetListItemObservableModel>), typeof(TitleSheetList), null);
        /// <summary>
        /// Every change of Type is routed through SetType, so this is where per-type setup for the
        /// sheet belongs.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(SheetListType), typeof(TitleSheetList), default(SheetListType), propertyChanged: OnTypeChanged);

        public ObservableCollection<TitleSheetListItemObservableModel> ItemsSource { get { return (ObservableCollection<TitleSheetListItemObservableModel>)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public ObservableCollection<TitleSheetListItemObservableModel> SelectedItems { get { return (ObservableCollection<TitleSheetListItemObservableModel>)GetValue(SelectedItemsProperty); } set { SetValue(SelectedItemsProperty, value); } }
        public SheetListType Type { get { return (SheetListType)GetValue(TypeProperty); } set { SetValue(TypeProperty, value); } }

        #endregion

        #region Constructor
        public TitleSheetList()
        {
            InitializeComponent();
        }

        #endregion

        #region Events and Methods
        /// <summary>
        /// A null ItemsSource is ignored and causes no further work.
        /// </summary>
        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;

            var control = (TitleSheetList)bindable;
        }

        /// <summary>
        /// SetType reads Type through the property, not from newValue. By the time this handler
        /// runs, the property already holds the new value.
        /// </summary>
        private static void OnTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;

            var control = (TitleSheetList)bindable;
            control.SetType();
        }
        void SetType()
        {

            // Only Withdrawal has a case, and any other type passes through the switch with no
            // effect.
            switch (Type)
            {
                case SheetListType.Withdrawal:
                    break;
            }
        }

        /// <summary>
        /// Both parameters are optional and default to null, so it can be called with either, both
        /// or neither.
        /// </summary>
        private void HandleADADescription(View view = null, TitleSheetListItemObservableModel itemSelected = null)
        {

        }

        /// <summary>
        /// For Withdrawal, the caller's itemSelected is replaced by the lookup result. For any
        /// other Type the method makes no change.
        /// </summary>
        void SetItemsSelected(TitleSheetListItemObservableModel itemSelected, View view)
        {

            switch (Type)
            {
                case SheetListType.Withdrawal:
                    // The rollover option is found by comparing display text with the enum's
                    // description, not by a key. If either text changes, this no longer finds the
                    // option and itemSelected becomes null.
                    itemSelected = ItemsSource.FirstOrDefault(x => x.WithdrawalTypeDescriptionLine1 == WithdrawalType.RA_Direct_Rollover.GetDescription());
                    // A null result means no item's first description line matched the rollover
                    // description.
                    if (itemSelected != null)
                    {

                    }
                    break;
            }

        }

        #endregion
    }
}
