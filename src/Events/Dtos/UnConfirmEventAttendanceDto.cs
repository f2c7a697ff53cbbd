/*
 * Positional record naming the event and stash whose attendance is unconfirmed.
 */
namespace Tallabex.GuestPortal.Events.Dtos;

public record UnConfirmEventAttendanceDto(int EventId, int StashId);
