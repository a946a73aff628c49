/*
 * Runs the data repositories against an ApiTestHost that each test creates and disposes. Tests
 * resolve repository interfaces through host.Get, and some write rows straight into host.Context
 * sets before reading them back through a repository, so both paths share one context. The tests
 * cover adding and looking up users, deferred saves, the log-on date query, brand and facing-brand
 * property lookups, API log filtering by date and level, and pre-registered users with bad words.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Xunit;

namespace Jalvitor.Tests.Api
{
    public class RepositoryTests
    {
        [Fact]
        public void UserAddedThroughTheRepositoryIsFoundByNameAndId()
        {
            // A fresh host per test keeps rows from one test out of the next, and `using` disposes
            // it when the method returns.
            using var host = new ApiTestHost();
            var users = host.Get<IUserRepository>();

            // With true the add is saved at once, and the test expects the returned count of 1 for
            // the one row written.
            Assert.Equal(1, users.AddUser(new BrivodorUser { UserName = "jdoe", EmailAddress = "j@x.io" }, true));

            var found = users.GetUserByUsername("jdoe");
            Assert.Equal("j@x.io", found.EmailAddress);
            // Assert.Same checks reference identity: the lookup by id must return the very
            // instance the name lookup returned.
            Assert.Same(found, users.GetUserbyUserId(found.Id));
            // An unknown name gives null rather than an exception.
            Assert.Null(users.GetUserByUsername("nobody"));
        }

        [Fact]
        public async Task AddWithoutSavingIsStoredOnlyAfterSaveChanges()
        {
            using var host = new ApiTestHost();
            var users = host.Get<IUserRepository>();

            // With false the add is only staged, so the returned count is 0 and GetAll must see
            // neither staged user until SaveChanges runs.
            Assert.Equal(0, await users.AddUserAsync(new BrivodorUser { UserName = "later", EmailAddress = "" }, false));
            users.Add(new BrivodorUser { UserName = "other", EmailAddress = "" }, false);
            Assert.Empty(users.GetAll());

            // One SaveChanges commits both staged users, whether staged through AddUserAsync or
            // Add.
            users.SaveChanges();
            // Names are sorted before comparing, so the test does not depend on the order GetAll
            // returns them in.
            Assert.Equal(new[] { "later", "other" }, users.GetAll().Select(u => u.UserName).OrderBy(n => n).ToArray());
        }

        [Fact]
        public async Task LogOnDatesAreTheUsersSuccessfulActionsNewestFirst()
        {
            using var host = new ApiTestHost();
            var users = host.Get<IUserRepository>();
            var jdoe = new BrivodorUser { UserName = "jdoe", EmailAddress = "" };
            users.AddUser(jdoe, true);
            // Category and event ids are set by hand so the UserAction rows below can point at
            // EventId 1.
            host.Context.Set<UserActionEventCategory>().Add(new UserActionEventCategory { Id = 1, Name = "Session" });
            host.Context.Set<UserActionEvent>().Add(new UserActionEvent { Id = 1, CategoryId = 1, Name = "LogOn" });
            // Worked case: three actions at 08:00 UTC on January 2, 3 and 4, and only the last one
            // fails.
            var first = new DateTimeOffset(2024, 1, 2, 8, 0, 0, TimeSpan.Zero);
            foreach (var (stamp, success) in new[] { (first, true), (first.AddDays(1), true), (first.AddDays(2), false) })
            {
                host.Context.Set<UserAction>().Add(new UserAction
                {
                    EventId = 1, UserId = jdoe.Id, Success = success, Timestamp = stamp,
                    IpAddress = "127.0.0.1", Browser = "test", OS = "test"
                });
            }
            // These rows are saved through the context directly, so the repository query reads
            // data it did not write itself.
            host.Context.SaveChanges();

            var dates = (await users.GetLogOnDatesByUserName("jdoe")).ToArray();

            // Expected result: only the two successful stamps, newest first (January 3, then
            // January 2), as UTC DateTime values; the failed January 4 action is left out.
            Assert.Equal(new[] { first.AddDays(1).UtcDateTime, first.UtcDateTime }, dates);
            // An unknown user name gives an empty sequence, not null.
            Assert.Empty(await users.GetLogOnDatesByUserName("someone"));
        }

        [Fact]
        public void BrandPropertiesAreReadPerBrand()
        {
            using var host = new ApiTestHost();
            // Both rows are named Theme and differ only by BrandId, so a lookup has to filter on
            // both brand and name.
            host.Context.Set<BrandProperty>().AddRange(
                new BrandProperty { BrandId = 1, Name = "Theme", Value = "blue" },
                new BrandProperty { BrandId = 2, Name = "Theme", Value = "red" });
            host.Context.Set<FacingBrandProperty>().AddRange(
                new FacingBrandProperty { Brand = FacingBrand.Jalvitor, Name = "Phone", Value = "555" },
                new FacingBrandProperty { Brand = FacingBrand.Ufb, Name = "Phone", Value = "777" });
            host.Context.SaveChanges();

            var brands = host.Get<IBrandPropertyRepository>();
            Assert.Equal("red", brands.GetPropertyValue(2, "Theme"));
            // Brand 3 has no rows, so the value is null.
            Assert.Null(brands.GetPropertyValue(3, "Theme"));
            Assert.Single(brands.GetBrandProperties(1));

            var facing = host.Get<IFacingBrandPropertyRepository>();
            Assert.Equal("777", facing.GetFacingBrandPropertyValue(FacingBrand.Ufb, "Phone"));
            // Nationwide has no Phone row, so the value is null.
            Assert.Null(facing.GetFacingBrandPropertyValue(FacingBrand.Nationwide, "Phone"));
            // GetFacingBrandProperties filters by name only, so the Phone rows of both brands come
            // back.
            Assert.Equal(2, facing.GetFacingBrandProperties("Phone").Count());
        }

        [Fact]
        public void LogsAreFilteredByDatesAndLevelAndReadBackAsUtc()
        {
            using var host = new ApiTestHost();
            var logs = host.Get<IGraphQLoggingRepository>();
            var day = new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc);
            logs.Add(new BrivodorApiLog { Timestamp = day.AddHours(1), Level = "Error", Message = "a" });
            logs.Add(new BrivodorApiLog { Timestamp = day.AddHours(2), Level = "Info", Message = "b" });
            // This entry is two days after `day`, outside the one-day window queried below.
            logs.Add(new BrivodorApiLog { Timestamp = day.AddDays(2), Level = "Error", Message = "c" });
            // Clearing the change tracker makes the reads below come from the store instead of the
            // tracked instances, which is what gives the Kind check meaning.
            host.Context.ChangeTracker.Clear();

            // The window runs from day to day+1, and "a" is the only entry both inside it and at
            // Error level.
            var hits = logs.GetLogsByDatesAndLevel(day, day.AddDays(1), "Error").ToList();

            Assert.Equal("a", Assert.Single(hits).Message);
            // Timestamps read back from the store carry Utc kind.
            Assert.Equal(DateTimeKind.Utc, hits[0].Timestamp.Kind);
            // Without the level filter, both entries inside the window ("a" and "b") match.
            Assert.Equal(2, logs.GetLogsByDates(day, day.AddDays(1)).Count());
            // GetLogByLevel returns one log, and "b" is the only Info entry.
            Assert.Equal("b", logs.GetLogByLevel("Info").Message);
        }

        [Fact]
        public async Task PreRegisteredUserAndBadWordsAreStoredAndRead()
        {
            using var host = new ApiTestHost();
            // The bad word is seeded directly so GetBadWords has exactly one row to return.
            host.Context.Set<BadWord>().Add(new BadWord { Id = 1, Code = 7, Spelling = "darn" });
            host.Context.SaveChanges();
            var registrations = host.Get<IRegistrationRepository>();

            // The test expects a count of 1 for the one pre-registered user written.
            Assert.Equal(1, await registrations.AddPreRegisteredUser(new PreRegisteredUser { FirstName = "Ann", LastName = "Lee", SSN = "123456789" }));

            Assert.Equal("darn", Assert.Single(await registrations.GetBadWords()).Spelling);
            Assert.Equal("Ann", Assert.Single(registrations.GetAll()).FirstName);
        }
    }
}
