/*
 * Wraps a list of SearchResults items, which stays null until assigned.
 */
using System.Collections.Generic;
using Tallabex.SearchProvider;

namespace Tallabex.GuestPortal.Search.Dtos;

public class SearchResponseDto
{
    public List<SearchResults> SearchResults { get; set; }
}
