/*
 * An EF Core migration whose Up runs raw SQL produced by InsertQuery and whose Down drops the
 * HaveValidVisa column from Rec_RecruitEmployee.
 */
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    public partial class UpdateRecruitEmployeeAddHaveValidVisa : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Passing false for suppressTransaction keeps this SQL inside the migration's
            // transaction.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryUpdateRecruitEmployeeAddHaveValidVisa(),false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HaveValidVisa",
                table: "Rec_RecruitEmployee");
        }
    }
}
