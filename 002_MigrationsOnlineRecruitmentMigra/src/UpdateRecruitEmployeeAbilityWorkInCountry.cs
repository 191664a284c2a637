/*
 * An EF Core migration: Up runs a SQL script built by InsertQuery, and Down reverses it by
 * dropping the AbilityWorkInCountry column from Rec_RecruitEmployee.
 */
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    public partial class UpdateRecruitEmployeeAbilityWorkInCountry : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Passing false for suppressTransaction keeps the script inside the migration's
            // transaction.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryRecruitEmployeeAbilityWorkInCountry(), false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback assumes the column exists when Down runs.
            migrationBuilder.DropColumn(
                name: "AbilityWorkInCountry",
                table: "Rec_RecruitEmployee");
        }
    }
}
