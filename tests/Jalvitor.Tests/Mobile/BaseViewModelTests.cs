/*
 * Tests BaseViewModel.SetValue through a minimal subclass, recording the property name of every
 * PropertyChanged event it raises.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A screen's property set through SetValue notifies once per real change, under its own name.
    /// </summary>
    public sealed class BaseViewModelTests
    {
        /// <summary>
        /// A minimal screen whose only property stores through SetValue by reference to its backing
        /// field, so only the base class's logic is exercised.
        /// </summary>
        private sealed class NameViewModel : BaseViewModel
        {
            private string _name;
            public string Name { get => _name; set => SetValue(ref _name, value); }
        }

        [Fact]
        public void SetValueNotifiesOnlyWhenTheValueChanges()
        {
            var vm = new NameViewModel();
            var changed = new List<string>();
            vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            vm.Name = "Ana";
            vm.Name = "Ana";
            vm.Name = "Bo";

            // The second "Ana" equals the stored value and must raise nothing, so three sets
            // produce exactly two notifications, from "Ana" and then "Bo".
            Assert.Equal(new[] { "Name", "Name" }, changed);
            Assert.Equal("Bo", vm.Name);
        }
    }
}
