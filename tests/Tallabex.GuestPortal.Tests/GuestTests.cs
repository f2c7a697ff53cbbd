/*
 * Checks guest-side helpers: available funds and the self-mapper that copies balance and payment
 * fields. It also covers optional location sold-out and table lookup, the guest reference cookie
 * kept in InMemoryCookieService, and claim readers on a current user built from a claims list.
 */
using System.Security.Claims;
using Tallabex.AspNetCore.Components.Web;
using Tallabex.AspNetCore.WebAssembly.Users;
using Tallabex.GuestPortal.Claims;
using Tallabex.GuestPortal.Events.Dtos;
using Tallabex.GuestPortal.Extensions;
using Tallabex.GuestPortal.Guests.Dtos;
using Tallabex.Ordering.Guests;
using Tallabex.Ordering.Stashes.Dtos;

namespace Tallabex.GuestPortal.Tests;

public class GuestTests
{
    [Fact]
    public void AvailableTotal_AddsUnusedOverdraftOnlyWithAnOverdraft()
    {
        // The 100 balance plus the unused 380 of the 500 overdraft gives 480. Without an
        // overdraft, only the balance counts.
        var guest = new GuestDto { CurrentBalance = 100m, OverdraftLimit = 500m, OverdraftAmount = 120m, HasOverdraft = true };
        Assert.Equal(480.00m, guest.GetAvailableTotal());
        guest.HasOverdraft = false;
        Assert.Equal(100.00m, guest.GetAvailableTotal());
    }

    [Fact]
    public void GuestSelfMapper_CopiesBalanceAndPaymentFields_KeepsTheRest()
    {
        var source = new GuestDto
        {
            PaymentTypeId = default(GuestPaymentTypeEnum), SubPaymentTypeId = GuestSubPaymentTypeEnum.Offline, LicenceTypeId = 2,
            LicenceTypeAdditional = 3, OverdraftLimit = 500m, OverdraftAmount = 120m, MinThresholdBalance = 10m, CurrentBalance = 100m,
            CreditCheckApproved = true, HasOverdraft = true, Avatar = "source.png",
        };
        var destination = new GuestDto { Avatar = "mine.png" };

        // CreditCheckApproved and HasOverdraft must stay false and Avatar must keep the
        // destination's value, so only the listed balance and payment fields are copied.
        new GuestDto.GuestSelfMapper().Map(source, destination);

        Assert.Equal((source.PaymentTypeId, GuestSubPaymentTypeEnum.Offline, 2, 3, 500m, 120m, 10m, 100m),
            (destination.PaymentTypeId, destination.SubPaymentTypeId, destination.LicenceTypeId, destination.LicenceTypeAdditional,
             destination.OverdraftLimit, destination.OverdraftAmount, destination.MinThresholdBalance, destination.CurrentBalance));
        Assert.Equal((false, false, "mine.png"), (destination.CreditCheckApproved, destination.HasOverdraft, destination.Avatar));
    }

    [Fact]
    public void OptionalLocation_SoldOutWhenNoCapacityOptionFits()
    {
        // With 5 available, the 4 option still fits. At 3 or 0, neither option fits. With no
        // options the location is sold out, unless MaxSaleQuantity is null.
        var location = new OptionalLocationDto { MaxSaleQuantity = 10, CapacityOptions = [4, 6], AvailableQuantity = 5 };
        Assert.False(location.SoldOut);
        location.AvailableQuantity = 3;
        Assert.True(location.SoldOut);
        location.AvailableQuantity = 0;
        Assert.True(location.SoldOut);
        location.AvailableQuantity = 5;
        location.CapacityOptions.Clear();
        Assert.True(location.SoldOut);
        location.MaxSaleQuantity = null;
        Assert.False(location.SoldOut);
    }

    [Fact]
    public void OptionalLocation_TableNameOfTheChosenTable()
    {
        // TableName comes from the Tables entry whose TableId matches. It gives null before an id
        // is set and when no entry matches.
        var location = new OptionalLocationDto { Tables = [new StashTableDto { TableId = 1, TableName = "Window" }, new StashTableDto { TableId = 2, TableName = "Bar" }] };
        Assert.Null(location.TableName);
        location.TableId = 2;
        Assert.Equal("Bar", location.TableName);
        location.TableId = 3;
        Assert.Null(location.TableName);
    }

    [Fact]
    public async Task GuestReferenceCookie_IsSavedReadAndDeleted()
    {
        var cookies = new InMemoryCookieService();

        await cookies.SetGuestReference("GR-1024");
        Assert.Equal("GR-1024", await cookies.GetGuestReference());

        // Setting an empty reference makes a later read give null.
        await cookies.SetGuestReference("");
        Assert.Null(await cookies.GetGuestReference());
    }

    [Fact]
    public void CurrentUser_ClaimsForHoldPriorityAndGuestId()
    {
        // 'TRUE' reads as true while 'yes' reads as false, and the GuestId claim '42' reads as 42.
        var user = new ClaimsCurrentUser(
        [
            new Claim(GuestPortalClaimTypes.OnHold, "TRUE"),
            new Claim(GuestPortalClaimTypes.PriorityPurchase, "yes"),
            new Claim(GuestPortalClaimTypes.GuestId, "42"),
        ]);
        Assert.Equal((true, false, 42), (user.OnHold(), user.PriorityPurchase(), user.GetGuestId()));

        // Mixed-case 'True' also counts as true.
        var priority = new ClaimsCurrentUser([new Claim(GuestPortalClaimTypes.PriorityPurchase, "True")]);
        Assert.True(priority.PriorityPurchase());

        // A user with no claims gives false, false and 0 instead of throwing.
        var nobody = new ClaimsCurrentUser([]);
        Assert.Equal((false, false, 0), (nobody.OnHold(), nobody.PriorityPurchase(), nobody.GetGuestId()));
    }
}
