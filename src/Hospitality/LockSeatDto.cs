/*
 * Defines the request that asks for seats to be locked and the response describing the lock.
 * HospitalityPackageItemDto stores that response in LockSeatData.
 */
using System;
using System.Collections.Generic;
using Tallabex.Ordering.Stashes.Dtos;

namespace Tallabex.GuestPortal.Hospitality;

public class LockSeatDtoResponse
{
    public int OrderId { get; set; }
    public int LockSessionId { get; set; }
    public DateTime? PaymentExpirationTime { get; set; }
    /// <summary>
    /// Starts out empty.
    /// </summary>
    public List<int> SeatIds { get; set; } = new List<int>();
}


public class LocksSeatDto
{
    public string GuestRefNumber { get; set; }
    public int EventId { get; set; }
    public int StashId { get; set; }
    public int PackageId { get; set; }
    public int AreaId { get; set; }
    public int PriceBandId { get; set; }
    public int Quantity { get; set; }
    /// <summary>
    /// Nullable, so an absent concession count differs from 0.
    /// </summary>
    public int? ConcessionSeats { get; set; }
    public int Crc { get; set; }
    public decimal Price { get; set; }
    
    public bool LockSeats { get; set; }
    public int GuestId { get; set; }
}
