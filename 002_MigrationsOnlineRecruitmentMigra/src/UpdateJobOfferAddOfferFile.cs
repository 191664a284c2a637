/*
 * Applies an Entity Framework Core migration for the online recruitment context. Up runs a SQL
 * script built by InsertQuery, then changes only the stored comment on the JOB_OFFER.OfferFile
 * column, keeping its NVARCHAR2(300) type, length and nullability. Down drops two file-name
 * columns from Rec_JobOffer and puts the earlier OfferFile comment back.
 */
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.OnlineRecruitment.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260517104502_UpdateJobOfferAddOfferFile")]
    public partial class UpdateJobOfferAddOfferFile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
              // suppressTransaction false keeps this script inside the transaction EF Core opens
              // for the migration instead of running it separately.
              migrationBuilder.Sql(InsertQuery.GetInsertQueryUpdateJobOfferAddOfferFile(), suppressTransaction: false); 

            // Every old setting matches its new one except the comment, so this step changes only
            // the column comment.
            migrationBuilder.AlterColumn<string>(
                name: "OfferFile",
                table: "JOB_OFFER",
                type: "NVARCHAR2(300)",
                maxLength: 300,
                nullable: true,
                comment: "Erişim Dosyası",
                oldClrType: typeof(string),
                oldType: "NVARCHAR2(300)",
                oldMaxLength: 300,
                oldNullable: true,
                oldComment: "Ödeme Planı Dosyası");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both drops target Rec_JobOffer, while the comment change below targets JOB_OFFER.
            migrationBuilder.DropColumn(
                name: "OfferFileName",
                table: "Rec_JobOffer");

            migrationBuilder.DropColumn(
                name: "OfferSignatureFileName",
                table: "Rec_JobOffer");

            // Restores the previous comment, the exact reverse of the AlterColumn in Up.
            migrationBuilder.AlterColumn<string>(
                name: "OfferFile",
                table: "JOB_OFFER",
                type: "NVARCHAR2(300)",
                maxLength: 300,
                nullable: true,
                comment: "Ödeme Planı Dosyası",
                oldClrType: typeof(string),
                oldType: "NVARCHAR2(300)",
                oldMaxLength: 300,
                oldNullable: true,
                oldComment: "Erişim Dosyası");
        }
    }
}
