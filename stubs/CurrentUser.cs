// Stand-in for the maker's Tallabex.AspNetCore.WebAssembly package (the signed-in user), which can't be had.
using System.ComponentModel;
using System.Security.Claims;

namespace Tallabex.AspNetCore.WebAssembly.Users;

public interface ICurrentUser
{
    string? FindClaimValue(string claimType);

    T FindClaimValue<T>(string claimType);
}

/// <summary>
/// The signed-in user as a list of claims; the host application hands in the real one.
/// </summary>
public class ClaimsCurrentUser : ICurrentUser
{
    private readonly List<Claim> _claims;

    public ClaimsCurrentUser(IEnumerable<Claim> claims)
    {
        _claims = claims.ToList();
    }

    public string? FindClaimValue(string claimType) => _claims.FirstOrDefault(c => c.Type == claimType)?.Value;

    public T FindClaimValue<T>(string claimType)
    {
        var value = FindClaimValue(claimType);
        return value is null ? default : (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
    }
}
