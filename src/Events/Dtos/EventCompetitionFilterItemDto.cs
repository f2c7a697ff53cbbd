/*
 * Filter entry tying a competition to its category id. Its translations stay settable after
 * initialization.
 */
using Tallabex.Cms.Domain.Shared;

namespace Tallabex.GuestPortal.Events.Dtos;

public partial record EventCompetitionFilterItemDto
{
    public int Id { get; init; }
    public int CategoryId { get; init; }
    public ICompetitionTranslation[]? Translations { get; set; }
}
