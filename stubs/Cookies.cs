// Stand-in for the maker's Tallabex.AspNetCore.Components.Web package (the browser's cookie store), which can't be had.
namespace Tallabex.AspNetCore.Components.Web;

public interface ICookieService
{
    ValueTask SetAsync(string name, string value, CookieOptions options);

    ValueTask<string?> GetAsync(string name);

    ValueTask DeleteAsync(string name);
}

public class CookieOptions
{
    public DateTimeOffset? ExpireDate { get; set; }
}

/// <summary>
/// Keeps cookies in memory in place of the browser; an expired cookie reads as null.
/// </summary>
public class InMemoryCookieService : ICookieService
{
    private readonly Dictionary<string, (string Value, DateTimeOffset? ExpireDate)> _cookies = new();

    public ValueTask SetAsync(string name, string value, CookieOptions options)
    {
        _cookies[name] = (value, options?.ExpireDate);
        return ValueTask.CompletedTask;
    }

    public ValueTask<string?> GetAsync(string name)
    {
        if (_cookies.TryGetValue(name, out var cookie) &&
            (cookie.ExpireDate is null || cookie.ExpireDate > DateTimeOffset.UtcNow))
        {
            return ValueTask.FromResult<string?>(cookie.Value);
        }

        return ValueTask.FromResult<string?>(null);
    }

    public ValueTask DeleteAsync(string name)
    {
        _cookies.Remove(name);
        return ValueTask.CompletedTask;
    }
}
