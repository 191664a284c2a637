#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace Migrations.OnlineRecruitment.Migrations
{
    using DAL.OnlineRecruitment.ApplicationContext;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <inheritdoc />
    public partial class UpdateRecruitEmployeeAddHaveValidVisaSetNull : Migration
    {
    }
}
