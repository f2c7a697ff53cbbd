/*
 * Purchase order row for an event: optional date and whole-number amount, number, comment,
 * balance, an attached file name, and invoices held as one string.
 */
using System;

namespace Tallabex.GuestPortal.Payment.Dtos;

public class PurchaseOrderDto
{
    public int Id { get; set; }
    public DateTime? Date { get; set; }
    public string Number { get; set; }
    public int? Amount { get; set; }
    public string Comment { get; set; }
    public int EventId { get; set; }
    public string EventName { get; set; }
    public double Balance { get; set; }
    public string FileName { get; set; }
    public string Invoices { get; set; }
}
