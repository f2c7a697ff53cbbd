/*
 * Top-up request with an optional amount and optional card id.
 */
namespace Tallabex.GuestPortal.Payment.Dtos;

public record TopUpAccountDto
{
    public double? Amount { get; set; }
    public int? CardId { get; set; }
}
