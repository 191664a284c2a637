/*
 * An Entity Framework Core migration for the online recruitment context: upgrading runs a SQL
 * script built by InsertQuery, and downgrading turns CompanyDomainCode on
 * Rec_RecruitEmployeeExperiance from a nullable int into a required int defaulting to 0.
 */
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260419154230_updateRecruitEmployeeExperianceCompanyDomainCode")]
    public partial class updateRecruitEmployeeExperianceCompanyDomainCode : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Passing false for suppressTransaction keeps the raw script inside the migration's
            // transaction.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryRecruitEmployeeExperianceCompanyDomainCodeNull(), false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The old type is nullable int, so defaultValue 0 supplies the value for rows that
            // need one.
            migrationBuilder.AlterColumn<int>(
                name: "CompanyDomainCode",
                table: "Rec_RecruitEmployeeExperiance",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);
        }
    }
}
