using Microsoft.EntityFrameworkCore;

namespace DAL.OnlineRecruitment.ApplicationContext;

/// <summary>
/// The OnlineRecruitment database's context. Its migrations live in Migrations.OnlineRecruitment.
/// </summary>
public class OnlineRecruitmentContext : DbContext
{
    public OnlineRecruitmentContext(DbContextOptions<OnlineRecruitmentContext> options)
        : base(options)
    {
    }
}
