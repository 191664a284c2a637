using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.OnlineRecruitment.ApplicationContext;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20251123153610_RecRecruitEmployeeExperiance")]
    public partial class RecRecruitEmployeeExperiance : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(InsertQuery.GetInsertQueryRecruitEmployeeExperianceCompanyDomainCodeNull(), false);
        }
    }
}
