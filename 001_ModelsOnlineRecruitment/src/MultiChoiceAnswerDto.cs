/*
 * Defines one choice of a question template, with English and Arabic text and a flag marking the
 * correct choice. It also has a validator for both texts.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{
    public class MultiChoiceAnswerDto
    {
        public int? MultiChoiceAnswerCode { get; set; }
        public string? AnswerDescription { get; set; }
        public bool IsTrue { get; set; }
        public string? AnswerDescription_Arabic { get; set; }
        public int QuestionTemplateCode { get; set; }

    }

    public class MultiChoiceAnswerValidator : AbstractValidator<MultiChoiceAnswerDto>
    {
        public MultiChoiceAnswerValidator()
        {
            // NotNull has no custom message, so a null value gets the default text and, because
            // the rule continues, NotEmpty's message too. Length(0, 250) caps the text at 250
            // characters.
            RuleFor(x => x.AnswerDescription)
           .NotNull()
           .NotEmpty().WithMessage(Resource.RecruitmentRes.NameRequired)
           .Length(0, 250).WithMessage(Resource.RecruitmentRes.AnswerDescriptionExceededMaxLength);

            // The Arabic text reuses the English maximum-length message.
            RuleFor(x => x.AnswerDescription_Arabic)
               .NotNull()
               .NotEmpty().WithMessage(Resource.RecruitmentRes.Arabic_NameRequired)
                .Length(0, 250).WithMessage(Resource.RecruitmentRes.AnswerDescriptionExceededMaxLength);
        }
    }
}
