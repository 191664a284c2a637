/*
 * A command-line check of the DTO validators. It picks a validator by DTO type name, runs it on
 * the JSON in the second argument, and reports the result both on the console and through the exit
 * code.
 */
using System;
using System.Text.Json;
using FluentValidation;
using FluentValidation.Results;
using Models.OnlineRecruitment;

// Reads the JSON into the named DTO, validates it with that DTO's validator and prints the result.
if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <DtoName> '<json>'");
    return 2;
}

// The first argument must match a DTO class name exactly, because nameof gives the bare,
// case-sensitive type name; any other text yields null.
ValidationResult? result = args[0] switch
{
    nameof(JobCategoryDto) => Validate(new JobCategoryDtoValidator()),
    nameof(JobRoleDto) => Validate(new JobRoleDtoValidator()),
    nameof(JobTypeDto) => Validate(new JobTypeDtoValidator()),
    nameof(JobOfferParameterDto) => Validate(new JobOfferParameterDtoValidator()),
    nameof(JobQuestionAnswerDto) => Validate(new JobQuestionAnswerDtoValidator()),
    nameof(MultiChoiceAnswerDto) => Validate(new MultiChoiceAnswerValidator()),
    _ => null
};

if (result == null)
{
    Console.Error.WriteLine($"unknown DtoName: {args[0]}");
    return 2;
}

if (result.IsValid)
    Console.WriteLine("valid");

foreach (var error in result.Errors)
    Console.WriteLine($"{error.PropertyName}: {error.ErrorMessage}");

// Exit codes are 0 for valid, 1 for validation failures, and 2 for bad usage or an unknown DTO
// name.
return result.IsValid ? 0 : 1;

// A local function, so it can read args directly; the JSON is deserialized with default options
// into the validator's own type parameter.
ValidationResult Validate<T>(AbstractValidator<T> validator) => validator.Validate(JsonSerializer.Deserialize<T>(args[1])!);
