/*
 * Validates a job offer parameter with FluentValidation, and each failed rule reports a localized
 * RecruitmentRes message.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{
    public class JobOfferParameterDtoValidator : AbstractValidator<JobOfferParameterDto>
    {
        public JobOfferParameterDtoValidator()
        {
            // Name may hold only ASCII letters and whitespace. For example "Basic Salary" passes,
            // while "Salary 2" or accented letters fail.
            RuleFor(x => x.Name)
          .NotEmpty().WithMessage(Resource.RecruitmentRes.NameRequired)
          .MaximumLength(150).WithMessage(Resource.RecruitmentRes.NameExceededMaxLength)
          .Matches("^[a-zA-Z\\s]+$").WithMessage(Resource.RecruitmentRes.CantUsingSpecialCharactersAndNum);

            RuleFor(x => x.Arabic_Name)
                .NotEmpty().WithMessage(Resource.RecruitmentRes.Arabic_NameRequired)
                .MaximumLength(150).WithMessage(Resource.RecruitmentRes.Arabic_NameExceededMaxLength);

            // For a byte, NotEmpty rejects the default 0, so the accepted range is 1 to 255. Both
            // checks report the same message.
            RuleFor(x => x.ParameterType)
               .NotEmpty().WithMessage(Resource.RecruitmentRes.ParameterTypeRequired)
               .InclusiveBetween((byte)1, (byte)255).WithMessage(Resource.RecruitmentRes.ParameterTypeRequired);

            // OrderNo must be between 1 and 999. A value of 0 fails both checks, and 1000 fails
            // only the range check.
            RuleFor(x => x.OrderNo)
                .NotEmpty().WithMessage(Resource.RecruitmentRes.OrderNoRequired)
                .InclusiveBetween(1, 999).WithMessage(Resource.RecruitmentRes.OrderNoRange);
            RuleFor(x => x.JobOfferParameterGroupCode)
               .NotNull().WithMessage(Resource.RecruitmentRes.JobOfferParameterGroupRequired);
        }
    }
}
