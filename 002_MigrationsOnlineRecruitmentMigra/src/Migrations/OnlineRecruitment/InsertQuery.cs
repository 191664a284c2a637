/*
 * Builds T-SQL migration scripts for the recruitment database as plain strings, one static method
 * per schema change, and runs nothing itself. Most scripts check sys.columns, sys.indexes or
 * sys.foreign_keys before adding anything, so running them again leaves the schema unchanged. The
 * ALTER COLUMN scripts have no such check. Two methods depend on each other: the HaveValidVisa
 * column must first be added by one method before the other can drop its default and make it
 * nullable.
 */
using System.Text;

namespace Migrations.OnlineRecruitment
{
    public static class InsertQuery
    {
        /// <summary>
        /// Returns three guarded column additions for dbo.Rec_ApplyForJob, all nullable, so
        /// existing rows need no backfill.
        /// </summary>
        public static string InsertQueryAddColumApplyForJob()
        {
            
            StringBuilder sqlStringBuilder = new StringBuilder();
            // OBJECT_ID gives NULL when the table is missing, so no row matches, the check passes
            // and the ALTER then fails on the missing table.
            sqlStringBuilder.AppendLine(@" IF NOT EXISTS ( SELECT 1   FROM sys.columns  WHERE Name = N'AiApprovalStatus'  AND Object_ID = Object_ID(N'dbo.Rec_ApplyForJob'))");
            sqlStringBuilder.AppendLine(@" BEGIN");
            sqlStringBuilder.AppendLine(@" ALTER TABLE dbo.Rec_ApplyForJob");
            sqlStringBuilder.AppendLine(@" ADD AiApprovalStatus TINYINT NULL;");
            sqlStringBuilder.AppendLine(@" END");
            // GO separates batches for tools such as sqlcmd or SSMS and is not itself T-SQL, so
            // whatever runs this string must split on it.
            sqlStringBuilder.AppendLine(@" GO");

            sqlStringBuilder.AppendLine(@" IF NOT EXISTS (  SELECT 1   FROM sys.columns   WHERE Name = N'MatchjobPercentage' AND Object_ID = Object_ID(N'dbo.Rec_ApplyForJob'))");
            sqlStringBuilder.AppendLine(@" BEGIN");
            sqlStringBuilder.AppendLine(@" ALTER TABLE dbo.Rec_ApplyForJob");
            sqlStringBuilder.AppendLine(@" ADD MatchjobPercentage FLOAT NULL;");
            sqlStringBuilder.AppendLine(@" END");
            sqlStringBuilder.AppendLine(@" GO");

            sqlStringBuilder.AppendLine(@" IF NOT EXISTS (  SELECT 1  FROM sys.columns  WHERE Name = N'SmurmyCV' AND Object_ID = Object_ID(N'dbo.Rec_ApplyForJob'))");
            sqlStringBuilder.AppendLine(@" BEGIN");
            sqlStringBuilder.AppendLine(@" ALTER TABLE dbo.Rec_ApplyForJob");
            sqlStringBuilder.AppendLine(@" ADD SmurmyCV NVARCHAR(MAX) NULL;");
            sqlStringBuilder.AppendLine(@" END");
            sqlStringBuilder.AppendLine(@" GO");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project test & production database
        public static string GetInsertQueryRecruitEmployeeSetPropAllowNull()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            // These ALTER COLUMN statements have no existence check: each fails if its column is
            // missing, while running them again on an already nullable column changes nothing.
            sqlStringBuilder.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN IdentityNumber NVARCHAR(20) NULL;");
            sqlStringBuilder.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN MaritalCode tinyint NULL;");
            sqlStringBuilder.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN GenderCode tinyint NULL;");
            sqlStringBuilder.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN BirthDate datetime NULL;");
            // This one statement targets Rec_RecruitJob, not Rec_RecruitEmployee.
            sqlStringBuilder.AppendLine("ALTER TABLE Rec_RecruitJob ALTER COLUMN GenderCode tinyint NULL;");
            sqlStringBuilder.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN CityCode int NULL;");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project test database
        public static string GetInsertQueryRecruitEmployeeExperianceCompanyDomainCodeNull()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine("ALTER TABLE Rec_RecruitEmployeeExperiance ALTER COLUMN CompanyDomainCode int NULL;");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project test & production database
        public static string GetInsertQueryUpdateRecruitEmployeeAddHaveValidVisa()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            // A DEFAULT written without a name gets a name generated by SQL Server, so later
            // scripts cannot refer to it by a fixed name.
            // GetInsertQueryUpdateRecruitEmployeeAddHaveValidVisaSetNull looks the name up for
            // this reason.
            sqlStringBuilder.AppendLine(@"IF NOT EXISTS(SELECT 1 FROM sys.columns WHERE name = 'HaveValidVisa' AND object_id = OBJECT_ID('dbo.Rec_RecruitEmployee'))
                   ALTER TABLE [dbo].[Rec_RecruitEmployee] ADD [HaveValidVisa] BIT NOT NULL DEFAULT ((0));");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project test & production database
        public static string GetInsertQueryUpdateCountryAddCountryKey()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine(@"IF NOT EXISTS(SELECT 1 FROM sys.columns WHERE name = 'CountryKey' AND object_id = OBJECT_ID('dbo.Country'))
                   ALTER TABLE [dbo].[Country] ADD [CountryKey] nvarchar(20)  NULL");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project test & production database
        public static string GetInsertQueryUpdateForeignerUserCountry()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            // The three statements must stay in this order: the column, then an index on it, then
            // a foreign key that uses it.
            sqlStringBuilder.AppendLine(@"IF NOT EXISTS(SELECT 1 FROM sys.columns WHERE name = 'CountryCode' AND object_id = OBJECT_ID('dbo.ForeignerUser'))
                         ALTER TABLE [dbo].[ForeignerUser] ADD [CountryCode] INT NULL

                      ");
            sqlStringBuilder.AppendLine(@" IF NOT EXISTS (
                                SELECT 1 FROM sys.indexes 
                                WHERE name = 'IX_ForeignerUser_CountryCode' 
                                AND object_id = OBJECT_ID('dbo.ForeignerUser')
                            )
                            BEGIN
                                CREATE INDEX [IX_ForeignerUser_CountryCode]
                                ON [dbo].[ForeignerUser] ([CountryCode])
                            END
                            ");
            // This check matches only the constraint name, not the table. The referenced
            // Country.CountryCode must be a primary key or unique for SQL Server to accept the
            // constraint.
            sqlStringBuilder.AppendLine(@" IF NOT EXISTS (
                               SELECT 1 FROM sys.foreign_keys 
                               WHERE name = 'FK_ForeignerUser_Country_CountryCode'
                           )
                           BEGIN
                               ALTER TABLE [dbo].[ForeignerUser]
                               ADD CONSTRAINT [FK_ForeignerUser_Country_CountryCode]
                               FOREIGN KEY ([CountryCode]) 
                               REFERENCES [dbo].[Country]([CountryCode])
                           END
                           ");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project test & production database
        public static string GetInsertQueryRecruitEmployeeAbilityWorkInCountry()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            // Without BEGIN/END, the IF governs only the single ALTER that follows it.
            sqlStringBuilder.AppendLine(@"IF NOT EXISTS(SELECT 1 FROM sys.columns WHERE name = 'AbilityWorkInCountry' AND object_id = OBJECT_ID('dbo.Rec_RecruitEmployee'))
                   ALTER TABLE [dbo].[Rec_RecruitEmployee] ADD [AbilityWorkInCountry] tinyint  NULL");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project test & production database
        public static string GetInsertQueryUpdateRecruitEmployeeAddHaveValidVisaSetNull()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            // Finds the default constraint on HaveValidVisa by joining sys.default_constraints to
            // sys.columns on object and column id. If no default exists, @ConstraintName stays
            // NULL and the drop is skipped. If the column itself is missing, the final ALTER
            // COLUMN fails.
            sqlStringBuilder.AppendLine(@"
                        DECLARE @ConstraintName NVARCHAR(200);
                        
                        SELECT @ConstraintName = dc.name
                        FROM sys.default_constraints dc
                        INNER JOIN sys.columns c
                            ON dc.parent_object_id = c.object_id
                            AND dc.parent_column_id = c.column_id
                        WHERE dc.parent_object_id = OBJECT_ID('dbo.Rec_RecruitEmployee')
                        AND c.name = 'HaveValidVisa';
                        
                        IF @ConstraintName IS NOT NULL
                        BEGIN
                            EXEC('ALTER TABLE [dbo].[Rec_RecruitEmployee] DROP CONSTRAINT [' + @ConstraintName + ']');
                        END
                        
                        
                        	 ALTER TABLE [dbo].[Rec_RecruitEmployee]
                        ALTER COLUMN [HaveValidVisa] BIT NULL;");
            return sqlStringBuilder.ToString();
        }

        //For foreigner project ONLY test database
        public static string GetInsertQueryUpdateJobOfferAddOfferFile()
        {
            StringBuilder sqlStringBuilder = new StringBuilder();
            // Two separate guarded statements, so a table that already has one of the columns
            // still gets the other.
            sqlStringBuilder.AppendLine(@"IF NOT EXISTS(SELECT 1 FROM sys.columns WHERE name = 'OfferFileName' AND object_id = OBJECT_ID('dbo.Rec_JobOffer'))
                   ALTER TABLE [dbo].[Rec_JobOffer] ADD [OfferFileName] nvarchar(250)  NULL");
            sqlStringBuilder.AppendLine(@"IF NOT EXISTS(SELECT 1 FROM sys.columns WHERE name = 'OfferSignatureFileName' AND object_id = OBJECT_ID('dbo.Rec_JobOffer'))
                   ALTER TABLE [dbo].[Rec_JobOffer] ADD [OfferSignatureFileName] nvarchar(250)  NULL");
            return sqlStringBuilder.ToString();
        }
    }
}
