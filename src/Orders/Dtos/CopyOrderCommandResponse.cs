/*
 * Declares an empty class with no members, so a response of this type carries no data.
 */
namespace Tallabex.GuestPortal.Orders.Dtos;

public class CopyOrderCommandResponse
{
}
