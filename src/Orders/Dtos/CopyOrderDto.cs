/*
 * Carries three integer ids, each marked [Required] for data-annotation validation, that together
 * name what to copy and where.
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class CopyOrderDto
{
    [Required]
    public int EventId { get; set; }
    
    [Required]
    public int StashId { get; set; }
    
    [Required]
    public int DestinationEventId { get; set; }
}
