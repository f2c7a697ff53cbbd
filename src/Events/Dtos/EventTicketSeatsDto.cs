/*
 * Describes one ticket's seat location as id and display-name pairs for area, block, row and seat.
 * Only the block id is nullable, so a seat can have no block id.
 */
namespace Tallabex.GuestPortal.Events.Dtos
{
    public class EventTicketSeatsDto
    {
        public int AreaId { get; set; }
        public string? Area { get; set; }
        public int? BlockId { get; set; }
        public string? Block { get; set; }
        public int RowId { get; set; }
        public string? Row { get; set; }
        public int SeatId { get; set; }
        public string? Seat { get; set; }
    }
}
