/*
 * Holds one candidate's answer to one question of a recruited job, with an optional grade and a
 * correctness flag. The validator below checks only the answer text.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{
    public class JobQuestionAnswerDto
    {
        public int? RecruitJobAnswerCode { get; set; }
        public int RecruitJobCode { get; set; }
        public int ForeignerUserCode { get; set; }
        public int QuestionTemplateCode { get; set; }
        public string? QuestionAnswer { get; set; }
        public int? AnswerGrade { get; set; }
        public bool? IsTrue { get; set; }
        public int QuestionTypeCode { get; set; }

    }

    public class JobQuestionAnswerDtoValidator : AbstractValidator<JobQuestionAnswerDto>
    {
        public JobQuestionAnswerDtoValidator()
        {
            // Null, empty and whitespace-only answers all fail here. No other field is checked.
            RuleFor(x => x.QuestionAnswer).NotEmpty().WithMessage(Resource.RecruitmentRes.QuestionAnswerRequired);


        }
    }
}
