/*
 * Card entry with id, name and card type, optionally tied to an event and stash.
 */
using System;
using Tallabex.Ordering.Payment;

namespace Tallabex.GuestPortal.Payment.Dtos;

public class CreditCardDto
{
    public int Id { get; set; }

    public string CardName { get; set; }

    public CreditCardTypeEnum Type { get; set; }

    public int? EventId { get; set; }
    public int? StashId { get; set; }
}
