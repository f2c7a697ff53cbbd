/*
 * Positional record of optional event and stash ids plus a settable card name.
 */
namespace Tallabex.GuestPortal.Payment.Dtos;

public record TokenizedCardDto(int? EventId, int? StashId)
{
    public string CardName { get; set; }
}
