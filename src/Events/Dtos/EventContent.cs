/*
 * Two plain records. EventContent groups an event's CMS content: its title, HTML info and excerpt,
 * permalink and slug, and the host and opponent names with their logos. Competition holds a
 * competition's name, description, optional gender and icon, and UserEventDto holds one of these.
 */
using Tallabex.Cms.Fields;
using Tallabex.Ordering.Events;

namespace Tallabex.GuestPortal.Events.Dtos;

public record EventContent
{
    public string Title { get; set; }
    public HtmlFieldDto Info { get; set; }
    public HtmlFieldDto Excerpt { get; set; }
    public string Permalink { get; set; }
    public string Slug { get; set; }
    public ImageFieldDto HostLogo { get; set; }
    public StringFieldDto Host { get; set; }
    public ImageFieldDto AgainstLogo { get; set; }
    public StringFieldDto Against { get; set; }
}

public record Competition
{
    public string Name { get; set; }
    public string Description { get; set; }
    public EventCompetitionGenderEnum? Gender { get; set; }
    public string Icon { get; set; }
}
