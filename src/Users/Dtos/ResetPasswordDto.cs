/*
 * Carries a password reset request and checks its token.
 */
namespace Tallabex.GuestPortal.Users.Dtos;

public record ResetPasswordDto(int? UserId, string ResetToken)
{
    public string? Password { get; set; }
    public string? RePassword { get; set; }

    public bool IsValid {
        get {
            if (!string.IsNullOrEmpty(ResetToken))
            {
                if (Guid.TryParse(ResetToken, out _)) return true;
                // A token that is not a GUID still passes when UserId is positive, and a null
                // UserId counts as 0 and fails.
                if (UserId.GetValueOrDefault() > 0) return true;
            }

            return false;
        }
    }
}
