/*
 * Extends a basket item with pre-order, package type and supplier fields, and decides whether two
 * items are the same line. They match when product and supplier are equal, prices differ by less
 * than 0.05, and the selected modifier ids match.
 */
using System;
using System.Linq;
using Tallabex.Ordering.SuiteOrders;
using Tallabex.Ordering.SuiteOrders.Dtos;

namespace Tallabex.GuestPortal.Orders.Dtos
{
    public class OrderBasketItemDto : BasketItemDto
    {
        public int? PreOrderId { get; set; }
        
        public SuitePackageTypeEnum Type { get; set; }

        public int? SupplierId { get; set; }

        public bool IsSameAs(OrderBasketItemDto other)
        {
            if (ProductId == other.ProductId &&
                SupplierId == other.SupplierId &&
                Math.Abs(Price - other.Price) < 0.05m)
            {
                // Selected ids are sorted before comparing, so {3,1} matches {1,3}. With nothing
                // selected on either side, the items match.
                if (Modifiers.Any(m => m.Selected) || other.Modifiers.Any(m => m.Selected))
                {
                    return Modifiers.Where(m => m.Selected).Select(s => s.Id).OrderBy(o => o)
                        .SequenceEqual(other.Modifiers.Where(m => m.Selected).Select(s => s.Id)
                            .OrderBy(o => o));
                }

                return true;
            }

            return false;
        }
    }
}
