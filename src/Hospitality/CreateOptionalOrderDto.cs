/*
 * Carries the values for creating one optional order; only the table reference is nullable, so it
 * may be left unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Hospitality
{
    public class CreateOptionalOrderDto
    {
        public int EventId { get; set; }
        public int StashId { get; set; }
        public int PackageId { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public int? TableId { get; set; }
    }
}
