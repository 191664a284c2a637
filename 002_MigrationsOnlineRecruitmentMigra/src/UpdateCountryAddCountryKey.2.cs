namespace Migrations.OnlineRecruitment.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using DAL.OnlineRecruitment.ApplicationContext;

    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260503080559_UpdateCountryAddCountryKey")]
    public partial class UpdateCountryAddCountryKey : Migration
    {
    }
}
