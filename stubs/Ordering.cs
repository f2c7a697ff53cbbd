// Stand-in for the maker's Tallabex.Ordering package, which can't be had: only the types and members that src/ uses.
// Enums hold the members that src/ names, and one other where src/ compares against one of them.
namespace Tallabex.Ordering
{
    /// <summary>
    /// A date entered as separate day, month and year numbers.
    /// </summary>
    public struct DateTimeNumber
    {
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }

        /// <summary>
        /// Gives null when the parts make no real date, such as 31 February or a zero part.
        /// </summary>
        public DateTime? ToDate()
        {
            if (Year < 1 || Year > 9999 || Month < 1 || Month > 12 || Day < 1 || Day > DateTime.DaysInMonth(Year, Month))
                return null;
            return new DateTime(Year, Month, Day);
        }
    }

    public class CountryDto
    {
    }

    public interface IHasImage
    {
    }

    public interface IHasPdf
    {
    }
}

namespace Tallabex.Ordering.Events
{
    public enum EventCompetitionGenderEnum
    {
    }
}

namespace Tallabex.Ordering.Events.Dtos
{
    public class EventDto
    {
        public DateTime GoLiveDate { get; set; }
        public DateTime LastOrderDate { get; set; }
    }
}

namespace Tallabex.Ordering.EventsStashes
{
    public enum StashTypeEnum
    {
        Suite,
        TableReservation
    }

    public enum StashesSubtypeEnum
    {
    }
}

namespace Tallabex.Ordering.EventsStashes.Dtos
{
    public class EventStashDto
    {
    }
}

namespace Tallabex.Ordering.Stashes.Dtos
{
    public class StashDto
    {
        public Tallabex.Ordering.EventsStashes.StashTypeEnum Type { get; set; }
    }

    public class StashSeatDto
    {
    }

    public class StashTableDto
    {
        public int TableId { get; set; }
        public string TableName { get; set; }
    }
}

namespace Tallabex.Ordering.Guests
{
    public enum GuestInvitationStatusTypeEnum
    {
    }

    public enum GuestPaymentTypeEnum
    {
    }

    public enum GuestSubPaymentTypeEnum
    {
        Online,
        Offline,
        RealTimeOffline
    }

    public enum GuestStatusEnum
    {
    }
}

namespace Tallabex.Ordering.Hospitality
{
    public enum HospitalityPackageType
    {
    }

    public enum HospitalityPackagesStashesTypeEnum
    {
        Lounge,
        Membership
    }

    public enum HospitalityPackageLocationType
    {
    }
}

namespace Tallabex.Ordering.Invoices
{
    public enum InvoiceConfirmationStatusEnum
    {
    }
}

namespace Tallabex.Ordering.Suites
{
    public enum SuiteLicenceTypeEnum
    {
        Invoice,
        CreditCard
    }
}

namespace Tallabex.Ordering.Payment
{
    public enum CreditCardTypeEnum
    {
    }
}

namespace Tallabex.Ordering.CategoryProduct
{
    public enum CategoryProductGroupEnum
    {
    }
}

namespace Tallabex.Ordering.Menus.Dtos
{
    public class ModifierGroupDto
    {
        public List<ModifierDto> Modifiers { get; set; } = new();
    }

    public class ModifierDto
    {
        public int Id { get; set; }
        public bool Selected { get; set; }
        public decimal Price { get; set; }
        public decimal VatPrice { get; set; }
    }

    /// <summary>
    /// One line of a drinks package; a null Quantity means unlimited.
    /// </summary>
    public class DrinkPackageItemDto
    {
        public int? Quantity { get; set; }
        public int StockUnitId { get; set; }
    }
}

namespace Tallabex.Ordering.SuiteOrders
{
    public enum SuitePackageTypeEnum
    {
        Drinks,
        CustomMenu,
        Supplier,
        FoodSuitePrices,
        FoodWrapperPrices
    }

    public enum HospitalityPackageOrderItemTypeEnum
    {
    }
}

namespace Tallabex.Ordering.SuiteOrders.Dtos
{
    public class BasketItemDto
    {
        public int ProductId { get; set; }
        public decimal Price { get; set; }
        public List<Tallabex.Ordering.Menus.Dtos.ModifierDto> Modifiers { get; set; } = new();
    }
}

namespace Tallabex.Ordering.Suppliers.Dtos
{
    public class SupplierDto
    {
    }
}
