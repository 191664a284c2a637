using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260429134046_UpdateRecruitEmployeeAddHaveValidVisa")]
    public partial class UpdateRecruitEmployeeAddHaveValidVisa : Migration
    {
    }
}
