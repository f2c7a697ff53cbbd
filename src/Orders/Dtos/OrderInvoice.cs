/*
 * An invoice with package items, a total amount and service charges. The constructor starts both
 * collections empty, so a new invoice has no null collections.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Tallabex.GuestPortal.Orders.Dtos;

public record OrderInvoice
    {
        public List<PackageDto> Items { get; set; }

        public decimal TotalAmount { get; set; }

        public ServiceCharge[] ServiceCharges { get; set; }
        
        public OrderInvoice()
        {
            Items = new List<PackageDto>();
            ServiceCharges = [];
        }
    }
