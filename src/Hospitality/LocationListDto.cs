/*
 * Lists shared stash seats apart from the other stashes, and pairs each stash with its post.
 */
using System.Collections.Generic;
using Tallabex.Ordering.Stashes.Dtos;
using Tallabex.Cms.Posts;

namespace Tallabex.GuestPortal.Hospitality;


/// <summary>
/// A record, so two instances are equal when Stash and LocationPost are equal.
/// </summary>
public record LocationDto
{
    public StashDto Stash { get; set; }
    public LocationPostDto LocationPost { get; set; }
}

public class LocationListDto
{
    public List<StashSeatDto> SharedStashes { get; set; } = new List<StashSeatDto>();
    public List<LocationDto> Stashes { get; set; } = new List<LocationDto>();
}
