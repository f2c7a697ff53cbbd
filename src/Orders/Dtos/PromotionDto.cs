/*
 * An enhancement with no added members, kept distinct so JSON tags it "Promotion".
 */
using Tallabex.Ordering.SuiteOrders;

namespace Tallabex.GuestPortal.Orders.Dtos;

public class PromotionDto : EnhancementDto
{
}
