/*
 * Runs each DTO validator on a DTO with chosen bad fields and compares the exact list of
 * property-and-message pairs in the order the validator reports them. Each expected message is
 * held once as a constant and reused across validators. The theory varies one field at a time from
 * an otherwise valid parameter DTO.
 */
using System.Linq;
using FluentValidation;
using Models.OnlineRecruitment;
using Xunit;

namespace OnlineRecruitment.Tests;

// The expected texts are the resource's own, so a missing or renamed resource entry fails here.
public class ValidatorTests
{
    private const string NameRequired = "الإسم مطلوب.";
    private const string NameTooLong = "الإسم لا يجب ان يتجاوز ٥٠ حرف.";
    private const string ArabicNameRequired = "الاسم وفقا لوثيقة هوية الموظف مطلوب.";
    private const string ArabicNameTooLong = "الاسم وفقا لوثيقة هوية الموظف لا يجب أن يزيد عن ٥٠ حرف.";
    private const string SpecialCharacters = "لا يمكن استخدام أحرف خاصة و أرقام.";
    private const string ParameterTypeRequired = "ال parameter type مطلوب.";
    private const string OrderNoRequired = "التسلسل مطلوب.";
    private const string OrderNoRange = "قيمة التسلسل يجب أن تكون أكبر من أو تساوي ١.";
    private const string GroupRequired = "فئة العرض مطلوب.";
    private const string AnswerTooLong = "الإجابة على السؤال لا يجب أن يتجاوز ٥٠٠ حرف.";

    /// <summary>
    /// At 151 characters, this string exceeds every length cap the name tests expect to fail.
    /// </summary>
    private static readonly string TooLong150 = new('a', 151);

    /// <summary>
    /// Flattens each failure to "Property: message", so one array assertion checks both the text
    /// and the order.
    /// </summary>
    private static string[] Errors<T>(IValidator<T> validator, T dto) =>
        validator.Validate(dto).Errors.Select(e => $"{e.PropertyName}: {e.ErrorMessage}").ToArray();

    /// <summary>
    /// A single space counts as a missing Name, so the required rule rejects whitespace, not only
    /// empty text.
    /// </summary>
    [Fact]
    public void JobCategoryNamesAreRequiredAndCapped() =>
        Assert.Equal(new[] { $"Name: {NameRequired}", $"Arabic_Name: {ArabicNameTooLong}" },
            Errors(new JobCategoryDtoValidator(), new JobCategoryDto { Name = " ", Arabic_Name = TooLong150 }));

    /// <summary>
    /// When Arabic_Name is left null, only the required message is reported.
    /// </summary>
    [Fact]
    public void JobRoleNamesAreRequiredAndCapped() =>
        Assert.Equal(new[] { $"Name: {NameTooLong}", $"Arabic_Name: {ArabicNameRequired}" },
            Errors(new JobRoleDtoValidator(), new JobRoleDto { Name = TooLong150 }));

    [Fact]
    public void JobTypeNamesAreRequiredAndCapped() =>
        Assert.Equal(new[] { $"Name: {NameRequired}", $"Arabic_Name: {ArabicNameRequired}" },
            Errors(new JobTypeDtoValidator(), new JobTypeDto { Name = "", Arabic_Name = "" }));

    /// <summary>
    /// Every field here passes its rules; OrderNo 999 is the highest value the theory shows to be
    /// accepted.
    /// </summary>
    private static JobOfferParameterDto ValidParameter() => new()
    {
        Name = "Basic Salary", Arabic_Name = "الراتب الأساسي", ParameterType = 1, OrderNo = 999, JobOfferParameterGroupCode = 1
    };

    [Fact]
    public void JobOfferParameterChecksEveryField()
    {
        Assert.Empty(Errors(new JobOfferParameterDtoValidator(), ValidParameter()));
        // ParameterType 255 and OrderNo 1 pass, while the null Name and the unset group code each
        // report one error.
        Assert.Equal(new[] { $"Name: {NameRequired}", $"Arabic_Name: {ArabicNameTooLong}", $"JobOfferParameterGroupCode: {GroupRequired}" },
            Errors(new JobOfferParameterDtoValidator(), new JobOfferParameterDto
            {
                Arabic_Name = TooLong150, ParameterType = 255, OrderNo = 1
            }));
    }

    /// <summary>
    /// A digit in Name breaks the special-character rule, and ParameterType 0 reports its required
    /// message twice. OrderNo 0 fails both the required and the range rules, while 1000 fails only
    /// the range rule.
    /// </summary>
    [Theory]
    [InlineData("Salary2", 1, 1, new[] { "Name: " + SpecialCharacters })]
    [InlineData("Basic Salary", 0, 1, new[] { "ParameterType: " + ParameterTypeRequired, "ParameterType: " + ParameterTypeRequired })]
    [InlineData("Basic Salary", 1, 0, new[] { "OrderNo: " + OrderNoRequired, "OrderNo: " + OrderNoRange })]
    [InlineData("Basic Salary", 1, 1000, new[] { "OrderNo: " + OrderNoRange })]
    public void JobOfferParameterRules(string name, byte parameterType, int orderNo, string[] expected)
    {
        var dto = ValidParameter();
        dto.Name = name;
        dto.ParameterType = parameterType;
        dto.OrderNo = orderNo;
        Assert.Equal(expected, Errors(new JobOfferParameterDtoValidator(), dto));
    }

    [Fact]
    public void JobQuestionAnswerRequiresAnAnswer() =>
        Assert.Equal(new[] { "QuestionAnswer: الإجابة النموذجية مطلوبة." },
            Errors(new JobQuestionAnswerDtoValidator(), new JobQuestionAnswerDto { QuestionAnswer = "  " }));

    /// <summary>
    /// A 251-character answer exceeds the answer cap, and an empty Arabic description reuses the
    /// name-required message.
    /// </summary>
    [Fact]
    public void MultiChoiceAnswerDescriptionsAreRequiredAndCapped() =>
        Assert.Equal(new[] { $"AnswerDescription: {AnswerTooLong}", $"AnswerDescription_Arabic: {ArabicNameRequired}" },
            Errors(new MultiChoiceAnswerValidator(), new MultiChoiceAnswerDto
            {
                AnswerDescription = new string('a', 251), AnswerDescription_Arabic = ""
            }));

    /// <summary>
    /// A null AnswerDescription fails two rules on the same property: the library's default
    /// not-empty message comes first, then the resource message.
    /// </summary>
    [Fact]
    public void NullAnswerDescriptionReportsNotNullAndNameRequired() =>
        Assert.Equal(new[] { "AnswerDescription: 'Answer Description' must not be empty.", $"AnswerDescription: {NameRequired}" },
            Errors(new MultiChoiceAnswerValidator(), new MultiChoiceAnswerDto { AnswerDescription_Arabic = "نعم" }));
}
