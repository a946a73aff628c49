/*
 * Adds twenty-one columns to the PBanking_Owner.BRIVODORUser table when EF Core applies this
 * migration, and drops the same twenty-one when it is reverted. Up calls
 * MigrationBuilder.AddColumn once per column. Nullable columns only set a length or leave it open,
 * while every NOT NULL column also carries a defaultValue. Down calls DropColumn for the same
 * names in the same order, so any column added to Up needs a matching DropColumn there, or a
 * rollback leaves it behind.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Migrations
{
    /// <summary>
    /// EF Core sorts migrations by this ID string and records it in its migrations history table,
    /// so renaming it after it has been applied makes EF treat the migration as new and try to add
    /// the columns again.
    /// </summary>
    [Migration("20210106231102_AddingBRIVODORUserFields")]
    public sealed class AddingBRIVODORUserFields : Migration
    {
        /// <summary>
        /// Existing BRIVODORUser rows get the default of each NOT NULL column below. A non-nullable
        /// column with no default would make SQL Server reject the ALTER on a table that already
        /// has rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // With the SQL Server provider a string column with maxLength 100 becomes
            // nvarchar(100). Values longer than that are rejected by the database rather than
            // truncated by this migration.
            migrationBuilder.AddColumn<string>(
                name: "ContactId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 100,
                nullable: true);

            // new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified) equals
            // DateTime.MinValue, so every row that exists when Up runs gets that value for
            // CreateDate. EF Core's SQL Server provider maps DateTime to datetime2 by default,
            // which can store year 1.
            migrationBuilder.AddColumn<DateTime>(
                name: "CreateDate",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // No maxLength is given, so the SQL Server provider creates nvarchar(max). A column of
            // that type cannot be a key column of an index.
            migrationBuilder.AddColumn<string>(
                name: "CurrentOperation",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "CustomerRecordId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 50,
                nullable: true);

            // Rows existing before this migration get the same DateTime.MinValue as CreateDate, so
            // both date columns start equal for them.
            migrationBuilder.AddColumn<DateTime>(
                name: "EasyLoginDate",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Existing rows receive the empty string, which meets NOT NULL but carries no title.
            // Code that reads this column sees "" for those rows until a real value is written.
            migrationBuilder.AddColumn<string>(
                name: "EasyLoginTitle",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 100,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "EmailAddress",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 320,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Environment",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 128,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ExternalId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 64,
                nullable: true);

            // INDEX is a reserved word in T-SQL. EF Core brackets identifiers in the SQL it
            // generates, but hand-written queries against this column must quote it, for example
            // [Index].
            migrationBuilder.AddColumn<string>(
                name: "Index",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 24,
                nullable: true);

            // This is a string column with no maxLength, so it is nvarchar(max). Like IsUser
            // below, rows present at migration time hold "" here.
            migrationBuilder.AddColumn<string>(
                name: "IsPersistent",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "IsUser",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "MemberNumber",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "MemberUserName",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 320,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "RelationshipId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 100,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ResidenceCountry",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 2,
                nullable: false,
                defaultValue: "");

            // This is a one-character column whose default for existing rows is "N". It is the
            // only NOT NULL string here whose default is not the empty string.
            migrationBuilder.AddColumn<string>(
                name: "SmsSent",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 1,
                nullable: false,
                defaultValue: "N");

            // An int column, so existing rows get Status 0. Any code mapping Status values treats
            // those rows as status 0.
            migrationBuilder.AddColumn<int>(
                name: "Status",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "UserAddress",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 50,
                nullable: true);

            // UserName shares length 320 and the empty-string default with EmailAddress and
            // MemberUserName, so all three start as "" on rows already in the table.
            migrationBuilder.AddColumn<string>(
                name: "UserName",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                maxLength: 320,
                nullable: false,
                defaultValue: "");

            // The store type is given as a literal rather than through maxLength. It is passed to
            // SQL Server as written, and this column, unlike the others, is tied to that
            // provider's type name.
            migrationBuilder.AddColumn<string>(
                name: "UserUniqueId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                type: "nvarchar(450)",
                nullable: true);
        }
        
        /// <summary>
        /// Dropping a column discards its data. Running Up again afterwards refills the NOT NULL
        /// columns only with their defaults and leaves the nullable ones NULL, so values written
        /// before the rollback are not recovered.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call must name the same schema and table as the matching AddColumn in Up. A
            // mismatch makes the DROP fail, or act on a different table.
            migrationBuilder.DropColumn(
                name: "ContactId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "CreateDate",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "CurrentOperation",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "CustomerRecordId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "EasyLoginDate",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "EasyLoginTitle",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "EmailAddress",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "Environment",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "ExternalId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "Index",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "IsPersistent",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "IsUser",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "MemberNumber",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "MemberUserName",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "RelationshipId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "ResidenceCountry",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "SmsSent",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "Status",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "UserAddress",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "UserName",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "UserUniqueId",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");
        }
    }
}
