/*
 * Defines the Entity Framework Core context that maps the portal's domain entities, from users and
 * mortgage rates to logs, user actions, restrictions and brand catalogs. Each DbSet property has
 * an empty setter, so any set instance assigned to it is discarded. The four properties with
 * getters call Set<T>() on every read. OnModelCreating adds one mapping rule, which marks
 * BrivodorApiLog timestamps read from the store as UTC.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Data
{
    public sealed class BRIVODORDataContext : DbContext
    {
        /// <summary>
        /// Provider and connection settings come only from the options passed in, since the class
        /// has no OnConfiguring override.
        /// </summary>
        public BRIVODORDataContext(DbContextOptions<BRIVODORDataContext> options) : base(options)
        {
        }

        /// <summary>
        /// Most sets expose only a setter, so entities are reached through Set&lt;T&gt;() or the
        /// repositories; the catalogs the Seeder merges (app settings, bad words, brand properties,
        /// identity questions) can also be read here.
        /// </summary>
        public DbSet<BrivodorUser> BRIVODORUsers { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DbSet<BrivodorAttribute> BRIVODORAttributes { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DbSet<MortgageProductRate> MortgageProductRate { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<MortgageRateQuoteParameter> MortgageRateQuoteParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<PreRegisteredUser> PreRegisteredUsers { [MethodImpl(MethodImplOptions.NoInlining)] set { } }        

        public DbSet<BrivodorApiLog> BrivodorApiLogs { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<SitecoreLog> SitecoreLogs { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DbSet<UserAction> UserActions { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<UserActionEvent> UserActionEvents { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<UserActionEventCategory> UserActionEventCategories { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<UserActionField> UserActionFields { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        /// <summary>
        /// Each read calls Set&lt;T&gt;() again rather than returning a stored field; the setter
        /// still ignores whatever is assigned.
        /// </summary>
        public DbSet<AppSetting> AppSettings { get => Set<AppSetting>(); [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<BadWord> BadWords { get => Set<BadWord>(); [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<IdentityQuestion> IdentityQuestions { get => Set<IdentityQuestion>(); [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<BrandProperty> BrandProperties { get => Set<BrandProperty>(); [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<FacingBrandProperty> FacingBrandProperties { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public DbSet<UserBrandProperty> UserBrandProperties { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DbSet<Restriction> Restrictions { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DbSet<Question> Questions { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The converter below is the only explicit mapping here, and base.OnModelCreating is not
        /// called; everything else is left to EF Core's conventions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected sealed override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Only BrivodorApiLog gets a value converter, so other entities' DateTime values keep
            // whatever Kind the provider returns.
            modelBuilder.Entity<BrivodorApiLog>(entity =>
            {
                // Writing passes the value through unchanged. Reading keeps the ticks and only
                // changes the Kind, so a stored 10:00 comes back as 10:00 UTC, with no offset
                // applied. A value saved with Local Kind is therefore stored as its local clock
                // time.
                entity.Property(e => e.Timestamp)
                        .HasConversion(v => v, v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
            });
        }
    }
}
