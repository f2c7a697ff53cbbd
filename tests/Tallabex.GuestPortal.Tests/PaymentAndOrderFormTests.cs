/*
 * Checks the guest forms for payment, invoices, messages, parking, vehicles, accessibility and
 * invitations, mostly through FluentValidation validators whose messages are read with
 * Messages.Of. The expected lists are ordered, so they pin down the order in which errors are
 * reported as well as which errors appear. The other tests check logic on the DTOs: the latest
 * time and new-message count of a thread, whether an invoice can be paid, change tracking on a
 * parking order, and the vehicle copy constructor.
 */
using Tallabex.GuestPortal.Hospitality;
using Tallabex.GuestPortal.Invitations.Dtos;
using Tallabex.GuestPortal.Invitations.Validators;
using Tallabex.GuestPortal.Invoices.Dtos;
using Tallabex.GuestPortal.Invoices.Validators;
using Tallabex.GuestPortal.Invoices.Write;
using Tallabex.GuestPortal.Messages.Dtos;
using Tallabex.GuestPortal.Payment.Dtos;
using Tallabex.GuestPortal.Payment.Validators;
using Tallabex.GuestPortal.Vehicles.Dtos;
using Tallabex.GuestPortal.Vehicles.Validators;
using Tallabex.Ordering.Guests;
using Tallabex.Ordering.Suites;

namespace Tallabex.GuestPortal.Tests;

public class PaymentAndOrderFormTests
{
    [Fact]
    public void PaymentCards_NeedACardName()
    {
        Assert.Empty(Messages.Of(new CreditCardValidator(), new CreditCardDto { CardName = "Visa" }));
        Assert.Equal(["Please enter card name"], Messages.Of(new CreditCardValidator(), new CreditCardDto()));
        Assert.Empty(Messages.Of(new TokenizedCardValidator(), new TokenizedCardDto(1, 2) { CardName = "Visa" }));
        // Both card forms reject a missing card name with the same message.
        Assert.Equal(["Please enter card name"], Messages.Of(new TokenizedCardValidator(), new TokenizedCardDto(null, null)));
    }

    [Fact]
    public void TopUp_AllowsTheMinimumAmount_AndNeedsACard()
    {
        // The minimum amount is inclusive: 0.10 passes and 0.09 fails. A CardId of -1 counts as no
        // card. An empty form reports the missing amount before the missing card.
        Assert.Empty(Messages.Of(new TopUpAccountValidator(), new TopUpAccountDto { Amount = 0.10, CardId = 3 }));
        Assert.Equal(["Minimum transfer amount is 0.10"], Messages.Of(new TopUpAccountValidator(), new TopUpAccountDto { Amount = 0.09, CardId = 3 }));
        Assert.Equal(["Please select a card"], Messages.Of(new TopUpAccountValidator(), new TopUpAccountDto { Amount = 5, CardId = -1 }));
        Assert.Equal(["Please enter amount to top up", "Please select a card"], Messages.Of(new TopUpAccountValidator(), new TopUpAccountDto()));
    }

    [Fact]
    public void PurchaseOrder_RequiresDateNumberAndAmount_AndLimitsTheComment()
    {
        // A 120-character comment is the longest allowed, and one more character fails.
        var order = new PurchaseOrderDto { Date = new DateTime(2026, 3, 1), Number = "PO-17", Amount = 250, Comment = new string('c', 120) };
        Assert.Empty(Messages.Of(new PurchaseOrderValidator(), order));
        order.Comment += "c";
        Assert.Equal(["The comment should be no longer than 120 characters"], Messages.Of(new PurchaseOrderValidator(), order));
        Assert.Equal(["Please enter a purchase order date", "Please enter a purchase order number", "Please enter a purchase order amount"],
            Messages.Of(new PurchaseOrderValidator(), new PurchaseOrderDto()));
    }

