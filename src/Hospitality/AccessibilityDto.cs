/*
 * Carries a guest's accessibility and high-chair choices plus an optional free-text comment.
 */
namespace Tallabex.GuestPortal.Hospitality;

public record AccessibilityDto
{
    public bool Accessibility { get; set; }
    public bool? HideHighChair { get; set; }
    public bool HighChair { get; set; }
    public string? Comment { get; set; }
}
