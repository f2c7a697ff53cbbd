/*
 * Request record carrying an event id, a stash id and an additional-attendance flag.
 */
namespace Tallabex.GuestPortal.Events.Dtos
{
    public record ConfirmEventAttendanceDto(int EventId, int StashId, bool IsAdditional);
}
