/*
 * Defines a job type with English and Arabic names, and a FluentValidation validator for both
 * names.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{
    public class JobTypeDto
    {
        public int? JobTypeCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
    }

    public class JobTypeDtoValidator : AbstractValidator<JobTypeDto>
    {
        public JobTypeDtoValidator()
        {
            // Each name must be non-empty and at most 150 characters. Whitespace-only names also
            // fail NotEmpty, and each failure gives its own localized message.
            RuleFor(x => x.Name).NotEmpty().WithMessage(Resource.RecruitmentRes.NameRequired)
                                  .MaximumLength(150).WithMessage(Resource.RecruitmentRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotEmpty().WithMessage(Resource.RecruitmentRes.Arabic_NameRequired)
                                           .MaximumLength(150).WithMessage(Resource.RecruitmentRes.Arabic_NameExceededMaxLength);
        }
    }
}
