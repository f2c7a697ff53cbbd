/*
 * Carries a search query whose Text is required, plus site id, paging values and category filters,
 * which have no validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Search.Dtos;

public class SearchRequestDto
{
    [Required]
    public string Text { get; set; }
    
    public Guid SiteId { get; set; }
    public int Page { get; set; }
    public int PerPage { get; set; }
    public string[] Categories { get; set; }
}
