/*
 * Holds a guest's payment, licence, overdraft, balance and status data. It computes the spendable
 * total from the balance plus any unused overdraft, and a nested self mapper copies most fields
 * from one instance to another.
 */
using Tallabex.AspNetCore.WebAssembly.ObjectMapping;
using Tallabex.Models;
using Tallabex.Ordering.Guests;

namespace Tallabex.GuestPortal.Guests.Dtos;

public class GuestDto
{
    public GuestPaymentTypeEnum? PaymentTypeId { get; set; }
    public GuestSubPaymentTypeEnum? SubPaymentTypeId { get; set; }
    public bool CreditCheckApproved { get; set; }
    public int? LicenceTypeId { get; set; }
    public int? LicenceTypeAdditional { get; set; }
    public decimal OverdraftLimit { get; set; }
    public decimal OverdraftAmount { get; set; }
    public decimal MinThresholdBalance { get; set; }
    public decimal CurrentBalance { get; set; }
    public bool HasOverdraft { get; set; }
    public GuestStatusEnum Status { get; set; }
    public string Avatar { get; set; }

    /// <summary>
    /// With an overdraft, the unused part of the limit is added to the balance: a balance of 100, a
    /// limit of 500 and 200 used gives 100 + 300 = 400. Without one, only the balance is used. Both
    /// results pass through Currency.ValueWithPrecision with 2.
    /// </summary>
    public decimal GetAvailableTotal()
    {
        if (HasOverdraft)
        {
            return Currency.ValueWithPrecision(CurrentBalance + (OverdraftLimit - OverdraftAmount), 2);
        }
        return Currency.ValueWithPrecision(CurrentBalance, 2);
    }

    public class GuestSelfMapper : IMapper<GuestDto, GuestDto>
    {
        /// <summary>
        /// Copies the payment, licence, overdraft, balance and status fields. CreditCheckApproved,
        /// HasOverdraft and Avatar keep the destination's own values, so GetAvailableTotal on the
        /// destination depends on its own HasOverdraft.
        /// </summary>
        public void Map(GuestDto source, GuestDto destination)
        {
            destination.PaymentTypeId = source.PaymentTypeId;
            destination.SubPaymentTypeId = source.SubPaymentTypeId;
            destination.LicenceTypeId = source.LicenceTypeId;
            destination.LicenceTypeAdditional = source.LicenceTypeAdditional;
            destination.OverdraftLimit = source.OverdraftLimit;
            destination.OverdraftAmount = source.OverdraftAmount;
            destination.MinThresholdBalance = source.MinThresholdBalance;
            destination.CurrentBalance = source.CurrentBalance;
            destination.Status = source.Status;
        }
    }
}
