/*
 * Returns the identifier of the order created from an optional order request.
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Hospitality
{
    public class CreateOptionalOrderDtoResponse
    {
        public int OrderId { get; set; }
    }
}
