/*
 * Reworks SQL Server schema objects for the online recruitment context and adds a table that links
 * personal interviews to interview stages. Up first drops two foreign keys and the primary keys of
 * kr_EmployeeDocumentType and dc_JournalMessage_dc_Journal_JournalAssessment. It then removes four
 * indexes on those tables only if they exist, and creates rec_PersonalInterviewStage with its keys
 * and indexes. Down runs the same steps in reverse order: it drops the new table, then recreates
 * the indexes, the composite primary keys and the two foreign keys.
 */
using System;
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20251204122027_RecPersonalInterviewStage")]
    public partial class RecPersonalInterviewStage : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Удаляем constraints
            migrationBuilder.DropForeignKey(
                name: "FK_dc_JournalMessage_dc_Journal_JournalAssessment_JournalId",
                table: "dc_JournalMessage_dc_Journal_JournalAssessment");

            // This constraint sits on kr_EmployeeDocumentType, the same table whose primary key is
            // dropped below, and Down adds it back on DocumentId.
            migrationBuilder.DropForeignKey(
                name: "FK_kr_EmployeeDocumentType_bs_Document",
                table: "kr_EmployeeDocumentType");

            // Удаляем PRIMARY KEY constraints (они создают индексы автоматически, поэтому удаляем индексы тоже)
            migrationBuilder.DropPrimaryKey(
                name: "PK_kr_EmployeeDocumentType",
                table: "kr_EmployeeDocumentType");

            // After this step neither table has a primary key, so until Down runs the database
            // does not enforce unique (JournalId, JournalMessageId) pairs.
            migrationBuilder.DropPrimaryKey(
                name: "PK_dc_JournalMessage_dc_Journal_JournalAssessment",
                table: "dc_JournalMessage_dc_Journal_JournalAssessment");

            // Удаляем индексы только если они существуют
            // Для kr_EmployeeDocumentType
            migrationBuilder.Sql(@"
                IF EXISTS (SELECT * FROM sys.indexes WHERE name = 'IX_kr_EmployeeDocumentType_EmployeeId' AND object_id = OBJECT_ID('kr_EmployeeDocumentType'))
                    DROP INDEX [IX_kr_EmployeeDocumentType_EmployeeId] ON [kr_EmployeeDocumentType];
            ", suppressTransaction: false);

            // Для dc_JournalMessage_dc_Journal_JournalAssessment
            migrationBuilder.Sql(@"
                IF EXISTS (SELECT * FROM sys.indexes WHERE name = 'IX_dc_JournalMessage_dc_Journal_JournalAssessment_DocumentId' AND object_id = OBJECT_ID('dc_JournalMessage_dc_Journal_JournalAssessment'))
                    DROP INDEX [IX_dc_JournalMessage_dc_Journal_JournalAssessment_DocumentId] ON [dc_JournalMessage_dc_Journal_JournalAssessment];
            ", suppressTransaction: false);

            // Each index drop is guarded by a sys.indexes lookup filtered by OBJECT_ID, because
            // SQL Server index names are only unique within one table. If the index is already
            // gone, the statement does nothing instead of failing. With suppressTransaction false,
            // the SQL runs inside the migration's transaction.
            migrationBuilder.Sql(@"
                IF EXISTS (SELECT * FROM sys.indexes WHERE name = 'IX_dc_JournalMessage_dc_Journal_JournalAssessment_JournalId' AND object_id = OBJECT_ID('dc_JournalMessage_dc_Journal_JournalAssessment'))
                    DROP INDEX [IX_dc_JournalMessage_dc_Journal_JournalAssessment_JournalId] ON [dc_JournalMessage_dc_Journal_JournalAssessment];
            ", suppressTransaction: false);

            // This is the same guarded pattern for the JournalMessageId index, which is the last
            // of the four conditional drops.
            migrationBuilder.Sql(@"
                IF EXISTS (SELECT * FROM sys.indexes WHERE name = 'IX_dc_JournalMessage_dc_Journal_JournalAssessment_JournalMessageId' AND object_id = OBJECT_ID('dc_JournalMessage_dc_Journal_JournalAssessment'))
                    DROP INDEX [IX_dc_JournalMessage_dc_Journal_JournalAssessment_JournalMessageId] ON [dc_JournalMessage_dc_Journal_JournalAssessment];
            ", suppressTransaction: false);

            // The new table stores one row per link between a personal interview and an interview
            // stage. Each row also records the author's user id and a creation time. All columns
            // are non-nullable, so an insert must supply all four values.
            migrationBuilder.CreateTable(
                name: "rec_PersonalInterviewStage",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PersonalInterviewId = table.Column<long>(type: "bigint", nullable: false),
                    InterviewStageId = table.Column<long>(type: "bigint", nullable: false),
                    AuthorId = table.Column<long>(type: "bigint", nullable: false),
                    DateOfCreation = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // Id is an identity column with seed 1 and increment 1, so the first inserted
                    // row gets Id 1 and the next gets Id 2.
                    table.PrimaryKey("PK_rec_PersonalInterviewStage", x => x.Id);
                    // With NoAction, deleting a bs_User row that is still referenced as AuthorId
                    // fails; the database does not cascade the delete or set the column to null.
                    table.ForeignKey(
                        name: "FK_rec_PersonalInterviewStage_bs_User_AuthorId",
                        column: x => x.AuthorId,
                        principalTable: "bs_User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                    // Rows in rec_InterviewStage are also protected: a stage that is still
                    // referenced here cannot be deleted until its link rows are removed.
                    table.ForeignKey(
                        name: "FK_rec_PersonalInterviewStage_rec_InterviewStage_InterviewStageId",
                        column: x => x.InterviewStageId,
                        principalTable: "rec_InterviewStage",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                    // Deleting a rec_PersonalInterview also requires its
                    // rec_PersonalInterviewStage rows to be deleted first.
                    table.ForeignKey(
                        name: "FK_rec_PersonalInterviewStage_rec_PersonalInterview_PersonalInterviewId",
                        column: x => x.PersonalInterviewId,
                        principalTable: "rec_PersonalInterview",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });

            // Each foreign key column gets its own non-unique index. Lookups by author, stage or
            // interview can then use the index, and the same stage can be linked to one interview
            // more than once.
            migrationBuilder.CreateIndex(
                name: "IX_rec_PersonalInterviewStage_AuthorId",
                table: "rec_PersonalInterviewStage",
                column: "AuthorId");

            // This index supports finding every interview that has reached a given stage.
            migrationBuilder.CreateIndex(
                name: "IX_rec_PersonalInterviewStage_InterviewStageId",
                table: "rec_PersonalInterviewStage",
                column: "InterviewStageId");

            // This index supports loading all stages recorded for one personal interview.
            migrationBuilder.CreateIndex(
                name: "IX_rec_PersonalInterviewStage_PersonalInterviewId",
                table: "rec_PersonalInterviewStage",
                column: "PersonalInterviewId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Удаляем таблицу
            migrationBuilder.DropTable(
                name: "rec_PersonalInterviewStage");

            // Восстанавливаем индексы
            migrationBuilder.CreateIndex(
                name: "IX_kr_EmployeeDocumentType_EmployeeId",
                table: "kr_EmployeeDocumentType",
                column: "EmployeeId");

            // Down recreates these indexes without the existence check that Up used, so each
            // CREATE INDEX assumes the index is absent at that point.
            migrationBuilder.CreateIndex(
                name: "IX_dc_JournalMessage_dc_Journal_JournalAssessment_DocumentId",
                table: "dc_JournalMessage_dc_Journal_JournalAssessment",
                column: "DocumentId");

            // The JournalId index is rebuilt before the foreign key on that column is added back
            // further down.
            migrationBuilder.CreateIndex(
                name: "IX_dc_JournalMessage_dc_Journal_JournalAssessment_JournalId",
                table: "dc_JournalMessage_dc_Journal_JournalAssessment",
                column: "JournalId");

            // This is the last index restored before the primary keys are added.
            migrationBuilder.CreateIndex(
                name: "IX_dc_JournalMessage_dc_Journal_JournalAssessment_JournalMessageId",
                table: "dc_JournalMessage_dc_Journal_JournalAssessment",
                column: "JournalMessageId");

            // Восстанавливаем PRIMARY KEY constraints
            migrationBuilder.AddPrimaryKey(
                name: "PK_kr_EmployeeDocumentType",
                table: "kr_EmployeeDocumentType",
                columns: new[] { "DocumentId", "EmployeeId" });

            // The composite key is (JournalId, JournalMessageId). If duplicate pairs were inserted
            // while the key was absent, this statement fails and the rollback stops here.
            migrationBuilder.AddPrimaryKey(
                name: "PK_dc_JournalMessage_dc_Journal_JournalAssessment",
                table: "dc_JournalMessage_dc_Journal_JournalAssessment",
                columns: new[] { "JournalId", "JournalMessageId" });

            // Восстанавливаем constraints
            migrationBuilder.AddForeignKey(
                name: "FK_kr_EmployeeDocumentType_bs_Document",
                table: "kr_EmployeeDocumentType",
                column: "DocumentId",
                principalTable: "bs_Document",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            // Foreign keys are restored last, after the indexes and primary keys, which mirrors Up
            // dropping them first.
            migrationBuilder.AddForeignKey(
                name: "FK_dc_JournalMessage_dc_Journal_JournalAssessment_JournalId",
                table: "dc_JournalMessage_dc_Journal_JournalAssessment",
                column: "JournalId",
                principalTable: "dc_Journal",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }
    }
}
