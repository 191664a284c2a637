/*
 * Carries a job position's full definition. It holds a string position code, English and Arabic
 * names, salary and budget figures, certificate and licence requirements, chart display settings,
 * and category and grouping keys. It also has the flags IsAppliedForJob and IsExists.
 */
namespace Models.OnlineRecruitment
{
    public class JobDto
    {
        /// <summary>
        /// PositionCode is a string key, unlike the integer codes in the other DTOs. The null!
        /// initializer only silences nullable warnings, so the value stays null until it is
        /// assigned.
        /// </summary>
        public string PositionCode { get; set; } = null!;

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public byte? LevelCode { get; set; }

        public double? AverageSalary { get; set; }

        public bool? HealthCertificate { get; set; }

        public byte? GuestCode { get; set; }

        /// <summary>
        /// Budget and Actual are short values, while the Local and Foreigner variants below are
        /// doubles.
        /// </summary>
        public short? Budget { get; set; }

        public short? Actual { get; set; }

        public short? GradeCode { get; set; }

        public bool? Closed { get; set; }

        /// <summary>
        /// Nothing in this class keeps MinimumSalary at or below AverageSalary and MaximumSalary,
        /// so callers cannot rely on that order.
        /// </summary>
        public double? MaximumSalary { get; set; }

        public double? MinimumSalary { get; set; }

        public int? Extra { get; set; }

        public bool? CertificateOfMeasuringtheLevelOfSkillRequired { get; set; }

        public double? AutomaticRaiseAmount { get; set; }

        public bool? IsFirstPosition { get; set; }

        public string? UpperPosition { get; set; }

        public bool? InFirstSlide { get; set; }

        public bool? IsDifferent { get; set; }

        public bool? HiddenInChart { get; set; }

        public bool? HideEmployees { get; set; }

        public bool? SubPosition { get; set; }

        public int? Shape { get; set; }

        public bool? DrivingLicenceRequired { get; set; }

        public bool? MarineCertificateRequired { get; set; }

        public bool? RescueCertificateRequired { get; set; }

        public int? ShowEmployeeMax { get; set; }

        public double? BudgetLocal { get; set; }

        public double? BudgetForeigner { get; set; }

        public double? ActualLocal { get; set; }

        public double? ActualForeigner { get; set; }

        public int? EnglishLanguageGradeCode { get; set; }

        public string? WDName { get; set; }

        public string? PerformanceFormType { get; set; }

        public double? AutomaticRaiseTotalLessThan { get; set; }

        public int? JobCategoryCode { get; set; }
        /// <summary>
        /// JobCategoryName is declared non-nullable even though JobCategoryCode may be null. It is
        /// still null until it is set.
        /// </summary>
        public string JobCategoryName { get; set; } = null!;

        public int? MappingCode { get; set; }

        public bool IsAppliedForJob { get; set; }

        public bool IsExists { get; set; }

        public string? JobDescriptionFileName { get; set; }

        public int? PositionGroupCode { get; set; }

        public string? CentralCode { get; set; }




    }
}
