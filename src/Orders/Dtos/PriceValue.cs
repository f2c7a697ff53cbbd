/*
 * Holds a price entry optionally tied to a package id, and the course and item shapes of a package
 * menu, where each course lists its items and how many choices it allows.
 */
using System.Collections.Generic;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class PriceValue
{
    public int? PackageId { get; set; }
    public decimal Price { get; set; }
    public double VatRate { get; set; }
    public decimal VatPrice { get; set; }
}

public class PackageMenuCourseDto
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int NumberOfChoices { get; set; }
    public int OrderIndex { get; set; }
    public List<PackageMenuItemDto> Items { get; set; } = new List<PackageMenuItemDto>();
}

public class PackageMenuItemDto
{
    /// <summary>
    /// Joins item, course and package ids without separators, e.g. item 4 in course 7 of package 2
    /// gives "472".
    /// </summary>
    public string InternalId => $"{Id}{MenuCourseId}{PackageId}";
    public int Id { get; set; }
    public string Name { get; set; }
    public string Image { get; set; }
    public decimal Price { get; set; }
    public double VatRate { get; set; }
    public decimal VatPrice { get; set; }
    public bool VatIncluded { get; set; }
    public bool IsMandatory { get; set; }
    public int OrderIndex { get; set; }
    public int PackageId { get; set; }
    public int MenuCourseId { get; set; }
    public bool IsSelected { get; set; }
}
