    using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
    using Jalvitor.Financial.Portal.Api.Core.Domain;
    using Jalvitor.Financial.Portal.Api.Core.Interfaces;
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Collections.Generic;
    using UserActionCategory = Jalvitor.Financial.Portal.Api.Core.Domain.UserActionEventCategory;

    namespace Jalvitor.Financial.Portal.Api.Infrastructure.Data
    {
        public sealed partial class Seeder : ISeeder
        {
            /// <summary>
            /// File names are looked up in the seed folder; each file must hold a JSON array of the
            /// matching entity.
            /// </summary>
            private const string FileBrandProperties = "BrandProperties.json";
            private const string FileUsers = "Users.json";
            private const string FileBadWords = "BadWords.json";
            private const string FileQuestions = "Questions.json";
            private const string AppSettings = "appSettings.json";
            private const string FileUserActionEvents = "UserActionEvents.json";
            private const string FileUserActionEventCategories = "UserActionEventCategories.json";

            private string _seedPath;
            private string _environment;

            /// <summary>
            /// The context is kept as Context for the data access below.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Seeder(BRIVODORDataContext context)
            {
                Context = context;
                // Set locale
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                // Sets the culture only on the thread that builds the Seeder.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Seed(string path, string environment)
            {
                // When path is null the default folder from GetPath is used.
                _seedPath = path ?? GetPath();
                // Must name an AppSetting property, for example "ProductionValue", because it is
                // used for reflection lookups.
                _environment = environment;

                // Categories are seeded before events, so events that refer to a category can find
                // it.
                SeedBrandProperties();
                SeedBadWords();
                SeedQuestions();
                // The result of MergeCatalog for UserActionCategory and UserActionEvent falls
                // through the switch, so only SaveChanges runs for them.
                SeedUserActionEventCategories();
                SeedUserActionEvents();
                SeedAppSettings();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SeedUsers()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SeedBrandProperties()
            {
                string file = Path.Combine(_seedPath, FileBrandProperties);

                // A missing file throws, and a "null" JSON gives null, which then fails in
                // MergeCatalog.
                var brandProperties = JsonSerializer.Deserialize<List<BrandProperty>>(File.ReadAllText(file));
                // Adds only brands whose OldId is not in the database, so running the seed again
                // does not add duplicates.
                MergeCatalog<BrandProperty>(brandProperties);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SeedBadWords()
            {
                string file = Path.Combine(_seedPath, FileBadWords);
                var badWords = JsonSerializer.Deserialize<List<BadWord>>(File.ReadAllText(file));
                // Matches on Id, so entries already present are not updated.
                MergeCatalog<BadWord>(badWords);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SeedQuestions()
            {
                string file = Path.Combine(_seedPath, FileQuestions);

                // Matches on Id, so entries already present are not updated.
                var questions = JsonSerializer.Deserialize<List<IdentityQuestion>>(File.ReadAllText(file));
                MergeCatalog(questions);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SeedUserActionEventCategories()
            {
                string file = Path.Combine(_seedPath, FileUserActionEventCategories);

                var categories = JsonSerializer.Deserialize<List<UserActionCategory>>(File.ReadAllText(file));
                MergeCatalog(categories);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void SeedUserActionEvents()
            {
                string file = Path.Combine(_seedPath, FileUserActionEvents);
                var userActionList = JsonSerializer.Deserialize<List<UserActionEvent>>(File.ReadAllText(file));
                MergeCatalog<UserActionEvent>(userActionList);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SeedAppSettings()
            {
                string file = Path.Combine(_seedPath, AppSettings);
                var appSettings = JsonSerializer.Deserialize<List<AppSetting>>(File.ReadAllText(file));
                foreach (var setting in appSettings)
                {
                    // When _environment is not a property name, the value is left unset.
                    PropertyInfo property = typeof(AppSetting).GetProperty(_environment);
                    if (property != null)
                    {
                        // Copies each setting's Value into the property for the current
                        // environment.
                        property.SetValue(setting, setting.Value, null);
                    }
                }

                MergeCatalog<AppSetting>(appSettings);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MergeCatalog<T>(IEnumerable<T> items) where T : class
            {
                // Chooses the merge rule by type name; a type not named here is only saved.
                switch (typeof(T).Name)
                {
                    case "BrandProperty":
                        var nonExistingBrandProps = items.Where(b =>
                        {
                            var map = (BrandProperty)Convert.ChangeType(b, typeof(BrandProperty));
                            // Each check asks the database once for every item. Items with the
                            // same OldId inside one file are both added.
                            return !Context.BrandProperties.Any(p => p.OldId == map.OldId);
                        });
                        // The Where query runs lazily while AddRange enumerates it.
                        Context.BrandProperties.AddRange(nonExistingBrandProps.Cast<BrandProperty>());
                        break;
                    case "BadWord":
                        var nonExistingBadWords = items.Where(b =>
                        {
                            var badWords = (BadWord)Convert.ChangeType(b, typeof(BadWord));
                            return !Context.BadWords.Any(p => p.Id == badWords.Id);
                        });
                        Context.BadWords.AddRange(nonExistingBadWords.Cast<BadWord>());
                        break;
                    case "IdentityQuestion":
                        var nonExistingQuestions = items.Where(b =>
                        {
                            var questions = (IdentityQuestion)Convert.ChangeType(b, typeof(IdentityQuestion));
                            return !Context.IdentityQuestions.Any(p => p.Id == questions.Id);
                        });
                        Context.IdentityQuestions.AddRange(nonExistingQuestions.Cast<IdentityQuestion>());
                        break;
                    case "AppSetting":
                        {
                            foreach (var setting in items.Cast<AppSetting>())
                            {
                                PropertyInfo propertyName = typeof(AppSetting).GetProperty("Name");
                                // An AppSettingsNameAttribute on Name moves the match key to the
                                // property named in the attribute's first constructor argument.
                                object[] attributesName = (propertyName.GetCustomAttributesData().Where(c => c.AttributeType == typeof(AppSettingsNameAttribute))).ToArray();
                                
                                PropertyInfo property = !attributesName.Any() ? propertyName : typeof(AppSetting).GetProperty(((CustomAttributeData)attributesName[0]).ConstructorArguments[0].Value.ToString());
                                var settingValue = property.GetValue(setting);


                                var environment = _environment;
                                AppSetting dbSetting = null;

                                var storedSettings = Context?.AppSettings;

                                // The loop uses the first database row that matches and then
                                // stops.
                                foreach (var storedSetting in storedSettings)
                                {
                                    // Throws when _environment is not a property of AppSetting.
                                    var environmentValue = storedSetting.GetType().GetProperty(environment).GetValue(storedSetting);
                                    var storedSettingValue = property.GetValue(storedSetting);

                                    if (environmentValue == null)
                                        environmentValue = "";

                                    if (settingValue == null)
                                        settingValue = "";

                                    if (storedSettingValue == null)
                                        storedSettingValue = "";

                                    // A row with the same key, compared case-insensitively and
                                    // ignoring spaces, is used when it has no value for this
                                    // environment. Null seed values become "" before copying.
                                    if (((string)storedSettingValue).ToLower().Trim().Equals(((string)settingValue).ToLower().Trim()) &&
                                        string.IsNullOrEmpty(((string)environmentValue).ToLower().Trim()))
                                    {
                                        dbSetting = storedSetting;

                                        if (setting.DevelopmentValue == null)
                                            setting.DevelopmentValue = "";

                                        if (setting.AlphaValue == null)
                                            setting.AlphaValue = "";

                                        if (setting.ProductionValue == null)
                                            setting.ProductionValue = "";

                                        if (setting.StagingValue == null)
                                            setting.StagingValue = "";

                                        if (setting.UatValue == null)
                                            setting.UatValue = "";

                                        dbSetting.DevelopmentValue = setting.DevelopmentValue;
                                        dbSetting.AlphaValue = setting.AlphaValue;
                                        dbSetting.ProductionValue = setting.ProductionValue;
                                        dbSetting.StagingValue = setting.StagingValue;
                                        dbSetting.UatValue = setting.UatValue;
                                        break;
                                    }
                                    else if (((string)storedSettingValue).ToLower().Trim().Equals(((string)settingValue).ToLower().Trim()))
                                    {
                                        storedSetting.DevelopmentValue = setting.DevelopmentValue;
                                        storedSetting.AlphaValue = setting.AlphaValue;
                                        storedSetting.ProductionValue = setting.ProductionValue;
                                        storedSetting.StagingValue = setting.StagingValue;
                                        storedSetting.UatValue = setting.UatValue;

                                        dbSetting = storedSetting;
                                        break;
                                    }
                                }

                                // No match means a new row.
                                if (dbSetting == null)
                                {
                                    Context?.Add(setting as AppSetting);
                                }
                                else
                                {
                                    var hasChanges = false;

                                    // Copies every readable and writable property that differs except
                                    // the key, and marks the row changed only when something
                                    // changed.
                                    foreach (var prop in typeof(AppSetting).GetProperties())
                                    {
                                        if (!prop.CanRead) continue;
                                        if (!prop.CanWrite) continue;
                                        if (prop.Name == nameof(AppSetting.AppSettingId)) continue;
                                        var oldValue = prop.GetValue(dbSetting);
                                        var newValue = prop.GetValue((AppSetting)setting);
                                        if (Equals(oldValue, newValue)) continue;
                                        prop.SetValue(dbSetting, Convert.ChangeType(newValue, prop.PropertyType));
                                        hasChanges = true;
                                    }

                                    if (hasChanges)
                                    {
                                        Context.Update(dbSetting);
                                    }
                                }
                            }

                            // Rows whose key is missing from the seed list are removed when their
                            // value for this environment is empty.
                            foreach (var storedSetting in Context.AppSettings)
                            {
                                PropertyInfo propertyName = typeof(AppSetting).GetProperty("Name");
                                object[] attributesName = (propertyName.GetCustomAttributesData().Where(c => c.AttributeType == typeof(AppSettingsNameAttribute))).ToArray();

                                PropertyInfo property = !attributesName.Any() ? propertyName : typeof(AppSetting).GetProperty(((CustomAttributeData)attributesName[0]).ConstructorArguments[0].Value.ToString());
                                var settingValue = (string)property.GetValue(storedSetting);

                                // Throws on a seed item whose key is null, because ToLower is
                                // called on it.
                                if (items.All(s => ((string)property.GetValue(s)).ToLower().Trim() != settingValue.ToLower().Trim()))
                                {
                                    PropertyInfo propertyEnvironment = typeof(AppSetting).GetProperty(_environment);
                                    if (String.IsNullOrEmpty((string)propertyEnvironment.GetValue(storedSetting)))
                                    {
                                        // Removing while iterating Context.AppSettings can throw,
                                        // because the query is still being read.
                                        Context.AppSettings.Remove(storedSetting);
                                    }

                                    // In production, rows with an empty ProductionValue are
                                    // removed too; Remove can be called twice for the same row.
                                    if (_environment.ToLower().Equals("production"))
                                    {
                                        PropertyInfo propertyProduction = typeof(AppSetting).GetProperty("ProductionValue");
                                        if (String.IsNullOrEmpty((string)propertyProduction.GetValue(storedSetting)))
                                        {
                                            Context.AppSettings.Remove(storedSetting);
                                        }
                                    }
                                }
                            }

                            break;
                        }
                }

                // One SaveChanges call writes all changes for this catalog together.
                Context.SaveChanges();
            }
        }
    }
