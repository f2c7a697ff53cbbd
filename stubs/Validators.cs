// Stand-in for the maker's Tallabex.Validators package, which can't be had: only the members that src/ uses.
using FluentValidation;
using Tallabex.Localization;

namespace Tallabex.Validators;

/// <summary>
/// Base of every validator in src/: FluentValidation's AbstractValidator with the localizer L.
/// </summary>
public abstract class BaseValidator<T> : AbstractValidator<T>
{
    protected Localizer L { get; } = new Localizer();

    public IServiceProvider ServiceProvider { get; set; }
}

public interface IModelValidator
{
}
