/*
 * Package adding a scaler and parking space cap; JSON tag "RetailOption".
 */
using System.Text.Json.Serialization;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class RetailOptionDto : PackageDto
{
    public int Scaler { get; set; }
    public short MaxParkingSpaces { get; set; }
}
