/*
 * Defines attached bindable properties for shell tab bars and badges. Each one is a static
 * BindableProperty field with a default value, plus a static setter that attaches a value to any
 * BindableObject. The badge source differs from the rest: its change callback moves a
 * PropertyChanged subscription from the items of the old ObservableCollection to the items of the
 * new one.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    public sealed class ShellExtensions
    {
        public static readonly BindableProperty TabBarSelectedIndicatorColorProperty =
		BindableProperty.CreateAttached("TabBarSelectedIndicatorColor", typeof(Color), typeof(ShellExtensions), Color.Default);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetTabBarSelectedIndicatorColor(BindableObject obj, Color value)
		{
			obj.SetValue(TabBarSelectedIndicatorColorProperty, value);
		}

		public static readonly BindableProperty TabBarSelectedBackgroundColorProperty =
			BindableProperty.CreateAttached("TabBarSelectedBackgroundColor", typeof(Color), typeof(ShellExtensions), Color.Default);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetTabBarSelectedBackgroundColor(BindableObject obj, Color value)
		{
			obj.SetValue(TabBarSelectedBackgroundColorProperty, value);
		}

		public static readonly BindableProperty IsTabBarSelectionAnimatedProperty =
			BindableProperty.CreateAttached("IsTabBarSelectionAnimated", typeof(bool), typeof(ShellExtensions), false);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetIsTabBarSelectionAnimated(BindableObject obj, bool value)
		{
			obj.SetValue(IsTabBarSelectionAnimatedProperty, value);
		}

		/// <summary>
		/// The default dictionary is created once, when this field is initialized, so every object
		/// that has not set its own value shares that single instance.
		/// </summary>
		public static readonly BindableProperty BottomNavBarAutomationIdMappingProperty =
			BindableProperty.CreateAttached("BottomNavBarAutomationIdMapping", typeof(Dictionary<int, string>), typeof(ShellExtensions), new Dictionary<int, string>());

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetBottomNavBarAutomationIdMapping(BindableObject obj, Dictionary<int, string> value)
		{
			obj.SetValue(BottomNavBarAutomationIdMappingProperty, value);
		}

		/// <summary>
		/// Binds OneWay, and every change of value runs BadgeItemsSourcePropertyChanged.
		/// </summary>
		public static readonly BindableProperty BadgeItemsSourceProperty =
			BindableProperty.CreateAttached("BadgeItemsSource", typeof(IEnumerable<BadgeItemModel>), typeof(ShellExtensions), default(IEnumerable<BadgeItemModel>), BindingMode.OneWay, propertyChanged: BadgeItemsSourcePropertyChanged);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetBadgeItemsSource(BindableObject b, IEnumerable<BadgeItemModel> value)
		{
			b.SetValue(BadgeItemsSourceProperty, value);
		}

		public static readonly BindableProperty IsiOSTabBarEnabledProperty =
			BindableProperty.CreateAttached("IsiOSTabBarEnabled", typeof(bool), typeof(ShellExtensions), false);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetIsiOSTabBarEnabled(BindableObject obj, bool value)
		{
			obj.SetValue(IsiOSTabBarEnabledProperty, value);
		}

		public static readonly BindableProperty BadgeIndicatorColorProperty =
			BindableProperty.CreateAttached("BadgeIndicatorColor", typeof(Color), typeof(ShellExtensions), Color.Default);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetBadgeIndicatorColor(BindableObject obj, Color value)
		{
			obj.SetValue(BadgeIndicatorColorProperty, value);
		}

		/// <summary>
		/// The static members are the whole API; the instance constructor has nothing to set up.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShellExtensions()
		{
		}

		/// <summary>
		/// Accepts null: an old value that was null, or not an ObservableCollection, leaves nothing
		/// to unhook.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void DisposeBadgeItemsSource(ObservableCollection<BadgeItemModel> oldCollection)
		{
			if (oldCollection != null)
			{
				foreach (BadgeItemModel item in oldCollection)
				{
					item.PropertyChanged -= Item_PropertyChanged;
				}

			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void BadgeItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newVal)
		{
			// Old items are unhooked before new ones are hooked, so an item found in both
			// collections ends with exactly one subscription, and a replaced collection keeps no
			// handler from here.
			DisposeBadgeItemsSource(oldValue as ObservableCollection<BadgeItemModel>);
			// Only an ObservableCollection gets hooked; a list or array can be set, but its items
			// get no handler. Items added to the collection later are not hooked either, because
			// nothing listens to the collection's own changes.
			if (newVal is ObservableCollection<BadgeItemModel> newCollection)
			{
				foreach (BadgeItemModel item in newCollection)
				{
					item.PropertyChanged += Item_PropertyChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
	}
}
