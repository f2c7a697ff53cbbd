/*
 * Carries the fields for saving a message; Id and ParentMessageId may be null.
 */
namespace Tallabex.GuestPortal.Messages.Dtos
{
    public record UpdateMessageDto
    {
        public int? Id { get; set; }

        public int EventId { get; set; }

        public int StashId { get; set; }

        public int? ParentMessageId { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }
    }
}
