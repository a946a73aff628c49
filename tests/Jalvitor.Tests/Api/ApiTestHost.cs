/*
 * Builds, for tests, the portal API's services and repositories in one ServiceCollection, all over
 * an EF Core data context on an in-memory SQLite database. The constructor opens the connection,
 * registers the services, builds the provider, opens a single scope and creates the schema, in
 * that order. Tests then resolve everything through that one scope, so scoped services such as the
 * data context are shared within one host. Dispose tears down the scope, then the provider, then
 * the connection, which drops the database.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Jalvitor.Financial.Portal.Api.Infrastructure.Installers;
using Jalvitor.Financial.Portal.Api.Infrastructure.Repositories;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Jalvitor.Tests.Api
{
    /// <summary>
    /// The portal API's services in a ServiceCollection, filled the way the installers fill it, over
    /// the data context on an in-memory SQLite database that stays open while the host lives.
    /// </summary>
    public sealed class ApiTestHost : IDisposable
    {
        /// <summary>
        /// Held for the host's whole life because an in-memory SQLite database exists only while a
        /// connection to it stays open.
        /// </summary>
        private readonly SqliteConnection _connection;
        private readonly ServiceProvider _provider;

        public ApiTestHost()
        {
            _connection = new SqliteConnection("DataSource=:memory:");
            // Opened before the context is registered so every context instance reuses this open
            // connection and sees the same database instead of getting an empty new one.
            _connection.Open();

            var services = new ServiceCollection();
            services.AddLogging();
            services.AddHttpContextAccessor();
            services.AddDbContext<BRIVODORDataContext>(options => options.UseSqlite(_connection));
            services.AddScoped(typeof(IAsyncRepository<>), typeof(BaseAsyncRepository<>));
            services.AddScoped<IUserRepository, UserRepository>();
            services.AddScoped<IRegistrationRepository, RegistrationRepository>();
            services.AddScoped<IGraphQLoggingRepository, GraphQLoggingRepository>();
            services.AddScoped<IBrandPropertyRepository, BrandPropertyRespository>();
            services.AddScoped<IFacingBrandPropertyRepository, FacingBrandRepository>();
            services.AddScoped<IUserBrandPropertyRepository, UserBrandPropertyRepository>();
            services.AddScoped<IUserRestrictionRepository, UserRestrictionRepository>();
            services.AddScoped<ILoggingService, LoggingService>();
            services.AddSingleton<AutoMapper.IMapper>(_ => null);
            services.AddScoped<IAuthorizationHandler, RestrictionAuthorizationHandler>();
            services.AddScoped<IAuthorizationHandler, ReadOnlyTokenAuthorizationHandler>();
            services.AddAuthorization(options => options.AddAntiforgeryPolicy());
            _provider = services.BuildServiceProvider();

            // A single scope is kept so repeated Get calls for a scoped service, such as Context,
            // return the same instance and see each other's tracked changes.
            Scope = _provider.CreateScope();
            // Builds the tables from the context's model; it must run after the scope exists
            // because Context resolves through it.
            Context.Database.EnsureCreated();
        }

        public IServiceScope Scope { get; }

        public BRIVODORDataContext Context => Get<BRIVODORDataContext>();

        /// <summary>
        /// Throws if T is not registered, so a missing registration fails the test at once rather
        /// than yielding null.
        /// </summary>
        public T Get<T>() => Scope.ServiceProvider.GetRequiredService<T>();

        /// <summary>
        /// The order matters: the scope disposes the context before the provider goes, and the
        /// connection closes last, which discards the database.
        /// </summary>
        public void Dispose()
        {
            Scope.Dispose();
            _provider.Dispose();
            _connection.Dispose();
        }
    }
}
