using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20251123132553_RecRecruitEmployee")]
    public partial class RecRecruitEmployee : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(InsertQuery.GetInsertQueryRecruitEmployeeSetPropAllowNull(), false);
        }
    }
}
