// Stand-in for the maker's Tallabex.Models package, which can't be had: only the members that src/ uses.
namespace Tallabex.Models;

/// <summary>
/// One entry of a picker: the text shown and the value sent.
/// </summary>
public class SelectListItem
{
    public string Text { get; set; }
    public string Value { get; set; }
}

public static class Currency
{
    public static decimal ValueWithPrecision(decimal value, int precision) => Math.Round(value, precision);
}
