using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Migrations.OnlineRecruitment
{
    /// <summary>
    /// Design-time start for EF Core's tools: the context on this machine's SQL Server, which
    /// <c>--connection</c> overrides, with its migrations taken from this assembly.
    /// </summary>
    public class OnlineRecruitmentContextFactory : IDesignTimeDbContextFactory<OnlineRecruitmentContext>
    {
        public OnlineRecruitmentContext CreateDbContext(string[] args) =>
            new(new DbContextOptionsBuilder<OnlineRecruitmentContext>()
                .UseSqlServer("Server=localhost;Database=OnlineRecruitment;Trusted_Connection=True;TrustServerCertificate=True",
                    sqlServer => sqlServer.MigrationsAssembly(typeof(OnlineRecruitmentContextFactory).Assembly))
                .Options);
    }
}