    [Fact]
    public void Messages_NeedLocationEventSubjectAndAShortBody()
    {
        var message = new UpdateMessageDto { StashId = 2, EventId = 3, Subject = "Parking", Body = new string('b', 300) };
        Assert.Empty(Messages.Of(new UpdateMessageValidator(), message));
        // A StashId of -1 counts as no location. An empty form reports location and event twice
        // each, so two checks fail on each of those fields.
        Assert.Equal(["Location is required.", "The message should be no longer than 300 characters."],
            Messages.Of(new UpdateMessageValidator(), message with { StashId = -1, Body = message.Body + "b" }));
        Assert.Equal(["Location is required.", "Location is required.", "Event is required.", "Event is required.", "Subject is required.", "Please enter a message."],
            Messages.Of(new UpdateMessageValidator(), new UpdateMessageDto()));

        // A reply needs its own subject and body.
        Assert.Empty(Messages.Of(new MessageListItemDtoValidator(), new MessageListItemDto { NewSubMessageSubject = "Re", NewSubMessageBody = "Thanks" }));
        Assert.Equal(["Subject is required.", "Please enter a message."], Messages.Of(new MessageListItemDtoValidator(), new MessageListItemDto()));
    }

    [Fact]
    public void MessageThread_LatestTimeAndNewMessagesFromTheVenue()
    {
        var head = new MessageListItemDto { CreatedOn = new DateTime(2026, 3, 1), IsNew = true, SenderId = -1 };
        // On its own, the head message supplies the latest time and counts as one new message.
        Assert.Equal(head.CreatedOn, head.MaxRequestedTime);
        Assert.Equal(1, head.NewMessageCount);

        // Sub-messages are added out of date order, and the latest, 4 March, becomes the thread's
        // time. Only messages with IsNew set and SenderId -1 are counted: the head plus the 4 and
        // 2 March replies make 3. The reply from sender 7 and the one not marked new are left out.
        head.SubMessages.Add(new MessageListItemDto { CreatedOn = new DateTime(2026, 3, 4), IsNew = true, SenderId = -1 });
        head.SubMessages.Add(new MessageListItemDto { CreatedOn = new DateTime(2026, 3, 2), IsNew = true, SenderId = -1 });
        head.SubMessages.Add(new MessageListItemDto { CreatedOn = new DateTime(2026, 3, 3), IsNew = true, SenderId = 7 });
        head.SubMessages.Add(new MessageListItemDto { CreatedOn = new DateTime(2026, 3, 3), IsNew = false, SenderId = -1 });
        Assert.Equal(new DateTime(2026, 3, 4), head.MaxRequestedTime);
        Assert.Equal(3, head.NewMessageCount);
    }

    [Fact]
    public void PayInvoice_NeedsACard_AndDrawdownNeedsAnInvoice()
    {
        Assert.Empty(Messages.Of(new PayInvoiceValidator(), new PayInvoiceDto(4) { CardId = 9 }));
        // An invoice payment needs a card. A drawdown needs a non-zero invoice id, and 0 is
        // rejected.
        Assert.Equal(["Please select a payment card"], Messages.Of(new PayInvoiceValidator(), new PayInvoiceDto(4)));
        Assert.Empty(Messages.Of(new PayInvoiceByDrawdownDtoValidator(), new PayInvoiceByDrawdownDto(4)));
        Assert.Equal(["Please select an invoice"], Messages.Of(new PayInvoiceByDrawdownDtoValidator(), new PayInvoiceByDrawdownDto(0)));
    }

    /// <summary>
    /// A set sub-payment type overrides the licence: Offline and RealTimeOffline cannot be paid,
    /// and Online can. With no sub-payment type, the licence decides: CreditCard can be paid,
    /// Invoice cannot, and no licence means the invoice cannot be paid.
    /// </summary>
    [Theory]
    [InlineData(GuestSubPaymentTypeEnum.Offline, SuiteLicenceTypeEnum.CreditCard, false)]
    [InlineData(GuestSubPaymentTypeEnum.RealTimeOffline, SuiteLicenceTypeEnum.CreditCard, false)]
    [InlineData(GuestSubPaymentTypeEnum.Online, null, true)]
    [InlineData(null, SuiteLicenceTypeEnum.CreditCard, true)]
    [InlineData(null, SuiteLicenceTypeEnum.Invoice, false)]
    [InlineData(null, null, false)]
    public void Invoice_CanBePaid_BySubPaymentTypeElseByLicence(GuestSubPaymentTypeEnum? subPayment, SuiteLicenceTypeEnum? licence, bool expected)
    {
        Assert.Equal(expected, InvoiceDto.CalcCanBePaid(subPayment, licence));
    }

