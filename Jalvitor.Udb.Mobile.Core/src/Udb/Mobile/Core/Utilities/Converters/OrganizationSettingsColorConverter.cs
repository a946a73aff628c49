/*
 * Reads an organization setting, chosen by the parameter text "true" or "false" in any case.
 * "true" returns DisplayInOnlineAppFlag. "false" returns the first color constant containing
 * PrimaryColor, ignoring case, or null when none does; a null color is searched as "na". A
 * non-setting value is replaced by a default setting, and other parameters or an empty color list
 * return the value unchanged.
 */
using System;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Converters;

public sealed class OrganizationSettingsColorConverter : BaseConverter
{
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var val = value as Calnezo.Olb.Api.Models.ViewModels.Organizations.OrganizationSetting ??
                  new Calnezo.Olb.Api.Models.ViewModels.Organizations.OrganizationSetting();

        if (string.Equals(bool.TrueString, parameter?.ToString(), StringComparison.OrdinalIgnoreCase))
        {
            return val.DisplayInOnlineAppFlag;
        }

        if (string.Equals(bool.FalseString, parameter?.ToString(), StringComparison.OrdinalIgnoreCase))
        {
            var lst = ColorConstants.Items.ToList();

            if (lst.Any())
            {
                return lst.Find(o => o.Contains(val.PrimaryColor ?? "na", StringComparison.OrdinalIgnoreCase));
            }
        }

        return value;
    }
}
