/*
 * Adds PreLoadEnd, a NOT NULL DateTime that existing rows fill with DateTime.MinValue, and
 * PreLoadStatus, a nullable string with no maxLength, to PBanking_Owner.BRIVODORUser. Down drops
 * both columns again.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Migrations
{
    /// <summary>
    /// This ID sorts after the one on AddingBRIVODORUserFields, so EF Core applies this migration
    /// after that one.
    /// </summary>
    [Migration("20210201234814_AddingPreloadUserField")]
    public sealed class AddingPreloadUserField : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<DateTime>(
                name: "PreLoadEnd",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Without a maxLength the SQL Server provider creates nvarchar(max), and existing rows
            // hold NULL here.
            migrationBuilder.AddColumn<string>(
                name: "PreLoadStatus",
                schema: "PBanking_Owner",
                table: "BRIVODORUser",
                nullable: true);
        }

        /// <summary>
        /// This reverts only the two preload columns and must run before AddingBRIVODORUserFields' Down
        /// when rolling back past both.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The dropped values are lost. Reapplying Up sets PreLoadEnd back to DateTime.MinValue
            // and PreLoadStatus to NULL.
            migrationBuilder.DropColumn(
                name: "PreLoadEnd",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");

            migrationBuilder.DropColumn(
                name: "PreLoadStatus",
                schema: "PBanking_Owner",
                table: "BRIVODORUser");
        }
    }
}
