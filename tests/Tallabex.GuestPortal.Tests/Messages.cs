using FluentValidation;

namespace Tallabex.GuestPortal.Tests;

internal static class Messages
{
    /// <summary>
    /// Runs the validator as callers do and gives the error messages it reports.
    /// </summary>
    public static List<string> Of<T>(IValidator<T> validator, T dto) =>
        validator.Validate(dto).Errors.Select(e => e.ErrorMessage).ToList();
}
