/*
 * Defines a job category with English and Arabic names, and a FluentValidation validator for both
 * names.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{
    public class JobCategoryDto
    {
        public int? JobCategoryCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
    }

    public class JobCategoryDtoValidator : AbstractValidator<JobCategoryDto>
    {
        public JobCategoryDtoValidator()
        {
            // Each name must be non-empty and at most 150 characters. NotEmpty also rejects null
            // and whitespace-only strings, and every failed check reports its own localized
            // message.
            RuleFor(x => x.Name).NotEmpty().WithMessage(Resource.RecruitmentRes.NameRequired)
                                  .MaximumLength(150).WithMessage(Resource.RecruitmentRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotEmpty().WithMessage(Resource.RecruitmentRes.Arabic_NameRequired)
                                           .MaximumLength(150).WithMessage(Resource.RecruitmentRes.Arabic_NameExceededMaxLength);
        }
    }
}