    [Fact]
    public void Parking_NeedsAVehicle()
    {
        Assert.Empty(Messages.Of(new CreateParkingPlaceOrderDtoValidator(), new CreateParkingPlaceOrderDto { VehicleNumber = "AB12 CDE" }));
        Assert.Equal(["Please select a vehicle"], Messages.Of(new CreateParkingPlaceOrderDtoValidator(), new CreateParkingPlaceOrderDto()));
    }

    [Fact]
    public void Parking_HasChanged_AgainstTheFirstNonEmptyValues()
    {
        // The first non-empty value set on each field becomes its baseline, and the empty vehicle
        // number does not. So the next vehicle number and the first chauffeur name still count as
        // unchanged.
        var order = new CreateParkingPlaceOrderDto();
        Assert.False(order.HasChanged());

        order.VehicleNumber = "";
        order.VehicleNumber = "AB12 CDE";
        order.ChaffeurName = "Sam";
        Assert.False(order.HasChanged());

        // A value that differs from its baseline marks the order changed. Putting the chauffeur
        // name back still leaves the order changed, because the vehicle number now differs.
        order.ChaffeurName = "Alex";
        Assert.True(order.HasChanged());
        order.ChaffeurName = "Sam";
        order.VehicleNumber = "XY34 ZZZ";
        Assert.True(order.HasChanged());
    }

    [Fact]
    public void Accessibility_CommentUpTo300Characters()
    {
        // A null comment passes. 300 characters is the limit, and 301 fails.
        Assert.Empty(Messages.Of(new AccessibilityDtoValidator(), new AccessibilityDto()));
        Assert.Empty(Messages.Of(new AccessibilityDtoValidator(), new AccessibilityDto { Comment = new string('c', 300) }));
        Assert.Equal(["Comment must be less than 300 characters"], Messages.Of(new AccessibilityDtoValidator(), new AccessibilityDto { Comment = new string('c', 301) }));
    }

    [Fact]
    public void Vehicle_NeedsCarNumberAndVehicle_AndCopies()
    {
        var vehicle = new VehicleDto { Id = 3, CarNumber = "AB12 CDE", Vehicle = "Estate", CanDelete = false };
        Assert.Empty(Messages.Of(new VehicleValidator(), vehicle));
        Assert.Equal(["Please enter the car number.", "Please enter the vehicle."], Messages.Of(new VehicleValidator(), new VehicleDto()));

        // The copy constructor copies Id, CarNumber, Vehicle and CanDelete. Given null, it leaves
        // Id and CarNumber at their defaults and sets CanDelete to true.
        var copy = new VehicleDto(vehicle);
        Assert.Equal((3, "AB12 CDE", "Estate", false), (copy.Id, copy.CarNumber, copy.Vehicle, copy.CanDelete));
        var fromNull = new VehicleDto(null);
        Assert.Equal((0, null, true), (fromNull.Id, fromNull.CarNumber, fromNull.CanDelete));
    }

    [Fact]
    public void Invitation_OnlyNewInvitationsAreChecked()
    {
        var invitation = new SendInvitationDto { FullName = "Ann Smith", Email = "ann@example.com", StashId = 2, EventId = 3 };
        Assert.Empty(Messages.Of(new SendInvitationValidator(), invitation));
        // A 33-character name and an address with nothing after the @ each fail with their own
        // message.
        Assert.Equal(["Full name must be less than 32 characters.", "Please enter a valid e-mail address."],
            Messages.Of(new SendInvitationValidator(), invitation with { FullName = new string('a', 33), Email = "ann@" }));
        Assert.Equal(["Full name is required.", "E-mail address is required.", "Location is required.", "Please select event"],
            Messages.Of(new SendInvitationValidator(), new SendInvitationDto()));
        // An invitation that already has an Id passes even with every field empty, so these rules
        // are skipped for existing invitations.
        Assert.Empty(Messages.Of(new SendInvitationValidator(), new SendInvitationDto { Id = 8 }));
    }
}
