/*
 * Tests Seeder.Seed against a temporary folder of JSON catalogs that the constructor writes and
 * Dispose deletes. xUnit builds a new instance for each test, so every test gets its own folder.
 * Each test seeds a fresh ApiTestHost context, sometimes more than once, to check that reseeding
 * merges instead of duplicating, updates settings by name, removes stale ones, and fails when a
 * catalog file is missing. The second argument to Seed names the AppSetting property that each
 * entry's Value is written to.
 */
using System;
using System.IO;
using System.Linq;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Xunit;

namespace Jalvitor.Tests.Api
{
    public sealed class SeederTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format makes the folder name unique, so concurrent tests never share
        /// files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "seed-" + Guid.NewGuid().ToString("N"));

        public SeederTests()
        {
            Directory.CreateDirectory(_folder);
            Write("BrandProperties.json", "[{\"OldId\":1,\"BrandId\":1,\"Name\":\"Theme\",\"Value\":\"blue\"},{\"OldId\":2,\"BrandId\":2,\"Name\":\"Theme\",\"Value\":\"red\"}]");
            Write("BadWords.json", "[{\"Id\":5,\"Code\":1,\"Spelling\":\"darn\"}]");
            Write("Questions.json", "[{\"Id\":3,\"Question\":\"First pet?\"}]");
            Write("UserActionEventCategories.json", "[{\"Id\":1,\"Name\":\"Profile\"}]");
            Write("UserActionEvents.json", "[{\"Id\":10,\"CategoryId\":1,\"Name\":\"Update\"}]");
            // The settings file carries only Name and Value; the argument passed to Seed picks
            // which AppSetting column receives Value.
            Write("appSettings.json", "[{\"Name\":\"ApiUrl\",\"Value\":\"http://127.0.0.1:5000\"},{\"Name\":\"Theme\",\"Value\":\"dark\"}]");
        }

        private void Write(string name, string json) => File.WriteAllText(Path.Combine(_folder, name), json);

        /// <summary>
        /// The recursive delete removes the folder together with every file written into it.
        /// </summary>
        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void SeedMergesTheCatalogsAndASecondRunAddsNoDuplicates()
        {
            using var host = new ApiTestHost();

            // Two runs in a row over the same files; the assertions below check that the second
            // run adds no rows.
            new Seeder(host.Context).Seed(_folder, nameof(AppSetting.ProductionValue));
            new Seeder(host.Context).Seed(_folder, nameof(AppSetting.ProductionValue));

            // BrandProperty rows keep the OldId from the file, 1 and 2, once each.
            Assert.Equal(new[] { 1, 2 }, host.Context.Set<BrandProperty>().Select(p => p.OldId).OrderBy(x => x).ToArray());
            Assert.Equal("darn", host.Context.Set<BadWord>().Single().Spelling);
            Assert.Equal("First pet?", host.Context.Set<IdentityQuestion>().Single().Question);
            var settings = host.Context.Set<AppSetting>().OrderBy(s => s.Name).ToArray();
            Assert.Equal(new[] { "ApiUrl", "Theme" }, settings.Select(s => s.Name).ToArray());
            Assert.Equal(new[] { "http://127.0.0.1:5000", "dark" }, settings.Select(s => s.ProductionValue).ToArray());
            // Only ProductionValue was named, so UatValue stays null.
            Assert.All(settings, s => Assert.Null(s.UatValue));
        }

        [Fact]
        public void ReseedUpdatesSettingsByNameAndRemovesUnseededOnesWithoutAValue()
        {
            using var host = new ApiTestHost();
            // "Old" appears in no file and has only Value set, not ProductionValue, so the reseed
            // below is expected to remove it.
            host.Context.Set<AppSetting>().Add(new AppSetting { Name = "Old", Value = "x" });
            host.Context.SaveChanges();
            new Seeder(host.Context).Seed(_folder, nameof(AppSetting.ProductionValue));

            // The new file spells the name "apiurl " (lowercase, trailing space). The test expects
            // this to update the existing ApiUrl row, which takes on the new spelling, instead of
            // adding a second row.
            Write("appSettings.json", "[{\"Name\":\"apiurl \",\"Value\":\"http://127.0.0.1:6000\"}]");
            new Seeder(host.Context).Seed(_folder, nameof(AppSetting.ProductionValue));

            var settings = host.Context.Set<AppSetting>().OrderBy(s => s.Name).ToArray();
            Assert.Equal(new[] { "Theme", "apiurl " }, settings.Select(s => s.Name).ToArray());
            Assert.Equal("http://127.0.0.1:6000", settings[1].ProductionValue);
            // Theme is missing from the new file but keeps its earlier value, so the row survives
            // the reseed.
            Assert.Equal("dark", settings[0].ProductionValue);

            File.Delete(Path.Combine(_folder, "BadWords.json"));
            // With BadWords.json gone, Seed throws FileNotFoundException instead of skipping that
            // catalog.
            Assert.Throws<FileNotFoundException>(() => new Seeder(host.Context).Seed(_folder, nameof(AppSetting.ProductionValue)));
        }
    }
}
