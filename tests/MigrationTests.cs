/*
 * Checks the SQL that EF Core's migrator generates for this assembly's migrations. It covers the
 * order and content of the full up script, what a partial down script undoes, that down re-adds
 * the same foreign keys that up drops, and that the earliest migrations refuse to be reverted.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.OnlineRecruitment;
using Xunit;

namespace OnlineRecruitment.Tests;

// The scripts come from the design-time start, as EF Core's tools build them; no server is needed.
public class MigrationTests
{
    /// <summary>
    /// With both bounds null, GenerateScript covers every migration from an empty database; a from
    /// later than to gives a revert script.
    /// </summary>
    private static string Script(string? fromMigration = null, string? toMigration = null)
    {
        // The factory ignores its arguments, so an empty array is enough.
        using var context = new OnlineRecruitmentContextFactory().CreateDbContext([]);
        return context.GetService<IMigrator>().GenerateScript(fromMigration, toMigration);
    }

    [Fact]
    public void ScriptAppliesTheNineMigrationsInOrder()
    {
        var script = Script();

        // Each migration writes its history row as VALUES (N'<id>', so the captured ids list the
        // migrations in the order the script applies them.
        Assert.Equal(new[]
        {
            "20251123132553_RecRecruitEmployee",
            "20251123153610_RecRecruitEmployeeExperiance",
            "20251204122027_RecPersonalInterviewStage",
            "20260419154230_updateRecruitEmployeeExperianceCompanyDomainCode",
            "20260429134046_UpdateRecruitEmployeeAddHaveValidVisa",
            "20260503080559_UpdateCountryAddCountryKey",
            "20260513092308_UpdateRecruitEmployeeAbilityWorkInCountry",
            "20260513113820_UpdateRecruitEmployeeAddHaveValidVisaSetNull",
            "20260517104502_UpdateJobOfferAddOfferFile",
        }, Regex.Matches(script, @"VALUES \(N'(\w+)'").Select(m => m.Groups[1].Value));
        // This ALTER must appear before the first migration's history row, which places it inside
        // that migration's up.
        Assert.True(script.IndexOf("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN IdentityNumber NVARCHAR(20) NULL;")
            < script.IndexOf("N'20251123132553_RecRecruitEmployee'"));
        Assert.Contains("ALTER TABLE Rec_RecruitEmployeeExperiance ALTER COLUMN CompanyDomainCode int NULL;", script);
        Assert.Contains("ALTER TABLE [dbo].[Rec_JobOffer] ADD [OfferFileName] nvarchar(250)  NULL", script);
        Assert.Contains("= N'Erişim Dosyası';", script);
    }

    [Fact]
    public void DownScriptRevertsTheLaterMigrations()
    {
        // The script reverts the two later migrations and leaves the target migration applied.
        var script = Script("20260517104502_UpdateJobOfferAddOfferFile", "20260513092308_UpdateRecruitEmployeeAbilityWorkInCountry");

        Assert.Contains("ALTER TABLE [Rec_JobOffer] DROP COLUMN [OfferFileName];", script);
        Assert.Contains("ALTER TABLE [Rec_JobOffer] DROP COLUMN [OfferSignatureFileName];", script);
        Assert.Contains("= N'Ödeme Planı Dosyası';", script);
        Assert.Contains("ALTER TABLE [Rec_RecruitEmployee] ALTER COLUMN [HaveValidVisa] bit NOT NULL;", script);
        Assert.DoesNotContain("N'Erişim Dosyası'", script);
    }

    [Fact]
    public void DownRestoresTheForeignKeysUnderTheNamesUpDrops()
    {
        var up = Script("20251123153610_RecRecruitEmployeeExperiance", "20251204122027_RecPersonalInterviewStage");
        var down = Script("20251204122027_RecPersonalInterviewStage", "20251123153610_RecRecruitEmployeeExperiance");

        // Both lists are sorted, so the comparison ignores statement order but still fails on any
        // missing or extra constraint name.
        var dropped = Regex.Matches(up, @"DROP CONSTRAINT \[(FK_\w+)\]").Select(m => m.Groups[1].Value).Order();
        var added = Regex.Matches(down, @"ADD CONSTRAINT \[(FK_\w+)\] FOREIGN KEY").Select(m => m.Groups[1].Value).Order();
        Assert.Equal(dropped, added);
    }

    /// <summary>
    /// Target "0" asks for every migration to be undone; the test expects NotSupportedException
    /// from this range.
    /// </summary>
    [Fact]
    public void TheFirstMigrationsCannotBeReverted() =>
        Assert.Throws<NotSupportedException>(() => Script("20251123153610_RecRecruitEmployeeExperiance", "0"));
}
