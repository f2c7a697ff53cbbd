/*
 * Models order completion with a status record holding order ids as one string, guest reference
 * and error text, and a typed result record.
 */
namespace Tallabex.GuestPortal.Hospitality;

public record CompleteOrderDto
{
    public string? OrderIds { get; set; }
    public string? GuestRefNumber { get; set; }
    public bool Success { get; set; }
    public bool? AcceptOffers { get; set; }
    public string? Error { get; set; }
}

public record CompleteOrderResultDto(IList<int> OrderIds, int? UserId);
