/*
 * Fills a greeting tile from the hour passed in and the first name held in preferences, writing
 * the greeting to Info.Description1 and the formatted name to Info.Description2.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using System.Globalization;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class GreetingTileViewModel : BaseTileViewModel<object>
    {
        private ProductTileResourceModel _productTileResourceModel;
        private readonly IResourceManager _resourceManager;
        private readonly IPreferencesService _preferencesService;
        private TextInfo TextInfo;

        public ProductTileResourceModel ProductTileResourceModel
        {
            get => _productTileResourceModel;
            set => SetProperty(ref _productTileResourceModel, value);
        }

        public GreetingTileViewModel(IResourceManager resourceManager, IPreferencesService preferencesService)
        {
            _resourceManager = resourceManager;
            _preferencesService = preferencesService;
            Init();
        }

        public void SetWishText(int currentHour)
        {
            // Hours 4–11 give morning, 12–17 afternoon and 18–23 evening; anything else, including
            // 0–3 and any value outside 0–23, falls through to night.
            if (currentHour >= 4 && currentHour <= 11)
            {
                Info.Description1 = "Good morning ";
            }
            else if (currentHour >= 12 && currentHour <= 17)
            {
                Info.Description1 = "Good afternoon "; ;
            }
            else if (currentHour >= 18 && currentHour <= 23)
            {
                Info.Description1 = "Good evening "; ;
            }
            else
            {
                Info.Description1 = "Good night "; ;
            }

            TextInfo = new CultureInfo("en-US", false).TextInfo;
            var name = _preferencesService.FirstName;
            // The name is lower-cased before title-casing so that all-caps input is changed too,
            // because ToTitleCase leaves all-caps words as they are. For example, ALEX_RIVER ends
            // up as "Alex River ." through the underscore branch below, and the trailing " ." is
            // kept.
            Info.Description2 = TextInfo.ToTitleCase($"{name.ToLower()} .");
            if (name.Contains("_"))
            {
                var nameMod = name.Replace("_", " ");
                Info.Description2 = TextInfo.ToTitleCase($"{nameMod.ToLower()} .");
            }
            // The comparison is made on the raw stored value and is case-sensitive, so only that
            // exact upper-case text blanks the name line.
            if (name == "FIRSTNAME")
            {
                Info.Description2 = "";
            }
        }
    }
}
