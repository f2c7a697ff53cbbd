/*
 * Carries a list of message ids as one request payload.
 */
namespace Tallabex.GuestPortal.Messages.Dtos
{
    public record ReadMessageDto
    {
        public List<int> MessageIds { get; set; }
    }
}
