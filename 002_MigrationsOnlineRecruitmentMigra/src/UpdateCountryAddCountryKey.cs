/*
 * Migrates the OnlineRecruitmentContext database: upgrading runs two raw SQL scripts built by
 * InsertQuery, and rolling back removes the ForeignerUser country link and the Country CountryKey
 * column.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using DAL.OnlineRecruitment.ApplicationContext;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260503080559_UpdateCountryAddCountryKey")]
    public partial class UpdateCountryAddCountryKey : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both scripts run in this order inside the migration's transaction, because
            // suppressTransaction is false.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryUpdateCountryAddCountryKey(), suppressTransaction: false);
            migrationBuilder.Sql(InsertQuery.GetInsertQueryUpdateForeignerUserCountry(), suppressTransaction: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped first because it depends on CountryCode, and dropping
            // that column while the key exists would fail.
            migrationBuilder.DropForeignKey(
                name: "FK_ForeignerUser_Country_CountryCode",
                table: "ForeignerUser");

            migrationBuilder.DropIndex(
                name: "IX_ForeignerUser_CountryCode",
                table: "ForeignerUser");

            // The index on CountryCode is already gone at this point, so the column can be
            // removed.
            migrationBuilder.DropColumn(
                name: "CountryCode",
                table: "ForeignerUser");

            migrationBuilder.DropColumn(
                name: "CountryKey",
                table: "Country");
        }
    }
}
