/*
 * Record returning event and stash ids, compared by value.
 */
namespace Tallabex.GuestPortal.Orders.Dtos
{
    public record SaveOrderCommandResponse
    {
        public int EventId { get; set; }
        public int StashId { get; set; }
    }
}
