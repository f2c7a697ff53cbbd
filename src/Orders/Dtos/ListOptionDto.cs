/*
 * A selectable list entry with quantity, selected and allergen flags, and an optional comment.
 */
namespace Tallabex.GuestPortal.Orders.Dtos;

public class ListOptionDto
{
    public int Id { get; set; }

    public string Name { get; set; }

    public int Quantity { get; set; }

    public bool Selected { get; set; }

    public bool IsAllergen { get; set; }
    
    public bool AllowComment { get; set; }
    
    public string Comment { get; set; }
}
