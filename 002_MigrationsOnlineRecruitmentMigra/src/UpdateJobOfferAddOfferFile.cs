using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.OnlineRecruitment.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260517104502_UpdateJobOfferAddOfferFile")]
    public partial class UpdateJobOfferAddOfferFile : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
              // Runs inside the migration's transaction, so a failing script rolls back together
              // with this migration.
              migrationBuilder.Sql(InsertQuery.GetInsertQueryUpdateJobOfferAddOfferFile(), suppressTransaction: false); 
        }

        /// <summary>
        /// Rolling back deletes both columns along with any stored file names.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "OfferFileName",
                table: "Rec_JobOffer");

            migrationBuilder.DropColumn(
                name: "OfferSignatureFileName",
                table: "Rec_JobOffer");
        }
    }
}
