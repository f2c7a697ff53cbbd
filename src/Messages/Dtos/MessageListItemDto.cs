/*
 * Holds a message list for display: the outer DTO bundles messages with the events, event stashes
 * and locations they refer to. Each item carries one message, its replies in SubMessages and the
 * fields for drafting a new reply. Two computed properties, left out of JSON, give the latest
 * activity time and a count of new messages across the item and its replies.
 */
using System.Text.Json.Serialization;
using Tallabex.Ordering.Events.Dtos;
using Tallabex.Ordering.EventsStashes.Dtos;
using Tallabex.Ordering.Stashes.Dtos;

namespace Tallabex.GuestPortal.Messages.Dtos
{
    public class MessageListDto
    {
        public List<MessageListItemDto> Messages { get; set; }
        public List<EventDto> Events { get; set; }
        public List<EventStashDto> EventStashes { get; set; }
        public List<StashDto> Locations { get; set; }
    }

    public class MessageListItemDto
    {
        public MessageListItemDto()
        {
            // SubMessages starts as an empty list, so the computed properties below can enumerate
            // it without first checking for null.
            SubMessages = new List<MessageListItemDto>();
        }
        public int Id { get; set; }
        public string EventName { get; set; }
        public int EventId { get; set; }
        public string StashName { get; set; }
        public int StashId { get; set; }
        public int? SenderId { get; set; }
        public string From { get; set; }
        public int? ReceiverId { get; set; }
        public string To { get; set; }
        public int? ParentMessageId { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsNew { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public bool InEditMode { get; set; }
        public List<MessageListItemDto> SubMessages { get; set; }
        public string NewSubMessageSubject { get; set; }
        public string NewSubMessageBody { get; set; }
        public bool Toggle { get; set; }

        [JsonIgnore]
        public DateTime MaxRequestedTime
        {
            get
            {
                // Takes the latest CreatedOn among the replies and uses the item's own CreatedOn
                // only when there are none; with replies at 09:00 and 11:00 the result is 11:00,
                // whatever the item's own time.
                return SubMessages.Select(r => r.CreatedOn).DefaultIfEmpty(CreatedOn).Max();
            }
        }

        [JsonIgnore]
        public int NewMessageCount
        {
            get
            {
                // Counts replies that are new and have SenderId -1, then adds the item itself if
                // it matches too; two such replies plus a matching item give 3.
                var c = SubMessages.Count(e => e.IsNew && e.SenderId == -1);
                return c + (IsNew && SenderId == -1 ? 1 : 0);
            }
        }
    }
}
